/*
 * Builds the default Quartz scheduler and registers one cron-triggered job for each entry of the
 * "schedules" config section. It then maps Topshelf's start, stop, pause and continue callbacks
 * onto that scheduler. Jobs are registered in the constructor but none fire until Start runs.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using Quartz;
using Quartz.Impl;
using Topshelf;

namespace QuartzSchedulerServer
{
    public sealed class ServiceRunner : ServiceControl, ServiceSuspend
    {
        readonly IScheduler _scheduler;

        public ServiceRunner()
        {
            _scheduler = StdSchedulerFactory.GetDefaultScheduler().Result;
            // A missing section gives an empty collection, so the service runs with no jobs.
            NameValueCollection schedules = (NameValueCollection)ConfigurationManager.GetSection("schedules") ?? new NameValueCollection();
            foreach (string name in schedules)
            {
                // A value such as "0 0 3 * * ?;ServiceName=Svc" gives the cron "0 0 3 * * ?" and
                // the job data ServiceName=Svc.
                string[] parts = schedules[name].Split(';');
                // The entry key names a class in the QuartzSchedulerServer namespace (GetType
                // throws if none exists) and also becomes the job and trigger identity.
                JobBuilder job = JobBuilder.Create(Type.GetType("QuartzSchedulerServer." + name, true)).WithIdentity(name);
                for (int i = 1; i < parts.Length; i++)
                    job.UsingJobData(parts[i].Split('=')[0], parts[i].Split('=')[1]);
                _scheduler.ScheduleJob(job.Build(), TriggerBuilder.Create().WithIdentity(name).WithCronSchedule(parts[0]).Build()).Wait();
            }
        }

        public bool Start(HostControl hostControl)
        {
            _scheduler.Start().Wait();
            return true;
        }

        public bool Stop(HostControl hostControl)
        {
            // Passing true makes shutdown wait for running jobs to finish.
            _scheduler.Shutdown(true).Wait();
            return true;
        }

        public bool Continue(HostControl hostControl)
        {
            _scheduler.ResumeAll().Wait();
            return true;
        }

        public bool Pause(HostControl hostControl)
        {
            _scheduler.PauseAll().Wait();
            return true;
        } 
    }
}
