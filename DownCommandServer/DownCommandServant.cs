#pragma warning disable 1591


namespace DownCommandServer
{
    using System.Diagnostics;
    using System.Linq;
    using System.Xml.Linq;
    using UpCmdLogicLayer;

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
            DownCmd dc = new DownCmd();
            bool ret = dc.TcpHeart(EmptyIfNull(Client.strMn), EmptyIfNull(Client.strSn));
            strServerInfo = dc.OutParameter;
            if (!ret)
                return false;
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
            DownCmd dc = new DownCmd();
            if (!dc.GetCmd(EmptyIfNull(Client.strMn), EmptyIfNull(Client.strSn)))
                return false;
            CmdList = XElement.Parse(dc.OutParameter).Elements("cmd")
                .Select(c => new UpDownCommandModule.COMMANDINFO((long)c.Attribute("id"), (string)c.Attribute("cmdclass"), (string)c.Attribute("cmdparam"))).ToArray();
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
            if (CmdAckList.Length > 0 && !new DownCmd().GetCmdAck(EmptyIfNull(Client.strMn), EmptyIfNull(Client.strSn), CmdAckList.Max(a => a.Id).ToString()))
                return false;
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
            DownCmd dc = new DownCmd();
            bool ret = true;
            foreach (UpDownCommandModule.COMMANDACK ack in CmddAckList)
                ret &= dc.ExecCmdAck(EmptyIfNull(Client.strMn), ack.Id.ToString(), ack.nErrNo == 0 ? 1 : 0, EmptyIfNull(ack.strErrMsg), 2);
            if (!ret)
                return false;
            return true;
        }

        /// <summary>
        /// 空串代替 null（DownCmd 以 SQL 参数写库，字符串原样交给它）
        /// </summary>
        private static string EmptyIfNull(string s)
        {
            return s ?? "";
        }
    }
}
