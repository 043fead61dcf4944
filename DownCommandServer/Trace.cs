using System;

namespace DownCommandServer
{
    /// <summary>
    /// 运行跟踪：写到控制台，错误另写日志
    /// </summary>
    public static class Trace
    {
        public enum RType
        {
            eInfo,
            eWarning,
            eError
        }

        public enum LType
        {
            eCom,
            eFile,
            eDb
        }

        public static void l(string msg, RType rtype, LType ltype)
        {
            string line = string.Format("{0:yyyy-MM-dd HH:mm:ss} [{1}/{2}] {3}", DateTime.Now, rtype, ltype, msg);
            Console.WriteLine(line);
            if (rtype == RType.eError)
            {
                Utility.Log.Error("DownCommandServer", line);
            }
        }
    }
}
