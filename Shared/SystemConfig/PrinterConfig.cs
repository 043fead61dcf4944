/*
 * Holds four printer names in static fields and fills them from the local config file.
 * ReadPrinterNameConfig offers every key/value pair from that file to ConfigItem.Set for this
 * type. It then copies DefaultPrintName into any of the other three names left empty.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Utility;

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
                return defaultPrintName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                defaultPrintName = value;
            }
        }
        
        public static string LabelPrinterName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return labelPrinterName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                labelPrinterName = value;
            }
        }
        
        public static string SalePrinterName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return salePrinterName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                salePrinterName = value;
            }
        }
        
        public static string ReportPrinterName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return reportPrinterName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                reportPrinterName = value;
            }
        }

        /// <summary>
        /// 读取打印配置选项。
        /// 本机配置文件里的 DefaultPrintName、LabelPrinterName、SalePrinterName、ReportPrinterName；没有单独设置的用缺省打印机
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ReadPrinterNameConfig()
        {
            try
            {
                // Set's result is ignored, so keys with no matching property here do not stop the
                // loop. A name missing from the file keeps whatever an earlier call left in it.
                foreach (KeyValuePair<string, string> item in ConfigItem.ReadFile(SystemConfig.LocalConfigFile))
                {
                    ConfigItem.Set(typeof(PrinterConfig), item.Key, item.Value);
                }
                // These fallbacks must run after the loop so the file's default is known. Example:
                // with DefaultPrintName=P1 and LabelPrinterName=L1 in the file, label stays L1
                // while sale and report become P1. If the default is empty too, all three stay
                // empty or null.
                if (string.IsNullOrEmpty(LabelPrinterName)) LabelPrinterName = DefaultPrintName;
                if (string.IsNullOrEmpty(SalePrinterName)) SalePrinterName = DefaultPrintName;
                if (string.IsNullOrEmpty(ReportPrinterName)) ReportPrinterName = DefaultPrintName;
            }
            catch (Exception ex)
            {
                // Returns false when reading the file fails, but names set before the failure are
                // kept.
                Log.Error("PrinterConfig", "ReadPrinterNameConfig:" + ex.Message);
                return false;
            }
            return true;
        }
    }
}
