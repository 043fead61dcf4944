using System.Runtime.CompilerServices;

namespace SystemConfignamespace
{
    /// <summary>
    /// 平台功能的配置
    /// </summary>
    public static class SoftFuncConfig
    {
        private static bool allowjrEnable;

        private static bool wareInDbEnable;

        private static bool saleDataEnable;

        private static bool wareOrder;


        public static bool AllowjrEnable
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        public static bool WareInDbEnable
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        public static bool SaleDataEnable
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        public static bool WareOrder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetFuncConfig(out string strOutMsg)
        {
            strOutMsg = null;
            return true;
        }
    }
}
