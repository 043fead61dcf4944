/*
 * Quartz job that restarts an executable named by the FileName job data, resolved against the
 * application base directory. It kills each running process whose name matches that file without
 * its extension, waits for each one to exit, and then starts the file directly without the shell.
 * Any exception is logged, not rethrown.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using log4net;

using Quartz;
using LogicLayer;

namespace QuartzSchedulerServer
{
    public sealed class WatcherRestartJob : IJob
    {
        readonly ILog _logger = LogManager.GetLogger(Utility.CommonFuns.GetApplicationName());

        public async Task Execute(IJobExecutionContext context)
        {
            string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, context.MergedJobDataMap.GetString("FileName"));
            try
            {
                // For example, FileName "Watcher.exe" matches processes named "Watcher", because
                // process names carry no extension.
                foreach (Process process in Process.GetProcessesByName(Path.GetFileNameWithoutExtension(fileName)))
                {
                    process.Kill();
                    // Waiting here means the old and new instances never run at the same time.
                    process.WaitForExit();
                }
                Process.Start(new ProcessStartInfo(fileName) { UseShellExecute = false });
                _logger.Info("watcher " + fileName + " restarted");
            }
            catch (Exception ex)
            {
                _logger.Error("watcher " + fileName + " restart failed", ex);
            }
        }
    }
}
