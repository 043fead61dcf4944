/*
 * Repeatedly sends queued unsent SMS messages and records each outcome. The run loop takes an
 * AutoResetEvent, makes one pass, releases the event, then sleeps 10 seconds. One pass reads the
 * account from SMS settings, loads the unsent rows, sends each row through the web service and
 * saves the result. A backup caller blocks on the same event, so a pass and a backup never
 * overlap.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Database;
using Utility;
using System.Threading;
using LogicLayer;
using SMSClient.ZalredexWebservice;
using SystemConfignamespace;

namespace UpCommandServer
{
    public class SmsSendThread:ThreadBase
    {
        private Dictionary<int, string> tableMap = new Dictionary<int, string>();
        private SmsHistoryInfo smsHistoryInfo=new SmsHistoryInfo();

        private AutoResetEvent _evt = new AutoResetEvent(false);

        private string account, password, sendResult;
        private DataTable sendTable;
        /// <summary>
        /// sendRow and sendResult pass the current row and gateway reply from SendToPhoneNumber to
        /// SendSmsHistory. The two calls must stay paired per row on one thread.
        /// </summary>
        private DataRow sendRow;

        public SmsSendThread()
        {
            // The event starts signalled, so the first WaitOne in run passes immediately.
            _evt.Set();
        }

        /// <summary>
        /// 发送一遍队列里未发送的短信（帐号取自短信设置）
        /// </summary>
        public void SmsSendRecord()
        {
            string strErrMsg;
            DataTable config = SystemConfig.GetSmsConfig(out strErrMsg);
            if (config == null || config.Rows.Count == 0)
            {
                Log.Error("SmsSendThread", "GetSmsConfig:" + strErrMsg);
                return;
            }
            account = config.Rows[0]["account"].ToString();
            password = config.Rows[0]["password"].ToString();
            // If the unsent-row query fails, the pass ends without sending anything.
            if (!InitSendHisTable())
            {
                return;
            }
            foreach (DataRow row in sendTable.Rows)
            {
                sendRow = row;
                // For example, a gateway return of 3 counts as success, while 0 or a caught
                // exception counts as failure.
                SendSmsHistory(SendToPhoneNumber(Convert.ToInt32(row["userid"])) > 0);
            }
        }


        /// <summary>
        /// 把当前短信发给它的手机号，返回网关的应答（大于 0 为成功）
        /// </summary>
        private int SendToPhoneNumber(int userId)
        {
            BusinessServiceClient client = null;
            try
            {
                client = new BusinessServiceClient();
                // userId appears only in the error log; the number dialled comes from the row's
                // mobile column.
                int ret = client.sendMessage(account, password, sendRow["mobile"].ToString(), sendRow["content"].ToString());
                client.Close();
                sendResult = ret.ToString();
                return ret;
            }
            catch (Exception ex)
            {
                if (client != null)
                {
                    // Abort rather than Close after a failure, because closing a faulted client
                    // can itself throw.
                    client.Abort();
                }
                sendResult = ex.Message;
                Log.Error("SmsSendThread", "SendToPhoneNumber(" + userId + "):" + ex.Message);
            }
            return 0;
        }


        private bool InitSendHisTable()
        {
            string strOutMsg;
            if (!smsHistoryInfo.QueryUnsent(out sendTable, out strOutMsg))
            {
                return false;
            }
            return true;
        }

        private void SendSmsHistory(bool bSuccec)
        {
            string strOutMsg;
            smsHistoryInfo.SaveHistory(Convert.ToInt32(sendRow["id"]), bSuccec, sendResult, out strOutMsg);
        }

        /// <summary>
        /// 备份开始前调用：等本遍发送结束，备份期间不再发送
        /// </summary>
        public void WaitBackupFinished()
        {
            // WaitOne consumes the signal, so whichever of the loop or the backup holds it blocks
            // the other until NotifyBackupFinished.
            _evt.WaitOne();
        }

        /// <summary>
        /// 备份结束后调用：恢复发送
        /// </summary>
        public void NotifyBackupFinished()
        {
            _evt.Set();
        }

        public override void run()
        {
            // The loop keeps running while no communicator exists yet.
            while (Ice.Application.communicator() == null || !Ice.Application.communicator().isShutdown())
            {
                WaitBackupFinished();
                SmsSendRecord();
                NotifyBackupFinished();
                Thread.Sleep(10000);
            }
        }
    }
}
