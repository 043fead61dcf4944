using System.Collections;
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
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetKeyByAppId(string appid)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AppId2Key()
            : base()
        {
        }
    }
}
