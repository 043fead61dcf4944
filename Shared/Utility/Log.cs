using System;
using System.IO;

namespace Utility
{
    /// <summary>
    /// 日志：每天一个文件，写在程序目录的 log 文件夹下
    /// </summary>
    public static class Log
    {
        public const string LogDebug = "debug";

        private static readonly object locker = new object();

        public static string LogPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log");

        public static void Error(string tag, string msg)
        {
            lock (locker)
            {
                Directory.CreateDirectory(LogPath);
                File.AppendAllText(Path.Combine(LogPath, DateTime.Now.ToString("yyyyMMdd") + ".log"),
                    string.Format("{0:yyyy-MM-dd HH:mm:ss} [{1}] {2}{3}", DateTime.Now, tag, msg, Environment.NewLine));
            }
        }
    }
}
