using System;

using Ice;
using UpDownCommandModule;
using Dispatcher;
using System.ServiceProcess;

namespace UpCommandServer
{
    public class UpCommandServant : IUpCommandDisp_
    {
        private static CommandDispatcher CommandDispatcherInstance = new CommandDispatcher();

        static UpCommandServant()
        {
            if (false == CommandDispatcher.Init())
            {
                Console.WriteLine("Remote Class init fail.");
                return;
            }
        }

        public override bool Execute(string strCommandClass, string strCommandParam, out string ResultXML, Ice.Current current)
        {
            CommandDispatcherInstance.Dispatcher(strCommandClass, strCommandParam, out ResultXML);

            return true;
        }

        //这个方法是为了实现PPP的功能,批量调度命令对象
        public override bool ExecuteBatch(COMMANDINFO[] CmdList, out COMMANDACK[] CmdAckList, Ice.Current current)
        {
            CmdAckList = new COMMANDACK[CmdList.Length];

            for (int n = 0; n < CmdList.Length; n++)
            {
                CmdAckList[n] = new COMMANDACK(CmdList[n].Id, 0, "");
                CmdAckList[n].nErrNo = CommandDispatcherInstance.Dispatcher(CmdList[n].strCommandClass, CmdList[n].strCommandParam, out CmdAckList[n].strErrMsg) ? 0 : 1;
            }

            return true;
        }
    }
}
