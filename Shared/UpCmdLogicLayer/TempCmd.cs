/*
 * Manages the local TempCmd queue in two directions. Commands with cmddirect 1 are sent up to a
 * server through an RPC proxy, and commands with cmddirect 2 arrive in the XML that DownCmd.CmdXml
 * produces and are stored here. Rows start at state 0 (pending), move to state 1 or are deleted
 * once handled, and go to state 3 on failure; ReDocmd and ReDoTodaycmd set state-3 rows back to 0.
 * As in DownCmd, each method returns true or false and leaves its result or error text in
 * OutParameter, while Exec and Fail hold the shared execution and logging.
 */
using System;
using System.Xml.Linq;
using SystemConfignamespace;
using Utility;
using Database;
using RemoteClassAgent;

namespace UpCmdLogicLayer
{
    /// <summary>
    /// 上报指令收集
    /// </summary>
    public class TempCmd
    {
        /// <summary>未同步指令数量超过此数时记错误日志</summary>
        public static long MaxNotSyncCount = 1000;

           /// <summary>
           /// Last call's output: a row count, an RPC reply or an error message.
           /// </summary>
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
            string msg;
            // A new proxy is created for each call, and the finally block below destroys its
            // remote side whether the call succeeded, failed or threw.
            ClassRPCProxy proxy = new ClassRPCProxy();
            try
            {
                // A failed connect and a failed RPC both leave their reason in msg. The row lastid
                // in direction 1 is then marked failed (state 3), so ReDocmd can retry it.
                if (!proxy.InitProxy(SystemConfig.serverip, SystemConfig.serverport, out msg) || !proxy.RPC(cmdclass, cmdparam, "", out msg))
                {
                    FailCmd(lastid, 1);
                    return Fail("SendUpCmd", msg);
                }
            }
            catch (Exception ex)
            {
                FailCmd(lastid, 1);
                return Fail("SendUpCmd", ex.Message);
            }
            finally
            {
                if (proxy.GetRemoteClassCallUi() != null)
                    proxy.GetRemoteClassCallUi().GetRemoteClassProxy().Destroy();
            }
            // On success, every pending up command with an id up to lastid is marked done (state
            // 1) rather than deleted. OutParameter is set only after this because DelCmdV2
            // overwrites it with its row count.
            if (!DelCmdV2(lastid, 1))
                return false;
            OutParameter = msg;
            return true;
        }
       
        /// <summary>
        /// 指令数量检测
        /// </summary>
        /// <param name="count"></param>
        /// <returns></returns>
        private bool CmdCountMonitor(long count)
        {
            // The test is strictly greater, so with the default of 1000 a count of 1000 passes and
            // 1001 is logged.
            if (count > MaxNotSyncCount)
            {
                Log.Error("TempCmd", "未同步指令过多:" + count);
                return false;
            }
           return true;
        }
        /// <summary>
        /// 接收指令
        /// </summary>
        /// <param name="strXmlCmdInfos"></param>
        /// <returns></returns>
        public bool PutDownCmd(string strXmlCmdInfos)
        {
            try
            {
                int n = 0;
                // The guid, cmdclass, cmdparam and sender attributes of each cmd element are
                // copied. Its id attribute is not, so the row gets a new local id, and a missing
                // attribute casts to null.
                foreach (XElement c in XElement.Parse(strXmlCmdInfos).Elements("cmd"))
                {
                    n += SqlDB.ExecuteNonQuery("INSERT INTO TempCmd (guid, cmdclass, cmdparam, sender, cmddirect, state, createtime) VALUES (@p0, @p1, @p2, @p3, 2, 0, @p4)",
                        (string)c.Attribute("guid"), (string)c.Attribute("cmdclass"), (string)c.Attribute("cmdparam"), (string)c.Attribute("sender"), DownCmd.Time(DateTime.Now));
                }
                // OutParameter is the total of inserted rows, and a document without cmd elements
                // succeeds with "0".
                OutParameter = n.ToString();
            }
            catch (Exception ex)
            {
                return Fail("PutDownCmd", ex.Message);
            }
            return true;
        }
        /// <summary>
        /// 取得同步指令的数量
        /// </summary>
        /// <returns></returns>
        public bool NotSyncCmdCount()
        {
            try
            {
                long n = Convert.ToInt64(SqlDB.ExecuteScalar("SELECT COUNT(*) FROM TempCmd WHERE cmddirect=1 AND state=0"));
                OutParameter = n.ToString();
                // Only logs. Its result is ignored, so the call still succeeds and reports the
                // count even above the limit.
                CmdCountMonitor(n);
            }
            catch (Exception ex)
            {
                return Fail("NotSyncCmdCount", ex.Message);
            }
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
            try
            {
                // With cmdvaliddays 3, rows created more than 72 hours before now are left out.
                // The result uses the same XML as DownCmd, so its ids can be passed back as
                // lastid.
                OutParameter = DownCmd.CmdXml(SqlDB.ExecuteDataTable("SELECT id, guid, cmdclass, cmdparam, sender FROM TempCmd WHERE cmddirect=@p0 AND state=0 AND createtime>=@p1 ORDER BY id",
                    cmddirect, DownCmd.Time(DateTime.Now.AddDays(-cmdvaliddays))));
            }
            catch (Exception ex)
            {
                return Fail("QueryCmd", ex.Message);
            }
            return true;
        }

        /// <summary>
        /// 删除指令
        /// </summary>
        public bool DelCmd(String lastid, int cmddirect)
        {
            // DelCmd removes rows for good, while DelCmdV2 by default only marks them state 1.
            if (!DelCmdV2(lastid, cmddirect, true))
                return false;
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
            // Touches only pending rows in the given direction with an id up to lastid. With
            // lastid "40", pending rows 1 to 40 are handled and later ones stay, and zero matching
            // rows still counts as success.
            if (!Exec("DelCmdV2", (realDel ? "DELETE FROM TempCmd" : "UPDATE TempCmd SET state=1") + " WHERE cmddirect=@p0 AND state=0 AND id<=CAST(@p1 AS INTEGER)", cmddirect, lastid))
                return false;
            return true;
        }

        /// <summary>
        /// 清除过期指令
        /// </summary>
        /// <returns></returns>
        public bool ClearExpiredCmd(int nExpireDays)
        {
            // Deletes by age alone, whatever the state, so pending rows go too.
            if (!Exec("ClearExpiredCmd", "DELETE FROM TempCmd WHERE createtime<@p0", DownCmd.Time(DateTime.Now.AddDays(-nExpireDays))))
                return false;
            return true;
        }

        /// <summary>
        /// 指令重做
        /// </summary>
        /// <returns></returns>
        public bool ReDocmd()
        {
            if (!Exec("ReDocmd", "UPDATE TempCmd SET state=0 WHERE state=3"))
                return false;
            return true;
        }

        /// <summary>
        /// 当日指令重做
        /// </summary>
        /// <returns></returns>
        public bool ReDoTodaycmd()
        {
            // DateTime.Today is midnight at the start of the current local day, so only failures
            // created today are retried.
            if (!Exec("ReDoTodaycmd", "UPDATE TempCmd SET state=0 WHERE state=3 AND createtime>=@p0", DownCmd.Time(DateTime.Today)))
                return false;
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
            // Marks only the one row with id lastid.
            if (!Exec("FailCmd", "UPDATE TempCmd SET state=3 WHERE cmddirect=@p0 AND id=CAST(@p1 AS INTEGER)", cmddirect, lastid))
                return false;
            return true;
        }

        private bool Exec(string method, string sql, params object[] args)
        {
            try
            {
                // OutParameter gets the count of affected rows, and unlike DownCmd.Update, zero
                // rows is not an error.
                OutParameter = SqlDB.ExecuteNonQuery(sql, args).ToString();
            }
            catch (Exception ex)
            {
                return Fail(method, ex.Message);
            }
            return true;
        }

        private bool Fail(string method, string msg)
        {
            // Replaces any result with the error text so callers find the reason in OutParameter.
            OutParameter = msg;
            Log.Error("TempCmd", method + ":" + msg);
            return false;
        }
    }
}
