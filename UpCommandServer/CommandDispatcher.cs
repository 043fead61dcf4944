using RemoteObjectCall;
using UpCommandServer;

namespace Dispatcher
{
    /// <summary>
    /// 命令调度：命令类即业务类的全名（以方法名结尾），命令参数即方法参数，交给本地的业务类调用
    /// </summary>
    public class CommandDispatcher
    {
        public static bool Init()
        {
            string err;
            return RemoteClass.Init(out err);
        }

        public bool Dispatcher(string strCommandClass, string strCommandParam, out string strResultXml)
        {
            return RemoteClassCallServant.LocalClassCall(strCommandClass, strCommandParam, "", out strResultXml);
        }
    }
}
