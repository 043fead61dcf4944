using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;

namespace SystemConfignamespace
{
    /// <summary>
    /// 配置项：本机配置文件（每行 名称=值，# 开头为注释）的读写，以及按名称把值赋给配置类的同名静态成员
    /// </summary>
    internal static class ConfigItem
    {
        /// <summary>
        /// 读取配置文件的全部配置项；文件不存在时抛出异常
        /// </summary>
        public static Dictionary<string, string> ReadFile(string fileName)
        {
            Dictionary<string, string> items = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(fileName, Encoding.UTF8))
            {
                string name, value;
                if (SplitItem(line, out name, out value))
                {
                    items[name] = value;
                }
            }
            return items;
        }

        /// <summary>
        /// 写入配置项：已有的行就地改值，其余的加在文件末尾，注释与次序不变
        /// </summary>
        public static void WriteFile(string fileName, IDictionary<string, string> items)
        {
            List<string> lines = new List<string>(File.Exists(fileName) ? File.ReadAllLines(fileName, Encoding.UTF8) : new string[0]);
            Dictionary<string, string> rest = new Dictionary<string, string>(items);
            for (int i = 0; i < lines.Count; i++)
            {
                string name, value;
                if (SplitItem(lines[i], out name, out value) && rest.ContainsKey(name))
                {
                    lines[i] = name + "=" + rest[name];
                    rest.Remove(name);
                }
            }
            foreach (KeyValuePair<string, string> item in rest)
            {
                lines.Add(item.Key + "=" + item.Value);
            }
            File.WriteAllLines(fileName, lines.ToArray(), new UTF8Encoding(false));
        }

        /// <summary>
        /// 解析配置信息字符串：名称=值，各项之间以 ; 或换行分隔
        /// </summary>
        public static Dictionary<string, string> Parse(string strConfigInfo)
        {
            Dictionary<string, string> items = new Dictionary<string, string>();
            foreach (string part in (strConfigInfo ?? "").Split(new char[] { ';', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string name, value;
                if (!SplitItem(part, out name, out value))
                {
                    throw new FormatException("配置项格式应为 名称=值：" + part);
                }
                items[name] = value;
            }
            return items;
        }

        private static bool SplitItem(string line, out string name, out string value)
        {
            name = value = null;
            string text = line.Trim();
            int eq = text.IndexOf('=');
            if (text.Length == 0 || text.StartsWith("#") || eq <= 0)
            {
                return false;
            }
            name = text.Substring(0, eq).Trim();
            value = text.Substring(eq + 1).Trim();
            return true;
        }

        /// <summary>
        /// 把值赋给 owner 的同名公共静态属性或字段（名称区分大小写）；没有这个成员时返回 false
        /// </summary>
        public static bool Set(Type owner, string name, string value)
        {
            Action<object> assign;
            Type type = Member(owner, name, out assign);
            if (type == null)
            {
                return false;
            }
            assign(ToValue(type, value));
            return true;
        }

        /// <summary>
        /// 全部配置项先转换，都转换成功后才赋值：一项的值不对时，哪一项都不改
        /// </summary>
        public static void SetAll(Type owner, IDictionary<string, string> items)
        {
            List<KeyValuePair<Action<object>, object>> values = new List<KeyValuePair<Action<object>, object>>();
            foreach (KeyValuePair<string, string> item in items)
            {
                Action<object> assign;
                Type type = Member(owner, item.Key, out assign);
                if (type != null)
                {
                    values.Add(new KeyValuePair<Action<object>, object>(assign, ToValue(type, item.Value)));
                }
            }
            foreach (KeyValuePair<Action<object>, object> value in values)
            {
                value.Key(value.Value);
            }
        }

        private static Type Member(Type owner, string name, out Action<object> assign)
        {
            PropertyInfo property = owner.GetProperty(name, BindingFlags.Public | BindingFlags.Static);
            if (property != null && property.CanWrite)
            {
                assign = v => property.SetValue(null, v, null);
                return property.PropertyType;
            }
            FieldInfo field = owner.GetField(name, BindingFlags.Public | BindingFlags.Static);
            if (field != null && !field.IsLiteral && !field.IsInitOnly)
            {
                assign = v => field.SetValue(null, v);
                return field.FieldType;
            }
            assign = null;
            return null;
        }

        /// <summary>
        /// 文本转为成员的类型：布尔值为 1/0 或 true/false，数值按不变区域性（整数可写 0x 十六进制），空值为该类型的缺省值
        /// </summary>
        public static object ToValue(Type type, string value)
        {
            if (type == typeof(string))
            {
                return value;
            }
            if (string.IsNullOrEmpty(value))
            {
                return Activator.CreateInstance(type);
            }
            if (type == typeof(bool))
            {
                return value == "1" || value.Equals("true", StringComparison.OrdinalIgnoreCase);
            }
            if (type.IsEnum)
            {
                return Enum.Parse(type, value, true);
            }
            if (type == typeof(DateTime))
            {
                return DateTime.Parse(value, CultureInfo.InvariantCulture);
            }
            if (value.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                return Convert.ChangeType(Convert.ToInt64(value.Substring(2), 16), type, CultureInfo.InvariantCulture);
            }
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }
}
