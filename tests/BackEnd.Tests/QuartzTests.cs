using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Quartz;
using Quartz.Impl;
using QuartzSchedulerServer;
using Xunit;

namespace BackEnd.Tests
{
    public class QuartzTests
    {
        public class CountJob : IJob
        {
            public static int Count;

            public Task Execute(IJobExecutionContext context)
            {
                Interlocked.Increment(ref Count);
                return Task.CompletedTask;
            }
        }

        [Fact]
        public async Task SchedulerFiresPausesAndContinues()
        {
            ServiceRunner runner = new ServiceRunner();
            await (await StdSchedulerFactory.GetDefaultScheduler()).ScheduleJob(JobBuilder.Create<CountJob>().Build(),
                TriggerBuilder.Create().StartNow().WithSimpleSchedule(s => s.WithInterval(TimeSpan.FromMilliseconds(200)).RepeatForever()).Build());
            runner.Start(null);
            Thread.Sleep(600);
            Assert.True(CountJob.Count > 0);
            runner.Pause(null);
            Thread.Sleep(300);
            int paused = CountJob.Count;
            Thread.Sleep(600);
            Assert.Equal(paused, CountJob.Count);
            runner.Continue(null);
            Thread.Sleep(600);
            runner.Stop(null);
            Assert.True(CountJob.Count > paused);
        }

        [Theory]
        [InlineData("<NetConfig><Proc>UpCommandServer</Proc><Software>s</Software><NicIp>127.0.0.1</NicIp></NetConfig>", "current proc not is QuartzSchedulerServer!")]
        [InlineData(null, "read net address failure!")]
        public void MainRefusesWithoutItsNetConfig(string netConfig, string said)
        {
            string file = Path.GetTempFileName(), old = Utility.OpNetConfigFile.FileName;
            File.WriteAllText(file, netConfig ?? "");
            StringWriter output = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(output);
            Utility.OpNetConfigFile.FileName = file;
            try
            {
                typeof(ServiceRunner).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetOut(console);
                Utility.OpNetConfigFile.FileName = old;
                File.Delete(file);
            }
            Assert.Equal(said, output.ToString().Trim());
        }

        [Fact]
        public void WatcherRestartJobRestartsTheWatcher()
        {
            string dir = Path.Combine(Path.GetTempPath(), "quartz" + Guid.NewGuid().ToString("N")), name = "qwatch" + Process.GetCurrentProcess().Id;
            Directory.CreateDirectory(dir);
            foreach (string f in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
                File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
            File.Copy("/bin/cat", Path.Combine(dir, name));
            File.WriteAllText(Path.Combine(dir, "NetConfig.xml"), "<NetConfig><Proc>QuartzSchedulerServer</Proc><Software>s</Software><NicIp>127.0.0.1</NicIp></NetConfig>");
            File.WriteAllText(Path.Combine(dir, "QuartzSchedulerServer.exe.config"), "<configuration><configSections><section name=\"schedules\" type=\"System.Configuration.NameValueSectionHandler\" /></configSections>"
                + "<schedules><add key=\"WatcherRestartJob\" value=\"0/2 * * * * ?;FileName=" + name + "\" /></schedules></configuration>");
            Process watcher = Process.Start(new ProcessStartInfo(Path.Combine(dir, name)) { UseShellExecute = false, RedirectStandardInput = true });
            Process server = Process.Start(new ProcessStartInfo("mono", Path.Combine(dir, "QuartzSchedulerServer.exe")) { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, WorkingDirectory = dir });
            server.StandardOutput.ReadToEndAsync();
            int[] restarted = new int[0];
            for (int i = 0; i < 100 && restarted.Length == 0; i++)
            {
                Thread.Sleep(100);
                restarted = Process.GetProcessesByName(name).Select(p => p.Id).Where(id => id != watcher.Id).ToArray();
            }
            server.StandardInput.Close();
            bool ended = server.WaitForExit(10000);
            foreach (Process p in Process.GetProcessesByName(name))
                p.Kill();
            Directory.Delete(dir, true);
            Assert.True(watcher.HasExited);
            Assert.NotEmpty(restarted);
            Assert.True(ended);
        }
    }
}
