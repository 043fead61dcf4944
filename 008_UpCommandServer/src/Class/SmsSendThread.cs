using System.Collections.Generic;
using Database;
using Utility;
using System.Threading;
using LogicLayer;

namespace UpCommandServer
{
    public class SmsSendThread:ThreadBase
    {
        private Dictionary<int, string> tableMap = new Dictionary<int, string>();
        private SmsHistoryInfo smsHistoryInfo=new SmsHistoryInfo();

        private AutoResetEvent _evt = new AutoResetEvent(false);

        public SmsSendThread()
        {
        }

        public void SmsSendRecord()
        {
        }


        private int SendToPhoneNumber(int userId)
        {
            return 0;
        }


        private bool InitSendHisTable()
        {
            return true;
        }

        private void SendSmsHistory(bool bSuccec)
        {
        }

        public void WaitBackupFinished()
        {
        }

        public void NotifyBackupFinished()
        {
        }

        public override void run()
        {
        }
    }
}
