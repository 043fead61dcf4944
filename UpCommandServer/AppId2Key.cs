/*
 * Loads app-id-to-key pairs from the AppId2Key.txt file in the application's base directory into a
 * hashtable and answers lookups by app id. Init must run before GetKeyByAppId because the table is
 * created there. If the read fails, the table stays empty and the exception message is returned in
 * strOutMsg.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.CompilerServices;

namespace UpCommandServer
{
    public class AppId2Key
    {
        private Hashtable keyTable;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Init(out string strOutMsg)
        {
            strOutMsg = string.Empty;
            keyTable = new Hashtable();
            try
            {
                foreach (string line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AppId2Key.txt")))
                {
                    // Only the first '=' splits the line, so "a=b=c" maps "a" to "b=c". Lines with
                    // no '=' or starting with '=' are skipped, and a repeated id keeps its last
                    // value.
                    int eq = line.IndexOf('=');
                    if (eq > 0)
                        keyTable[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                }
            }
            catch (Exception ex)
            {
                strOutMsg = ex.Message;
                return false;
            }
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetKeyByAppId(string appid)
        {
            // An unknown id yields null from the Hashtable indexer.
            return (string)keyTable[appid];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AppId2Key()
            : base()
        {
        }
    }
}
