using System;
using Utility;

namespace UpCmdLogicLayer
{
    /// <summary>
    /// 下发指令收集
    /// </summary>
    public class DownCmd
    {
       
        private string _outParameter = String.Empty;
        public string OutParameter
        {
            get { return _outParameter; }
            set { _outParameter = value; }
        }

        /// <summary>
        /// 写入平台发往店铺的下发指令
        /// </summary>
        /// <param name="cmdclass">指令类型</param>
        /// <param name="cmdparam">指令参数，不解析json</param>
        /// <param name="sendshopcode">发送者（目前为SC证书）</param>
        /// <param name="recvshopcode">接收者（目前为SC证书）</param>
        public bool WriteDownCmd4Shop(string cmdclass, string cmdparam, string sendshopcode,string recvshopcode,int cmdtype=2, string guid = "")
        {
            return true;
        }

        /// <summary>
        /// 发送下发指令的方法
        /// </summary>
        /// <param name="cmdclass"></param>
        /// <param name="cmdparam"></param>
        /// <param name="sendshopcode"></param>
        /// <param name="recvshopcode"></param>
        /// <param name="cmdtype"></param>
        /// <returns></returns>
        public bool SendDownCmd(string cmdclass, string cmdparam, string sendshopcode,string recvshopcode,int cmdtype=2 )
        {
            return true;
        }
          /// <summary>
        /// 发送下发指令的方法
        /// </summary>
        /// <param name="cmdclass"></param>
        /// <param name="cmdparam"></param>
        /// <param name="sendshopcode"></param>
        /// <param name="recvshopcode"></param>
        /// <param name="cmdtype"></param>
        /// <returns></returns>
        public bool SendDownCmd(string cmdclass, string cmdparam, string sendshopcode, string recvshopcode, int cmdtype = 2, string guid = "")
        {
            return true;
        }
        #region 重新整装的关键数据补偿指令
        /// <summary>
        /// 重新整装的关键数据补偿指令
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        public bool ReSyncCmd(string guid,string shopcode)
        {
            return true;
        }
        #endregion

        #region 提取指定guid的指令
        /// <summary>
        /// 提取指定guid的指令
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        public bool GetCmdByGuid(string guid)
        {
            return true;
        }
        #endregion
        /// <summary>
        /// 维护在线状态方法
        /// </summary>
        /// <param name="shopcode">门店ID</param>
        /// <returns></returns>
        public bool TcpHeart(string shopcode,string machinecode)
        {
            return true;
        }
        /// <summary>
        /// 询问门店是否在线的方法
        /// </summary>
        /// <param name="shopcode">门店ID</param>
        /// <returns></returns>
        public bool ShopIsOnline(string shopcode, string machinecode)
        {
            return true;
        }

        /// <summary>
        /// 提取指令
        /// </summary>
        /// <param name="shopcode">门店ID</param>
        /// <returns></returns>
        public bool GetCmd(string shopcode, string machinecode)
        {
            return true;
        }

        /// <summary>
        /// 提取指令
        /// </summary>
        /// <param name="shopcode"></param>
        /// <param name="machinecode"></param>
        /// <returns></returns>
        public bool GetCmdByManager(string shopcode, string machinecode)
        {
            return true;
        }

        /// <summary>
        /// 提取指令确认信息
        /// </summary>
        /// <param name="shopcode">门店ID</param>
        /// <returns></returns>
        public bool GetCmdAck(string shopcode, string lastid)
        {
            return true;
        }

        /// <summary>
        /// 提取指令确认信息
        /// </summary>
        /// <param name="shopcode">门店ID</param>
        /// <returns></returns>
        public bool GetCmdAck(string shopcode,string machinecode, string lastid)
        {
            return true;
        }

        /// <summary>
        /// 执行指令的确认信息
        /// </summary>
        /// <param name="shopcode"></param>
        /// <param name="lastid"></param>
        /// <param name="okflag"></param>
        /// <param name="failmsg"></param>
        /// <param name="cmddirect"></param>
        /// <returns></returns>
        public bool ExecCmdAck(string shopcode, string lastid, int okflag, string failmsg, int cmddirect)
        {
            return true;
        }
    }
}
