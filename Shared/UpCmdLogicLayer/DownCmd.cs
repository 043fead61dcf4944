/*
 * Stores commands that the platform sends down to shops in the DownCmd table and moves each one
 * through its life cycle. A command is written with state 0, read back by its receiver as XML,
 * acknowledged as fetched (state 1) and finally marked with its execution result (2 or 3). A
 * separate ShopHeart table records heartbeats so callers can ask whether a shop is online. Every
 * public method returns true or false and puts its result, or on failure the error message, in
 * OutParameter, so callers must read that property after each call and before the next call on the
 * same instance. Query and Update hold the shared SQL and error handling, and Time gives every
 * stored timestamp one fixed format.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Database;
using Utility;

namespace UpCmdLogicLayer
{
    /// <summary>
    /// 下发指令收集
    /// </summary>
    public class DownCmd
    {
        /// <summary>在线判断：最近一次心跳距今不超过的秒数</summary>
        public static int OnlineSeconds = 90;

        /// <summary>
        /// Shared column list for both readers. These columns become the attribute names that
        /// CmdXml writes, so adding a column adds an attribute to the XML.
        /// </summary>
        private const string CmdSelect = "SELECT id, guid, cmdclass, cmdparam, sender FROM DownCmd WHERE ";
       
        /// <summary>
        /// Holds the last call's output. Depending on which method ran last, this is a guid, a
        /// timestamp, "1" or "0", XML, a row count or an error message.
        /// </summary>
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
            try
            {
                // An empty guid gets a fresh one in 32-hex-digit form without dashes (format "N").
                // A guid the caller supplies is stored as given.
                if (string.IsNullOrEmpty(guid))
                    guid = Guid.NewGuid().ToString("N");
                // cmddirect is fixed to 2 and state to 0, which is exactly what GetCmd and
                // GetCmdByManager select on, so the new row is pending for its receiver.
                SqlDB.ExecuteNonQuery("INSERT INTO DownCmd (guid, cmdclass, cmdparam, sender, receiver, cmdtype, cmddirect, state, createtime) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, 2, 0, @p6)",
                    guid, cmdclass, cmdparam, sendshopcode, recvshopcode, cmdtype, Time(DateTime.Now));
                // The guid is returned so the caller can later find the row with GetCmdByGuid or
                // reset it with ReSyncCmd.
                OutParameter = guid;
            }
            catch (Exception ex)
            {
                return Fail("WriteDownCmd4Shop", ex.Message);
            }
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
            if (!SendDownCmd(cmdclass, cmdparam, sendshopcode, recvshopcode, cmdtype, ""))
                return false;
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
            // Both overloads end in WriteDownCmd4Shop, and an empty guid there makes it generate a
            // new one.
            if (!WriteDownCmd4Shop(cmdclass, cmdparam, sendshopcode, recvshopcode, cmdtype, guid))
                return false;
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
            // Setting state back to 0 makes the command pending again, so GetCmd or
            // GetCmdByManager returns it on the next poll. Because of the receiver check, a guid
            // that belongs to another shop updates nothing and Update reports failure.
            if (!Update("ReSyncCmd", "UPDATE DownCmd SET state=0 WHERE guid=@p0 AND receiver=@p1", guid, shopcode))
                return false;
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
            // Matches on guid alone, whatever the receiver or state. No match is not a failure and
            // gives an empty <cmds /> document.
            if (!Query("GetCmdByGuid", "guid=@p0", guid))
                return false;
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
            try
            {
                // hearttime is stored in Time's format so that ShopIsOnline can compare it as
                // text.
                SqlDB.ExecuteNonQuery("INSERT OR REPLACE INTO ShopHeart (shopcode, machinecode, hearttime) VALUES (@p0, @p1, @p2)", shopcode, machinecode, Time(DateTime.Now));
                // The caller gets the time to the second, while the database gets Time's format
                // with milliseconds.
                OutParameter = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
            catch (Exception ex)
            {
                return Fail("TcpHeart", ex.Message);
            }
            return true;
        }
        /// <summary>
        /// 询问门店是否在线的方法
        /// </summary>
        /// <param name="shopcode">门店ID</param>
        /// <returns></returns>
        public bool ShopIsOnline(string shopcode, string machinecode)
        {
            try
            {
                // A shop counts as online when it has at least one heartbeat within the last
                // OnlineSeconds, and an empty machinecode matches any machine. With OnlineSeconds
                // 90 and the time now 12:00:00.000, a heartbeat stored as 11:58:30.000 counts and
                // 11:58:29.999 does not. The fixed-width Time format makes the text comparison
                // follow time order.
                OutParameter = Convert.ToInt64(SqlDB.ExecuteScalar("SELECT COUNT(*) FROM ShopHeart WHERE shopcode=@p0 AND (@p1='' OR machinecode=@p1) AND hearttime>=@p2",
                    shopcode, machinecode, Time(DateTime.Now.AddSeconds(-OnlineSeconds)))) > 0 ? "1" : "0";
            }
            catch (Exception ex)
            {
                return Fail("ShopIsOnline", ex.Message);
            }
            // An offline shop returns false with OutParameter "0", the same return value as a
            // database error, so callers tell the two apart by OutParameter.
            if (OutParameter == "0")
                return false;
            return true;
        }

        /// <summary>
        /// 提取指令
        /// </summary>
        /// <param name="shopcode">门店ID</param>
        /// <returns></returns>
        public bool GetCmd(string shopcode, string machinecode)
        {
            // Returns only pending (state 0) shop commands (cmdtype 2) addressed to shopcode, in
            // id order. Rows stay pending until GetCmdAck confirms them, so polling again without
            // an acknowledgement returns them again.
            if (!Query("GetCmd", "receiver=@p0 AND cmddirect=2 AND cmdtype=2 AND state=0", shopcode))
                return false;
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
            // Same as GetCmd, but for cmdtype 1, the type that GetCmdAck keeps separate.
            if (!Query("GetCmdByManager", "receiver=@p0 AND cmddirect=2 AND cmdtype=1 AND state=0", shopcode))
                return false;
            return true;
        }

        /// <summary>
        /// 提取指令确认信息：确认到 lastid 为止、与 lastid 同类（门店或管理端）的指令
        /// </summary>
        /// <param name="shopcode">门店ID</param>
        /// <returns></returns>
        public bool GetCmdAck(string shopcode, string lastid)
        {
            // The cmdtype of the row whose id is lastid decides which kind gets confirmed, so
            // acknowledging shop commands leaves manager ones pending and the reverse. For
            // example, if lastid is "15" and that row has cmdtype 1, every pending cmdtype-1 row
            // for this receiver with an id up to 15 is marked fetched. If no row has that id, the
            // subquery is NULL, nothing matches and Update reports failure.
            if (!Update("GetCmdAck", "UPDATE DownCmd SET state=1, gettime=@p2 WHERE receiver=@p0 AND cmddirect=2 AND state=0 AND id<=CAST(@p1 AS INTEGER) AND cmdtype=(SELECT cmdtype FROM DownCmd WHERE id=CAST(@p1 AS INTEGER))",
                shopcode, lastid, Time(DateTime.Now)))
                return false;
            return true;
        }

        /// <summary>
        /// 提取指令确认信息
        /// </summary>
        /// <param name="shopcode">门店ID</param>
        /// <returns></returns>
        public bool GetCmdAck(string shopcode,string machinecode, string lastid)
        {
            // Passes the call on to the two-argument form, so the acknowledgement is per shop, not
            // per machine.
            if (!GetCmdAck(shopcode, lastid))
                return false;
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
            // okflag 0 stores state 3 and any other value stores state 2. Only the single row with
            // id lastid is touched, and cmddirect must match as well, so a wrong direction or
            // receiver matches no row and fails.
            if (!Update("ExecCmdAck", "UPDATE DownCmd SET state=@p2, failmsg=@p3, exectime=@p4 WHERE receiver=@p0 AND cmddirect=@p5 AND id=CAST(@p1 AS INTEGER)",
                shopcode, lastid, okflag == 0 ? 3 : 2, failmsg, Time(DateTime.Now), cmddirect))
                return false;
            return true;
        }

        /// <summary>
        /// 指令的 XML：&lt;cmds&gt;&lt;cmd id guid cmdclass cmdparam sender/&gt;&lt;/cmds&gt;，TempCmd.PutDownCmd 收取同样的格式
        /// </summary>
        internal static string CmdXml(DataTable dt)
        {
            // Each DataRow becomes one <cmd> element with one attribute per column, written
            // without indentation. An empty table gives <cmds />.
            return new XElement("cmds", dt.Rows.Cast<DataRow>().Select(r => new XElement("cmd",
                dt.Columns.Cast<DataColumn>().Select(c => new XAttribute(c.ColumnName, r[c]))))).ToString(SaveOptions.DisableFormatting);
        }

        internal static string Time(DateTime t)
        {
            // Fixed-width, culture-independent text with milliseconds. Every time that this class
            // and TempCmd store or compare goes through it.
            return t.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
        }

        private bool Query(string method, string where, params object[] args)
        {
            try
            {
                // ORDER BY id keeps the output in ascending order, so the id of the last cmd is
                // the natural lastid to pass to GetCmdAck.
                OutParameter = CmdXml(SqlDB.ExecuteDataTable(CmdSelect + where + " ORDER BY id", args));
            }
            catch (Exception ex)
            {
                return Fail(method, ex.Message);
            }
            return true;
        }

        /// <summary>更新指令状态，一条也没有时失败（指令不存在或不属于该门店）</summary>
        private bool Update(string method, string sql, params object[] args)
        {
            try
            {
                // A count of zero is treated as a failure. OutParameter first gets the count and
                // is then replaced by the message.
                int n = SqlDB.ExecuteNonQuery(sql, args);
                OutParameter = n.ToString();
                if (n == 0)
                    return Fail(method, "指令不存在或不属于该门店");
            }
            catch (Exception ex)
            {
                return Fail(method, ex.Message);
            }
            return true;
        }

        private bool Fail(string method, string msg)
        {
            // Overwrites OutParameter with the error text and logs it under the method name, so
            // every failure leaves its reason in the same place.
            OutParameter = msg;
            Log.Error("DownCmd", method + ":" + msg);
            return false;
        }
    }
}
