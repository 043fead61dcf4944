/*
 * Program entry point. It first checks that the network config names this process
 * QuartzSchedulerServer. It then initializes the main database and log4net, and finally hands
 * control to Topshelf, which hosts ServiceRunner as a Windows service that supports pause and
 * continue.
 */
using System;
using System.IO;

using Topshelf;
using log4net.Config;

using Utility;

namespace Bootstrap
{
	class ServiceHost
	{
		static void Main(string[] args)
		{
            string software_name;
            string proc_name;
            string nic_ip;

            if (false == OpNetConfigFile.ReadNetAddress(out proc_name, out software_name, out nic_ip))
            {
                Console.WriteLine("read net address failure!");
                Log.Error(Log.LogDebug, "read net address failure!");
                return;
            }

            // Any other process name exits here, before the database or logging is set up.
            if (proc_name != "QuartzSchedulerServer")
            {
                Console.WriteLine("current proc not is QuartzSchedulerServer!");
                Log.Error(Log.LogDebug, "current proc not is QuartzSchedulerServer!");
                return;
            }

            Database.SqlDB.InitMainDB();

			// Initialize Log4Net
			XmlConfigurator.ConfigureAndWatch(new FileInfo(AppDomain.CurrentDomain.BaseDirectory + "QuartzSchedulerServer.log.xml"));
			
			// HostFactory.Run blocks until the service ends; Topshelf routes start, stop, pause
			// and continue requests to the ServiceRunner it creates.
			HostFactory.Run(x =>
			{
				x.SetServiceName("QuartzSchedulerServer");
				x.Service<QuartzSchedulerServer.ServiceRunner>();
				x.EnablePauseAndContinue();
			});
		}
	}
}
