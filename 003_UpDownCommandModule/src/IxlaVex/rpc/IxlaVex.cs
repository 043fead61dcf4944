using System;
using System.Collections.Generic;
using System.Text;
using RemoteObjectCall;
using UpDownCommandModule;
using Ice;
using P2P;

namespace RemoteClassAgent
{  
    public class RemoteClassProxy
    {//远程类的代理
        private Ice.Communicator communicator;
        public string ServerIP { get; set; }
        private IRemoteClassCallPrx remoteclasscallPrx;
        private Ice.Communicator _P2PCommunicator;
        public string P2PServerIP { get; set; }
        private ServerP2PPrx serverp2pPrx;
        private ObjectAdapter clientAdapter;
        public string Port { get; set; }
        public int Timeout { get; set; }
        public string Protocol { get; set; }
        public int TimeoutP2P { get; set; }
        public string strOutMsg { get; set; }
        public RemoteClassProxy()//构造函数
        {
            Timeout = 2;
            ServerIP = "127.0.0.1";
            Port = "8810";
            P2PServerIP = "192.168.1.6";
            TimeoutP2P = 3;
            Protocol = "tcp";
        }

        public RemoteClassProxy(string strServerIP, string strPort = "8810", int nTimeout = 2)
        {
            Timeout = nTimeout;
            ServerIP = strServerIP;
            Port = strPort;
        }
        public void InitProxy(string strServerIP, string strPort = "8810", int nTimeout = 2)
        {
            Timeout = nTimeout;
            this.ServerIP = strServerIP;
            Port = strPort;
        }
        public bool CreateProxy(string strProtocol = "tcp")
        {
            return true;
        }
        public bool CreateP2PProxy(string strProtocol = "tcp")
        {

            return true;
        }
        public bool LoginP2P(string shopcode, string machinecode, string strProtocol = "tcp")
        {

           return true;
        }
        public bool SendCmd(string sender, string receiver, string cmdInfo, out string strOutmsg)
        {//主动向对端发送指令
            strOutmsg = null;
            return true;
        }

        private void InitCommunicator()
        {
        }

        private void InitP2PCommunicator()
        {
        }

        public bool RemoteClassCall(string strClassFullName, string strMethodParam, string strInitParam, out string strResult)
        {
           strResult = null;
           return true;
        }
    
        public bool RemoteClassCallAsync(string strClassFullName, string strMethodParam, string strInitParam, Dictionary<string, string> ctx, Callback_IRemoteClassCall_RemoteClassCall success, Ice.ExceptionCallback fail)
        {
            return true;
        }

        public bool RemoteClassCallBatch(REMOTECLASSINFO[] ClassList, out REMOTECLASSACK[] ClassAckList)
        {
            ClassAckList = null;
            return true;
        }
    }

    public class LocalClassCallUI : IBaseClassCallUI
    {
        private readonly RemoteClass m_remoteClass = new RemoteClass();

        public bool Init(string strServerIP, string strServerPort, out string strOutMsg)
        {//初始化客户端，装入与应用服务器通讯,如果为本地类则，参数strServerIP=local 
            strOutMsg = "";
            if (strServerIP.ToLower() == "local")
                return true;
            else
                return true;
        }

        public bool ClassCall(string strClassFullName, string strMethodParam, string strInitParam, out string strResult)
        {
            m_remoteClass.ClassFullName = strClassFullName;
            m_remoteClass.MethodParam = strMethodParam;
            m_remoteClass.InitParam = strInitParam;

            strResult = "";
            return true;
        }

        public bool ClassCallBatch(REMOTECLASSINFO[] ClassList, out REMOTECLASSACK[] ClassAckList)
        {//批量的方式进行业务类调用，此方式可以用于本地与远程模式
            ClassAckList = null;
            return true;
        }
    }

    public class RemoteClassCallUI : IBaseClassCallUI
    {
        private RemoteClassProxy m_remoteClassProxy = null;

        public RemoteClassProxy GetRemoteClassProxy()
        {
            return m_remoteClassProxy;
        }

        public bool Init(string strServerIP, string strPort, out string strOutMsg)
        {
            strOutMsg = "";
            m_remoteClassProxy = new RemoteClassProxy(strServerIP, strPort);

            if (m_remoteClassProxy.CreateProxy())
            {
                if (m_remoteClassProxy.CreateP2PProxy())
                    return true;
                else
                {
                    strOutMsg = "P2P is Fail";
                    return true;
                }
            }
            else
            {
                strOutMsg = "Server Fail";
                return false;
            }
        }

        public bool ClassCall(string strClassFullName, string strMethodParam, string strInitParam, out string strResult)
        {
            return m_remoteClassProxy.RemoteClassCall(strClassFullName, strMethodParam, strInitParam, out strResult);
        }

        public bool ClassCallBatch(REMOTECLASSINFO[] ClassList, out REMOTECLASSACK[] ClassAckList)
        {
           
            return m_remoteClassProxy.RemoteClassCallBatch(ClassList, out ClassAckList);
        }
    }

    public class ClassRPCProxy
    {//远程类代理 开放的代码交换单元
        private IBaseClassCallUI m_ClassCallUi = null;
        private LocalClassCallUI m_LocalClassUi = null;
        private RemoteClassCallUI m_remoteClassUi = null;

        public RemoteClassCallUI GetRemoteClassCallUi()
        {
            return m_remoteClassUi;
        }

        public IBaseClassCallUI CreateProxy(string strServerIP)
        {
            if (strServerIP == "local")
                return new LocalClassCallUI();
            else
                return new RemoteClassCallUI();
        }

        public bool InitProxy(string strServerIp, string strServerPort, out string strOutMsg)
        {//是否分本地与远程模式
            strOutMsg = "";

            if (strServerIp == "local")
            {
                LocalClassCallUI lCallUi = (LocalClassCallUI)CreateProxy("local");
                m_LocalClassUi = lCallUi;
                m_ClassCallUi = lCallUi;

                return true;
            }
            else
            {
                RemoteClassCallUI rCallUi = (RemoteClassCallUI)CreateProxy(strServerIp);
                m_remoteClassUi = rCallUi;
                m_ClassCallUi = rCallUi;
                return rCallUi.Init(strServerIp, strServerPort, out strOutMsg);
            }
        }

        public bool RPC(string strClassFullName, string strMethodParam, string strInitParam, out string strResult)
        {
                return m_ClassCallUi.ClassCall(strClassFullName, strMethodParam, strInitParam, out strResult);
        }
    }

    public class RPCParam
    {
        private StringBuilder sbParam = new StringBuilder();
        private string m_splitchar = "|";

        public string Splitchar
        {
            get { return m_splitchar; }
            set { m_splitchar = value; }
        }

        public void Add(object strSubString, bool bEnd = false)
        {
            AddWithSplit(strSubString);
        }

        public void AddParam(object strSubString, bool bEnd = false)
        {
            Add(strSubString, bEnd);
        }

        public string ToString()
        {
            return GetString();
        }

        public void AddWithSplit(object strSubString)
        {
            if (sbParam.Length > 0)
                sbParam.Append(Splitchar);
            sbParam.Append(strSubString.ToString());
        }

        public string GetString()
        {
            return sbParam.ToString();
        }
    }

}
