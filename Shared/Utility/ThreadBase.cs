using System.Threading;

namespace Utility
{
    /// <summary>
    /// 线程基类：子类在 run 里做事
    /// </summary>
    public abstract class ThreadBase
    {
        private Thread thread;

        public abstract void run();

        public void start(ThreadPriority priority, bool background)
        {
            thread = new Thread(run);
            thread.Priority = priority;
            thread.IsBackground = background;
            thread.Start();
        }

        public void Join()
        {
            thread.Join();
        }
    }
}
