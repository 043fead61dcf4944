using log4net;

using Quartz;
using LogicLayer;

namespace QuartzSchedulerServer
{
    public sealed class WatcherRestartJob : IJob
    {
        readonly ILog _logger = LogManager.GetLogger(Utility.CommonFuns.GetApplicationName());

        public void Execute(IJobExecutionContext context)
        {
        }
    }
}
