#pragma warning disable 1591


namespace DownCommandServer
{
    using System.Diagnostics;

    /// <summary>
    /// 命令下达服务接口
    /// </summary>
    public class DownCommandServant : global::UpDownCommandModule.IDownCommandDisp_
    {
        /// <summary>
        /// 检测链路
        /// </summary>
        /// <param name="Client"></param>
        /// <param name="strServerInfo"></param>
        /// <param name="current"></param>
        /// <returns>bool</returns>
        public override bool TcpHeart(UpDownCommandModule.CLIENTINFO Client, out string strServerInfo, Ice.Current current)
		{
            //Trace
            Trace.l(string.Format("TcpHeart({0},{1})", Client.strMn, Client.strSn), Trace.RType.eInfo, Trace.LType.eCom);
            strServerInfo = "";
			return true;
		}

        /// <summary>
        /// 远程终端获取要执行的命令
        /// </summary>
        /// <param name="Client"></param>
        /// <param name="CmdList"></param>
        /// <param name="current"></param>
        /// <returns>bool</returns>
        public override bool GetCommand(UpDownCommandModule.CLIENTINFO Client, out UpDownCommandModule.COMMANDINFO[] CmdList, Ice.Current current)
		{
            //Trace
            Trace.l(string.Format("GetCommand({0},{1})", Client.strMn, Client.strSn), Trace.RType.eInfo, Trace.LType.eCom);
            CmdList = null;
			return true;
		}

        /// <summary>
        /// 获取命令响应
        /// </summary>
        /// <param name="Client"></param>
        /// <param name="CmdAckList"></param>
        /// <param name="current"></param>
        /// <returns>bool</returns>
        public override bool GetCommandAck(UpDownCommandModule.CLIENTINFO Client, UpDownCommandModule.COMMANDACK[] CmdAckList, Ice.Current current)
		{
            //Trace
            Trace.l(string.Format("GetCommandAck({0},{1})", Client.strMn, Client.strSn), Trace.RType.eInfo, Trace.LType.eCom);
			return true;
		}

        /// <summary>
        /// 执行命令响应
        /// </summary>
        /// <param name="Client"></param>
        /// <param name="CmddAckList"></param>
        /// <param name="current"></param>
        /// <returns>bool</returns>
        public override bool ExecuteCommandAck(UpDownCommandModule.CLIENTINFO Client, UpDownCommandModule.COMMANDACK[] CmddAckList, Ice.Current current)
		{
            //Trace
            Trace.l(string.Format("ExecuteCommandAck({0},{1})", Client.strMn, Client.strSn), Trace.RType.eInfo, Trace.LType.eCom);
            return true;
        }
    }
}
