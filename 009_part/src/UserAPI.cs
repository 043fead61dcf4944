using System.Security.Cryptography;
using System.Net.NetworkInformation;
using Win32API;

namespace Win32API
{
    public class UserAPI
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void MyModule() { }
        public static bool needchecksum = true;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetMD5(string sDataIn) { return null; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FileMD5Value(string filepath)
        {
            using (MD5 md5 = MD5.Create())
            using (System.IO.FileStream fs = System.IO.File.OpenRead(filepath))
            {
                return System.BitConverter.ToString(md5.ComputeHash(fs)).Replace("-", "").ToLower();
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool getwarename(out string szOut, out string userkey) { szOut = null; userkey = null; return true; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool getwarename(out string szOut) { szOut = null; return true; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool getuserkey(out string szOut) { szOut = null; return true; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool havedog() { return true; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool getwarecodename(int hKey, out string dogid, out string uk) { dogid = null; uk = null; return true; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool DllIsError(string dllmd5, string mydllmd5) { return true; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool getuk(out string szOut, out string dllmd5, out string sk) { szOut = null; dllmd5 = null; sk = null; return true; }
    }
}
