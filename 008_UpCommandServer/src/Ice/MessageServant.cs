using Ice;
using NetMessageModule;
using System.ServiceProcess;

namespace CommandRelay
{
    class CommandRelayServer : P2P.ServerP2PDisp_
    {
        public CommandRelayServer(global::Ice.Communicator communicator)
        {
        }

        public override bool Login(Ice.Identity ident, Ice.Current current)
        {
            string id = current.id.category + "/" + current.id.name;

            return true;
        }

        private void BroadCastToShop(string sender, string cmdInfo)
        {
        }

        private void BroadCastToManagerClient(string sender, string cmdInfo)
        {
        }

        private void BroadCastToApp(string sender, string cmdInfo)
        {
        }

        public override bool SendCmd(string sender, string receiver, string cmdInfo, out string strOutMsg, Ice.Current current)
        {
            strOutMsg = null;

            return true;
        }
    }

}
