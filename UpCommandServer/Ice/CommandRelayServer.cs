using Ice;
using NetMessageModule;
using System.ServiceProcess;
using System.Collections.Generic;
using P2P;
using SystemConfignamespace;

namespace CommandRelay
{
    /// <summary>
    /// P2P 中转：对端以 门店编码/机器编码 登录；发给 ALLSHOP、ALLMANAGER、ALLAPP 的命令广播给门店、管理端（总部门店编码）、App（机器编码以 APP 开头）
    /// </summary>
    class CommandRelayServer : P2P.ServerP2PDisp_
    {
        public const string AllShop = "ALLSHOP";
        public const string AllManager = "ALLMANAGER";
        public const string AllApp = "ALLAPP";

        private readonly Dictionary<string, ClientP2PPrx> _clients = new Dictionary<string, ClientP2PPrx>();

        public CommandRelayServer(global::Ice.Communicator communicator)
        {
        }

        public override bool Login(Ice.Identity ident, Ice.Current current)
        {
            string id = ident.category + "/" + ident.name;
            lock (_clients)
            {
                _clients[id] = ClientP2PPrxHelper.uncheckedCast(current.con.createProxy(ident));
            }
            System.Console.WriteLine("P2P login: " + id);
            return true;
        }

        private static bool IsApp(string id)
        {
            return id.Substring(id.IndexOf('/') + 1).ToUpper().StartsWith("APP");
        }

        private static bool IsManager(string id)
        {
            return SystemConfig.IsManager(id.Substring(0, id.IndexOf('/')));
        }

        private void BroadCast(string sender, string cmdInfo, System.Predicate<string> kind)
        {
            List<string> ids;
            lock (_clients)
            {
                ids = new List<string>(_clients.Keys);
            }
            foreach (string id in ids.FindAll(kind))
            {
                string outMsg;
                Relay(sender, id, cmdInfo, out outMsg);
            }
        }

        private void BroadCastToShop(string sender, string cmdInfo)
        {
            BroadCast(sender, cmdInfo, id => !IsApp(id) && !IsManager(id));
        }

        private void BroadCastToManagerClient(string sender, string cmdInfo)
        {
            BroadCast(sender, cmdInfo, id => !IsApp(id) && IsManager(id));
        }

        private void BroadCastToApp(string sender, string cmdInfo)
        {
            BroadCast(sender, cmdInfo, IsApp);
        }

        private bool Relay(string sender, string receiver, string cmdInfo, out string strOutMsg)
        {
            ClientP2PPrx client;
            lock (_clients)
            {
                _clients.TryGetValue(receiver, out client);
            }
            if (client == null)
            {
                strOutMsg = "receiver not logged in: " + receiver;
                return false;
            }
            try
            {
                return client.DoCmd(sender, receiver, cmdInfo, out strOutMsg);
            }
            catch (Ice.LocalException ex)
            {
                lock (_clients)
                {
                    _clients.Remove(receiver);
                }
                strOutMsg = "receiver gone: " + receiver + " " + ex.Message;
                return false;
            }
        }

        public override bool SendCmd(string sender, string receiver, string cmdInfo, out string strOutMsg, Ice.Current current)
        {
            strOutMsg = null;
            switch (receiver)
            {
                case AllShop:
                    BroadCastToShop(sender, cmdInfo);
                    break;
                case AllManager:
                    BroadCastToManagerClient(sender, cmdInfo);
                    break;
                case AllApp:
                    BroadCastToApp(sender, cmdInfo);
                    break;
                default:
                    return Relay(sender, receiver, cmdInfo, out strOutMsg);
            }

            return true;
        }
    }

}
