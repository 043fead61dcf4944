using System.Runtime.CompilerServices;
using System.Threading;
using Utility;

namespace UpCommandServer
{
    public class CheckDog :ThreadBase
    {
        private string lastMessage;
        public AutoResetEvent autoEvent;
        private bool dogOpened;
        private static int checkInterval;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void run()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void NoReg()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string StartThread()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool ShouldExit()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void WaitMilliseconds(long milliseconds)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsChecked()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool OpenDog()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ReadDog()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CloseDog()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool VerifyDog()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CheckDog()
        {
        }
    }
}
