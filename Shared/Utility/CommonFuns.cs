using System.Diagnostics;

namespace Utility
{
    public static class CommonFuns
    {
        /// <summary>
        /// 当前程序的名称（不带扩展名）
        /// </summary>
        public static string GetApplicationName()
        {
            return System.IO.Path.GetFileNameWithoutExtension(System.Reflection.Assembly.GetEntryAssembly()?.Location
                ?? Process.GetCurrentProcess().MainModule.FileName);
        }
    }
}
