// Stand-in for Topshelf (HostFactory, ServiceControl, ServiceSuspend, HostControl), written from QuartzSchedulerServer's calls:
// runs the service in the console until Ctrl+C or end of standard input; the input lines "pause" and "continue" stand for the service manager's commands.
using System;
using System.Threading;

namespace Topshelf
{
    public interface HostControl
    {
    }

    public interface ServiceControl
    {
        bool Start(HostControl hostControl);
        bool Stop(HostControl hostControl);
    }

    public interface ServiceSuspend
    {
        bool Pause(HostControl hostControl);
        bool Continue(HostControl hostControl);
    }

    public sealed class HostConfigurator : HostControl
    {
        internal string Name;
        internal Func<ServiceControl> Create;
        internal bool CanPause;

        public void SetServiceName(string name) { Name = name; }

        public void Service<T>() where T : class, ServiceControl, new() { Create = () => new T(); }

        public void EnablePauseAndContinue() { CanPause = true; }
    }

    public static class HostFactory
    {
        public static void Run(Action<HostConfigurator> configure)
        {
            HostConfigurator host = new HostConfigurator();
            configure(host);
            ServiceControl service = host.Create();
            ServiceSuspend suspend = host.CanPause ? service as ServiceSuspend : null;
            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            if (!service.Start(host))
                return;
            Console.WriteLine("{0} started: Ctrl+C or end of input stops it", host.Name);
            new Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    if (suspend != null && line.Trim() == "pause") suspend.Pause(host);
                    if (suspend != null && line.Trim() == "continue") suspend.Continue(host);
                }
                stop.Set();
            }) { IsBackground = true }.Start();
            stop.WaitOne();
            service.Stop(host);
            Console.WriteLine("{0} stopped", host.Name);
        }
    }
}
