using System.Runtime.CompilerServices;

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
        }
    }
}
