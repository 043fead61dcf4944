using UpCmdLogicLayer;

namespace NetMessageModule
{
    /// <summary>
    /// P2P 的接收端：对端经中转服务器发来的命令放入本端的指令队列（TempCmd.PutDownCmd），回答其结果
    /// </summary>
    public class ClientP2PI : P2P.ClientP2PDisp_
    {
        public override bool DoCmd(string sender, string receiver, string cmdInfo, out string strOutMsg, Ice.Current current__)
        {
            TempCmd tempCmd = new TempCmd();
            bool ret = tempCmd.PutDownCmd(cmdInfo);
            strOutMsg = tempCmd.OutParameter;
            return ret;
        }
    }
}
