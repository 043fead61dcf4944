using System;
using System.ServiceProcess;

using Ice;
using UpDownCommandModule;
using RemoteObjectCall;

namespace UpCommandServer
{
    public class RemoteClassCallServant : IRemoteClassCallDisp_
    {
        private static RemoteClass RemoteClassInstance = new RemoteClass();

        static AppId2Key AppIdToKeyMap = new AppId2Key();

        static RemoteClassCallServant()
        {
            bool rel = false;
            string err = null;
            rel = RemoteClass.Init(out err);
            if (false == rel)
            {
                Console.WriteLine("Remote Class init fail.");
                Utility.Log.Error("Init", "Remote Class init fail." + err);
                return;
            }

            rel = AppIdToKeyMap.Init(out err);
            if (false == rel)
            {
                Console.WriteLine("Init App 2 key fail.");
                Utility.Log.Error("Init", "Init App 2 key fail." + err);
            }
        }

        public override bool RemoteClassCall(string strClassFullName,
                                    string strMethodParam,
                                    string strInitParam,
                                    out string strResult,
                                    Ice.Current current)
        {
            return RemoteClassInstance.ClassCallReplacePar(strClassFullName, strMethodParam, strInitParam, out strResult);
        }

        public static bool LocalClassCall(string strClassFullName,
                                    string strMethodParam,
                                    string strInitParam,
                                    out string strResult)
        {
            strResult = null;

            return RemoteClassInstance.ClassCall(strClassFullName, strMethodParam, strInitParam, out strResult);
        }

        //这个方法是为了实现PPP的功能,批量调度类的执行
        public override bool RemoteClassCallBatch(REMOTECLASSINFO[] ClassList,out REMOTECLASSACK[] ClassAckList, Ice.Current current)
        {
            bool ret = true;

            ClassAckList = new REMOTECLASSACK[ClassList.Length];

            for (int n = 0; n < ClassList.Length; n++)
            {
                REMOTECLASSINFO remoteClassInfo = ClassList[n];
                ClassAckList[n] = new REMOTECLASSACK(remoteClassInfo.Id, 0, "");
                ClassAckList[n].nErrNo = RemoteClassInstance.ClassCallReplacePar(
                            remoteClassInfo.strClassFullName, 
                            remoteClassInfo.strMethodParam,
                            remoteClassInfo.strInitParam,
                            out ClassAckList[n].strErrMsg) ? 0 : 1;
                ret &= ClassAckList[n].nErrNo == 0;
            }
            
            return ret;
        }
    }
}
