using System;
using Utility;
using Database;
using RemoteClassAgent;

namespace UpCmdLogicLayer
{
    /// <summary>
    /// 上报指令收集
    /// </summary>
    public class TempCmdDown
    {

        private string _outParameter = String.Empty;
        public string OutParameter
        {
            get { return _outParameter; }
            set { _outParameter = value; }
        }

        /// <summary>
        /// 发送上报指令
        /// </summary>
        /// <param name="cmdclass"></param>
        /// <param name="cmdparam"></param>
        /// <param name="lastid"></param>
        /// <returns></returns>
        public bool SendUpCmd(string cmdclass, string cmdparam, string lastid)
        {
            return true;
        }

        /// <summary>
        /// 指令数量检测
        /// </summary>
        /// <param name="count"></param>
        /// <returns></returns>
        private bool CmdCountMonitor(long count)
        {
            return true;
        }
        /// <summary>
        /// 接收指令
        /// </summary>
        /// <param name="strXmlCmdInfos"></param>
        /// <returns></returns>
        public bool PutDownCmd(string strXmlCmdInfos)
        {
            return true;
        }
        

        /// <summary>
        /// 提取指令
        /// </summary>
        /// <param name="cmdvaliddays"></param>
        /// <param name="cmddirect"></param>
        /// <returns></returns>
        public bool QueryCmd(int cmdvaliddays, int cmddirect)
        {
            return true;
        }

        /// <summary>
        /// 删除指令
        /// </summary>
        public bool DelCmd(String lastid, int cmddirect)
        {
            return true;
        }

        /// <summary>
        /// 删除指令
        /// </summary>
        /// <param name="lastid"></param>
        /// <param name="cmddirect"></param>
        /// <param name="realDel"></param>
        /// <returns></returns>
        public bool DelCmdV2(String lastid, int cmddirect, bool realDel = false)
        {
            return true;
        }

        /// <summary>
        /// 清除过期指令
        /// </summary>
        /// <returns></returns>
        public bool ClearExpiredCmd(int nExpireDays)
        {
            return true;
        }

        /// <summary>
        /// 指令重做
        /// </summary>
        /// <returns></returns>
        public bool ReDocmd()
        {
            return true;
        }

        /// <summary>
        /// 当日指令重做
        /// </summary>
        /// <returns></returns>
        public bool ReDoTodaycmd()
        {
            return true;
        }

        /// <summary>
        /// 指令失败
        /// </summary>
        /// <param name="lastid"></param>
        /// <param name="cmddirect"></param>
        /// <returns></returns>
        public bool FailCmd(String lastid, int cmddirect)
        {
            return true;
        }
    }
}
