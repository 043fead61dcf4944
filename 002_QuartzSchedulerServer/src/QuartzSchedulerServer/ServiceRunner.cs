using Quartz;
using Topshelf;

namespace QuartzSchedulerServer
{
    public sealed class ServiceRunner : ServiceControl, ServiceSuspend
    {
        readonly IScheduler _scheduler;

        public ServiceRunner()
        {
        }

        public bool Start(HostControl hostControl)
        {
            return (true);
        }

        public bool Stop(HostControl hostControl)
        {
            return (true);
        }

        public bool Continue(HostControl hostControl)
        {
            return (true);
        }

        public bool Pause(HostControl hostControl)
        {
            return (true);
        } 
    }
}
