/*
 * Quartz job type that the scheduler can create by class name; its Execute returns at once without
 * doing any work.
 */
using System.Threading.Tasks;
using log4net;

using Quartz;

using LogicLayer;
using SMSClient;

namespace QuartzSchedulerServer
{
    public sealed class MonthReportJob : IJob
    {
        readonly ILog _logger = LogManager.GetLogger(Utility.CommonFuns.GetApplicationName());

        public async Task Execute(IJobExecutionContext context)
        {
            return;
        }
    }
}
