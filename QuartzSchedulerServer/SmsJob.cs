/*
 * Quartz job that logs a marker line and then calls SmsSendRecord on a new
 * UpCommandServer.SmsSendThread each time it fires.
 */
using System.Threading.Tasks;
using log4net;

using Quartz;
using Utility;

namespace QuartzSchedulerServer
{
    public sealed class SmsJob : IJob
    {
        readonly ILog _logger = LogManager.GetLogger(Utility.CommonFuns.GetApplicationName());

        public async Task Execute(IJobExecutionContext context)
        {
            _logger.Info("sms send pass");
            new UpCommandServer.SmsSendThread().SmsSendRecord();
        }
    }
}
