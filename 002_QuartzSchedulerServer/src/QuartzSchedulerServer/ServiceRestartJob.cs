using log4net;

using Quartz;

namespace QuartzSchedulerServer
{
    public sealed class ServiceRestartJob : IJob
    {
        readonly ILog _logger = LogManager.GetLogger(Utility.CommonFuns.GetApplicationName());

        public void Execute(IJobExecutionContext context)
        {
        }
    }
}
