using log4net;

using Quartz;
using Utility;

namespace QuartzSchedulerServer
{
    public sealed class SmsJob : IJob
    {
        readonly ILog _logger = LogManager.GetLogger(Utility.CommonFuns.GetApplicationName());

        public void Execute(IJobExecutionContext context)
        {
        }
    }
}
