/*
 * Runs business-class calls either in process or through an Ice service, behind the shared
 * IBaseClassCallUI interface. ClassRPCProxy chooses the local path when the server string is
 * exactly "local". Otherwise it builds a RemoteClassCallUI, which builds a RemoteClassProxy. That
 * proxy opens a checked proxy to the "RemoteClassCall" object and a separate relay proxy to
 * "CommandRelay" on the same host and port. LoginP2P depends on the relay connection from
 * CreateP2PProxy, over which it registers a callback object. Ice failures mostly become a false
 * return, with the message placed in strOutMsg or the out string. RPCParam joins parameters with a
 * delimiter.
 */
using System;
using System.Collections.Generic;
using System.Text;
using RemoteObjectCall;
using UpDownCommandModule;
using Ice;
using P2P;
using NetMessageModule;

namespace RemoteClassAgent
{  
    public class RemoteClassProxy
    {//远程类的代理
        /// <summary>
        /// Created lazily by InitCommunicator, so repeated CreateProxy calls reuse it until
        /// Destroy.
        /// </summary>
        private Ice.Communicator communicator;
        public string ServerIP { get; set; }
        private IRemoteClassCallPrx remoteclasscallPrx;
        /// <summary>
        /// Kept apart from the class-call communicator so the relay connection and callback adapter
        /// have their own lifetime.
        /// </summary>
        private Ice.Communicator _P2PCommunicator;
        public string P2PServerIP { get; set; }
        private ServerP2PPrx serverp2pPrx;
        /// <summary>
        /// Built in LoginP2P with an empty name, which gives it no endpoints of its own; callbacks
        /// reach it only over the relay connection it is attached to.
        /// </summary>
        private ObjectAdapter clientAdapter;
        public string Port { get; set; }
        public int Timeout { get; set; }
        public string Protocol { get; set; }
        public int TimeoutP2P { get; set; }
        /// <summary>
        /// Holds the last failure text from the proxy setup, login or batch methods; it is not
        /// cleared when a later call succeeds.
        /// </summary>
        public string strOutMsg { get; set; }
        public RemoteClassProxy()//构造函数
        {
            // Timeouts are in seconds; they are multiplied by 1000 to form the Ice "-t" value in
            // milliseconds.
            Timeout = 2;
            ServerIP = "127.0.0.1";
            Port = "8810";
            P2PServerIP = "192.168.1.6";
            TimeoutP2P = 3;
            Protocol = "tcp";
        }

        /// <summary>
        /// Chaining to this() applies the defaults first, so Protocol and TimeoutP2P keep their
        /// defaults, and the relay shares the server's IP and port.
        /// </summary>
        public RemoteClassProxy(string strServerIP, string strPort = "8810", int nTimeout = 2) : this()
        {//中转服务在同一服务器同一端口上
            Timeout = nTimeout;
            ServerIP = strServerIP;
            P2PServerIP = strServerIP;
            Port = strPort;
        }
        /// <summary>
        /// Only updates settings; P2PServerIP is untouched, and nothing reconnects until
        /// CreateProxy runs again.
        /// </summary>
        public void InitProxy(string strServerIP, string strPort = "8810", int nTimeout = 2)
        {
            Timeout = nTimeout;
            this.ServerIP = strServerIP;
            Port = strPort;
        }
        public bool CreateProxy(string strProtocol = "tcp")
        {
            try
            {
                Protocol = strProtocol;
                InitCommunicator();
                remoteclasscallPrx = IRemoteClassCallPrxHelper.checkedCast(communicator.stringToProxy(
                    string.Format("RemoteClassCall:{0} -h {1} -p {2} -t {3}", Protocol, ServerIP, Port, Timeout * 1000)));
            }
            catch (Ice.Exception ex)
            {
                strOutMsg = ex.Message;
                return false;
            }
            // checkedCast yields null when the object lacks the interface; that gives false while
            // strOutMsg keeps its old value.
            return remoteclasscallPrx != null;
        }
        public bool CreateP2PProxy(string strProtocol = "tcp")
        {
            try
            {
                InitP2PCommunicator();
                // uncheckedCast sends nothing, so the next line forces a connection and an
                // unreachable relay fails here. The protocol argument is not stored in Protocol.
                serverp2pPrx = ServerP2PPrxHelper.uncheckedCast(_P2PCommunicator.stringToProxy(
                    string.Format("CommandRelay:{0} -h {1} -p {2} -t {3}", strProtocol, P2PServerIP, Port, TimeoutP2P * 1000)));
                serverp2pPrx.ice_getConnection();
            }
            catch (System.Exception ex)
            {
                strOutMsg = ex.Message;
                return false;
            }
            return true;
        }
        public bool LoginP2P(string shopcode, string machinecode, string strProtocol = "tcp")
        {//本端以 门店/机器 的身份登录，中转服务器经此连接回调本端的 ClientP2P
            try
            {
                // Precondition: CreateP2PProxy has succeeded, because both _P2PCommunicator and
                // serverp2pPrx are used here.
                clientAdapter = _P2PCommunicator.createObjectAdapter("");
                // The Ice Identity takes machinecode as its name and shopcode as its category, and
                // the same identity is sent to Login.
                Identity ident = new Identity(machinecode, shopcode);
                clientAdapter.add(new ClientP2PI(), ident);
                clientAdapter.activate();
                // Attaching the adapter to the outgoing connection lets the relay invoke
                // ClientP2PI back over that same connection.
                serverp2pPrx.ice_getConnection().setAdapter(clientAdapter);
                return serverp2pPrx.Login(ident);
            }
            catch (Ice.Exception ex)
            {
                strOutMsg = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// The out message comes from the relay on a normal reply and from the exception otherwise;
        /// the strOutMsg property is not touched.
        /// </summary>
        public bool SendCmd(string sender, string receiver, string cmdInfo, out string strOutmsg)
        {//主动向对端发送指令
            try
            {
                return serverp2pPrx.SendCmd(sender, receiver, cmdInfo, out strOutmsg);
            }
            catch (Ice.Exception ex)
            {
                strOutmsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Destroying a communicator closes its connections and adapters, so the proxies and
        /// clientAdapter built from it stop working.
        /// </summary>
        public void Destroy()
        {//释放通讯器及其连接
            if (communicator != null)
                communicator.destroy();
            if (_P2PCommunicator != null)
                _P2PCommunicator.destroy();
        }

        private void InitCommunicator()
        {
            if (communicator == null)
                communicator = Ice.Util.initialize();
        }

        private void InitP2PCommunicator()
        {
            if (_P2PCommunicator == null)
                _P2PCommunicator = Ice.Util.initialize();
        }

        /// <summary>
        /// Requires a prior successful CreateProxy; only Ice exceptions are turned into a false
        /// result with the message in strResult.
        /// </summary>
        public bool RemoteClassCall(string strClassFullName, string strMethodParam, string strInitParam, out string strResult)
        {
            try
            {
                return remoteclasscallPrx.RemoteClassCall(strClassFullName, strMethodParam, strInitParam, out strResult);
            }
            catch (Ice.Exception ex)
            {
                strResult = ex.Message;
                return false;
            }
        }
    
        /// <summary>
        /// Returns true as soon as the request is started; the outcome arrives later in success or
        /// fail. ctx is passed as the Ice request context.
        /// </summary>
        public bool RemoteClassCallAsync(string strClassFullName, string strMethodParam, string strInitParam, Dictionary<string, string> ctx, Callback_IRemoteClassCall_RemoteClassCall success, Ice.ExceptionCallback fail)
        {
            remoteclasscallPrx.begin_RemoteClassCall(strClassFullName, strMethodParam, strInitParam, ctx).whenCompleted(success, fail);
            return true;
        }

        /// <summary>
        /// On an Ice failure, ClassAckList is set to null and the message goes to strOutMsg.
        /// </summary>
        public bool RemoteClassCallBatch(REMOTECLASSINFO[] ClassList, out REMOTECLASSACK[] ClassAckList)
        {
            try
            {
                return remoteclasscallPrx.RemoteClassCallBatch(ClassList, out ClassAckList);
            }
            catch (Ice.Exception ex)
            {
                strOutMsg = ex.Message;
                ClassAckList = null;
                return false;
            }
        }
    }

    public class LocalClassCallUI : IBaseClassCallUI
    {
        private readonly RemoteClass m_remoteClass = new RemoteClass();

        /// <summary>
        /// Both branches return true, and no connection is made; strServerIP must still be non-null
        /// for ToLower.
        /// </summary>
        public bool Init(string strServerIP, string strServerPort, out string strOutMsg)
        {//初始化客户端，装入与应用服务器通讯,如果为本地类则，参数strServerIP=local 
            strOutMsg = "";
            if (strServerIP.ToLower() == "local")
                return true;
            else
                return true;
        }

        /// <summary>
        /// The shared m_remoteClass keeps the values of the last call, and the call reads them back
        /// from there.
        /// </summary>
        public bool ClassCall(string strClassFullName, string strMethodParam, string strInitParam, out string strResult)
        {
            m_remoteClass.ClassFullName = strClassFullName;
            m_remoteClass.MethodParam = strMethodParam;
            m_remoteClass.InitParam = strInitParam;

            return m_remoteClass.ClassCallReplacePar(m_remoteClass.ClassFullName, m_remoteClass.MethodParam, m_remoteClass.InitParam, out strResult);
        }

        /// <summary>
        /// Each request gets an ack with its Id, nErrNo 0 or 1, and the result text in strErrMsg.
        /// Failures do not stop the loop. Example: three items where the second fails give acks 0,
        /// 1, 0 and a return of false. An empty list returns true.
        /// </summary>
        public bool ClassCallBatch(REMOTECLASSINFO[] ClassList, out REMOTECLASSACK[] ClassAckList)
        {//批量的方式进行业务类调用，此方式可以用于本地与远程模式
            bool ret = true;
            ClassAckList = new REMOTECLASSACK[ClassList.Length];
            for (int n = 0; n < ClassList.Length; n++)
            {
                ClassAckList[n] = new REMOTECLASSACK(ClassList[n].Id, 0, "");
                ClassAckList[n].nErrNo = ClassCall(ClassList[n].strClassFullName, ClassList[n].strMethodParam, ClassList[n].strInitParam, out ClassAckList[n].strErrMsg) ? 0 : 1;
                ret &= ClassAckList[n].nErrNo == 0;
            }
            return ret;
        }
    }

    public class RemoteClassCallUI : IBaseClassCallUI
    {
        private RemoteClassProxy m_remoteClassProxy = null;

        public RemoteClassProxy GetRemoteClassProxy()
        {
            return m_remoteClassProxy;
        }

        /// <summary>
        /// Uses the default 2-second timeout. A relay failure is not fatal and still returns true
        /// with "P2P is Fail". A class-call failure returns false, and the detail stays in the
        /// proxy's strOutMsg.
        /// </summary>
        public bool Init(string strServerIP, string strPort, out string strOutMsg)
        {
            strOutMsg = "";
            if (m_remoteClassProxy != null)
                m_remoteClassProxy.Destroy();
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
                m_remoteClassProxy.Destroy();
                strOutMsg = "Server Fail";
                return false;
            }
        }

        /// <summary>
        /// Valid only after Init, which creates m_remoteClassProxy.
        /// </summary>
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
        /// <summary>
        /// The active back end that RPC uses; the two typed fields keep the concrete instances.
        /// </summary>
        private IBaseClassCallUI m_ClassCallUi = null;
        private LocalClassCallUI m_LocalClassUi = null;
        private RemoteClassCallUI m_remoteClassUi = null;

        public RemoteClassCallUI GetRemoteClassCallUi()
        {
            return m_remoteClassUi;
        }

        /// <summary>
        /// Uses an exact, case-sensitive match, unlike LocalClassCallUI.Init, which lowercases.
        /// </summary>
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
                // A fresh RemoteClassCallUI starts with no proxy, so its own Init cannot release
                // the old one; that is done here. The local branch leaves m_remoteClassUi in
                // place.
                if (m_remoteClassUi != null)
                    m_remoteClassUi.GetRemoteClassProxy().Destroy();
                RemoteClassCallUI rCallUi = (RemoteClassCallUI)CreateProxy(strServerIp);
                m_remoteClassUi = rCallUi;
                m_ClassCallUi = rCallUi;
                return rCallUi.Init(strServerIp, strServerPort, out strOutMsg);
            }
        }

        /// <summary>
        /// Requires InitProxy first, because m_ClassCallUi starts as null.
        /// </summary>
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

        /// <summary>
        /// Add and AddParam both go through AddWithSplit.
        /// </summary>
        public void Add(object strSubString, bool bEnd = false)
        {
            AddWithSplit(strSubString);
        }

        public void AddParam(object strSubString, bool bEnd = false)
        {
            Add(strSubString, bEnd);
        }

        public override string ToString()
        {
            return GetString();
        }

        /// <summary>
        /// The separator goes only between items. Example: Add("a") then Add(5) gives "a|5". A
        /// later change to Splitchar affects only the separators added after it.
        /// </summary>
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
