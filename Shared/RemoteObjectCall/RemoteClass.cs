using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Utility;

namespace RemoteObjectCall
{
    /// <summary>
    /// 业务类调用：类全名以方法名结尾（如 UpCmdLogicLayer.DownCmd.SendDownCmd），
    /// 方法参数与构造参数各为一个字符串，参数之间以 | 分隔；
    /// 结果为类的 OutParameter（有此属性时），否则为方法的返回值
    /// </summary>
    public class RemoteClass
    {
        public const char SplitChar = '|';

        public string ClassFullName { get; set; }

        public string MethodParam { get; set; }

        public string InitParam { get; set; }

        /// <summary>
        /// 装入程序目录下的程序集，使其中的类可以被调用
        /// </summary>
        public static bool Init(out string err)
        {
            err = "";
            foreach (string dll in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
            {
                try
                {
                    Assembly.LoadFrom(dll);
                }
                catch (Exception ex)
                {
                    err += Path.GetFileName(dll) + ":" + ex.Message + ";";
                }
            }
            return err.Length == 0;
        }

        /// <summary>
        /// 远程调用的形式：参数原样交给业务类（业务类以 SQL 参数写库）
        /// </summary>
        public bool ClassCallReplacePar(string strClassFullName, string strMethodParam, string strInitParam, out string strResult)
        {
            return ClassCall(strClassFullName, strMethodParam, strInitParam, out strResult);
        }

        public bool ClassCall(string strClassFullName, string strMethodParam, string strInitParam, out string strResult)
        {
            ClassFullName = strClassFullName;
            MethodParam = strMethodParam;
            InitParam = strInitParam;
            try
            {
                int dot = (strClassFullName ?? "").LastIndexOf('.');
                Type type = dot < 0 ? null : AppDomain.CurrentDomain.GetAssemblies()
                    .Select(a => a.GetType(strClassFullName.Substring(0, dot)))
                    .FirstOrDefault(t => t != null);
                if (type == null)
                {
                    strResult = "class not found: " + strClassFullName;
                    return false;
                }
                string[] args = Split(strMethodParam);
                MethodInfo method = type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static)
                    .Where(m => m.Name == strClassFullName.Substring(dot + 1) && Fits(m.GetParameters(), args.Length))
                    .OrderBy(m => m.GetParameters().Length)
                    .FirstOrDefault();
                if (method == null)
                {
                    strResult = "method not found: " + strClassFullName + "(" + args.Length + ")";
                    return false;
                }
                object instance = null;
                if (!method.IsStatic)
                {
                    string[] initArgs = Split(strInitParam);
                    ConstructorInfo ctor = type.GetConstructors().FirstOrDefault(c => Fits(c.GetParameters(), initArgs.Length));
                    if (ctor == null)
                    {
                        strResult = "constructor not found: " + type.FullName + "(" + initArgs.Length + ")";
                        return false;
                    }
                    instance = ctor.Invoke(Convert(ctor.GetParameters(), initArgs));
                }
                object[] values = Convert(method.GetParameters(), args);
                object ret = method.Invoke(instance, values);
                PropertyInfo outParameter = type.GetProperty("OutParameter");
                strResult = outParameter != null && instance != null
                    ? System.Convert.ToString(outParameter.GetValue(instance, null))
                    : System.Convert.ToString(method.ReturnType == typeof(bool) ? values.OfType<string>().LastOrDefault() : ret);
                return !(ret is bool) || (bool)ret;
            }
            catch (Exception ex)
            {
                Exception inner = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                strResult = inner.Message;
                Log.Error("RemoteClass", strClassFullName + ":" + inner.Message);
                return false;
            }
        }

        private static string[] Split(string param)
        {
            return string.IsNullOrEmpty(param) ? new string[0] : param.Split(SplitChar);
        }

        /// <summary>给出的参数个数在必填参数与全部输入参数（out 参数除外）之间</summary>
        private static bool Fits(ParameterInfo[] parameters, int count)
        {
            ParameterInfo[] inputs = parameters.Where(p => !p.IsOut).ToArray();
            return count <= inputs.Length && count >= inputs.Count(p => !p.IsOptional);
        }

        private static object[] Convert(ParameterInfo[] parameters, string[] args)
        {
            object[] values = new object[parameters.Length];
            int next = 0;
            foreach (ParameterInfo p in parameters)
            {
                if (p.IsOut)
                {
                    continue;
                }
                Type t = p.ParameterType;
                values[p.Position] = next >= args.Length ? p.DefaultValue
                    : t.IsEnum ? Enum.Parse(t, args[next])
                    : System.Convert.ChangeType(args[next], t, CultureInfo.InvariantCulture);
                next++;
            }
            return values;
        }
    }
}
