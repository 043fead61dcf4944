using System;
using System.Data;
using Database;
using Utility;

namespace LogicLayer
{
    /// <summary>
    /// 短信的发送队列与发送历史
    /// </summary>
    public class SmsHistoryInfo
    {
        /// <summary>
        /// 取得未发送的短信（id、userid、mobile、content）
        /// </summary>
        public bool QueryUnsent(out DataTable dt, out string strOutMsg)
        {
            strOutMsg = string.Empty;
            try
            {
                dt = SqlDB.ExecuteDataTable("SELECT id, userid, mobile, content FROM SmsQueue WHERE sendflag = 0 ORDER BY id");
                return true;
            }
            catch (Exception ex)
            {
                dt = null;
                strOutMsg = ex.Message;
                Log.Error("SmsHistoryInfo", "QueryUnsent:" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 写发送历史（网关的应答），发送成功的短信标为已发送
        /// </summary>
        public bool SaveHistory(int smsId, bool bSuccess, string strResult, out string strOutMsg)
        {
            strOutMsg = string.Empty;
            try
            {
                SqlDB.ExecuteNonQuery("INSERT INTO SmsHistory (smsid, mobile, content, success, result) SELECT id, mobile, content, @p1, @p2 FROM SmsQueue WHERE id = @p0", smsId, bSuccess ? 1 : 0, strResult);
                if (bSuccess)
                {
                    SqlDB.ExecuteNonQuery("UPDATE SmsQueue SET sendflag = 1, sendtime = CURRENT_TIMESTAMP WHERE id = @p0", smsId);
                }
                return true;
            }
            catch (Exception ex)
            {
                strOutMsg = ex.Message;
                Log.Error("SmsHistoryInfo", "SaveHistory:" + ex.Message);
                return false;
            }
        }
    }
}
