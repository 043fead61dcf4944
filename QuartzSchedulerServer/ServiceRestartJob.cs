/*
 * Quartz job that restarts the Windows service named by the ServiceName entry of its merged job
 * data, logging either success or the exception.
 */
using System;
using System.ServiceProcess;
using System.Threading.Tasks;
using log4net;

using Quartz;

namespace QuartzSchedulerServer
{
    public sealed class ServiceRestartJob : IJob
    {
        readonly ILog _logger = LogManager.GetLogger(Utility.CommonFuns.GetApplicationName());

        public async Task Execute(IJobExecutionContext context)
        {
            string name = context.MergedJobDataMap.GetString("ServiceName");
            try
            {
                using (ServiceController service = new ServiceController(name))
                {
                    // A service that is already stopped skips Stop, so the wait below returns at
                    // once.
                    if (service.Status != ServiceControllerStatus.Stopped)
                        service.Stop();
                    // If the service is not stopped within one minute, this throws, Start is
                    // skipped and the catch logs the failure.
                    service.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromMinutes(1));
                    service.Start();
                }
                _logger.Info("service " + name + " restarted");
            }
            catch (Exception ex)
            {
                _logger.Error("service " + name + " restart failed", ex);
            }
        }
    }
}
