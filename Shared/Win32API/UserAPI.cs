using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using System.Net.NetworkInformation;
using Win32API;
using Utility;

namespace Win32API
{
    public class UserAPI
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void MyModule() { }
        public static bool needchecksum = true;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetMD5(string sDataIn)
        {
            using (MD5 md5 = MD5.Create())
            {
                return ToHex(md5.ComputeHash(Encoding.UTF8.GetBytes(sDataIn ?? "")));
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FileMD5Value(string filepath)
        {
            try
            {
                using (MD5 md5 = MD5.Create())
                using (FileStream file = File.OpenRead(filepath))
                {
                    return ToHex(md5.ComputeHash(file));
                }
            }
            catch (Exception ex)
            {
                Log.Error("UserAPI", "FileMD5Value:" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// 摘要的十六进制小写字符串
        /// </summary>
        private static string ToHex(byte[] hash)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in hash)
            {
                sb.Append(b.ToString("x2"));
            }
            return sb.ToString();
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
