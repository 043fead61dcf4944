/*
 * Starts an SmsSendThread at below-normal priority, then calls UpCmdConsoleApp's main on this
 * thread with the saved startup arguments and the config.UpCommandServer path in the base
 * directory.
 */
using System.Runtime.CompilerServices;
using System.Threading;

using Utility;

namespace UpCommandServer
{
    public class WorkThread : ThreadBase
    {
        private string[] startArgs;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public WorkThread(string[] args)
        {
            startArgs = args;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void run()
        {
            new SmsSendThread().start(ThreadPriority.BelowNormal, true);
            new UpCmdConsoleApp().main(startArgs, System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "config.UpCommandServer"));
        }
    }
}
