using System.Runtime.CompilerServices;

namespace SystemConfignamespace
{
    public static class PrinterConfig
    {
        private static string defaultPrintName;

        private static string labelPrinterName;

        private static string salePrinterName;

        private static string reportPrinterName;


        public static string DefaultPrintName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        public static string LabelPrinterName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        public static string SalePrinterName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        public static string ReportPrinterName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// 读取打印配置选项。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ReadPrinterNameConfig()
        {
            return true;
        }
    }
}
