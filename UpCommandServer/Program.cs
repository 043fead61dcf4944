/*
 * Starts the program as a Windows service unless a recognized command-line switch selects another
 * action. Main first initializes the main database, then scans the process arguments in order, and
 * the first recognized switch runs its action and returns. -install and -uninstall hand the
 * current executable to a TopShelf helper beside the assembly, -startc runs the worker in the
 * console, and -restart cycles the installed service. With no recognized switch, control reaches
 * ServiceBase.Run.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.ServiceProcess;
using Database;
using Utility;
using UpCommandServer;

namespace ServiceLauncher
{
    class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Runs outside the try block, so a failure here is not caught or logged by the handler
            // below.
            SqlDB.InitMainDB();

            try
            {
                // CodeBase is a URI, so its LocalPath is taken to get a file-system directory for
                // locating the helper executable.
                Uri uri = new Uri(Assembly.GetExecutingAssembly().CodeBase);
                string dir = Path.GetDirectoryName(uri.LocalPath);
                string topshelf = Path.Combine(dir, "UpCommandServerTopShelf.exe");
                string exepath = Process.GetCurrentProcess().MainModule.FileName;
             
                // The list begins with the program path, and the loop returns at the first
                // recognized switch, so any later switches are ignored.
                foreach (string str in Environment.GetCommandLineArgs())
                {
                    if (str == "-install")
                    {
                        // The executable path is quoted so a path containing spaces stays one
                        // argument, and the instance name matches the installed service name.
                        Process.Start(topshelf, string.Format("install \"{0}\" -instance:{1}",exepath ,"UpCommandServer"));
                        return;
                    }
                    else if (str == "-uninstall")
                    {
                        Process.Start(topshelf, string.Format("uninstall \"{0}\" -instance:{1}", exepath, "UpCommandServer"));
                        return;
                    }
                    else if (str == "-debug")
                    {
                        return;
                    }
                    else if (str == "-startc")
                    {
                        Console.WriteLine("启动系统（{0}位）",(DotNetPlatform.IsSys64Bit()) ? "64" : "32");
                        //使用ice框架
                        MyService service = new MyService();
                        service.StartWorker(args, false);
                        return;
                    }
                    else if (str == "-restart")
                    {
                        // Stop is called only when the service is not already stopped, since
                        // stopping a stopped service throws; both waits block with no timeout.
                        ServiceController sc = new ServiceController("UpCommandServer");
                        if (sc.Status != ServiceControllerStatus.Stopped)
                            sc.Stop();
                        sc.WaitForStatus(ServiceControllerStatus.Stopped);
                        sc.Start();
                        sc.WaitForStatus(ServiceControllerStatus.Running);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                //在/var/log/message 日志文件里找原因
                Console.WriteLine(ex.Message);
                // A failure while handling a switch is logged and ends the process without falling
                // through to running the service.
                Log.Error("service", ex.Message);
                
                return;
            }
           
            //service run
            ServiceBase.Run(new MyService());
        }
    }
}
