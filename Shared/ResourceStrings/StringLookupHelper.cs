using System.Collections.Generic;

namespace ResourceStrings
{
    /// <summary>
    /// SystemConfig 按编号取用的缺省值
    /// </summary>
    public static class StringLookupHelper
    {
        private static Dictionary<int, string> strings;

        internal static void Load()
        {
            strings = new Dictionary<int, string>
            {
                { 2594, "" },
                { 2728, "127.0.0.1" },
                { 5940, "F0" },
                { 5948, "" },
                { 5960, "8080" },
                { 5972, "" }, { 5980, "" }, { 5990, "" }, { 6000, "" }, { 6010, "" },
                { 6020, "" }, { 6026, "" }, { 6032, "" }, { 6038, "" }, { 6044, "" },
            };
        }

        public static string l8Ss7KVMo6(int id)
        {
            return strings[id];
        }
    }
}
