/*
 * Holds four on/off platform feature switches, read from the database table sysconfig.
 * GetFuncConfig queries every name/value row and offers each pair to ConfigItem.Set for this type.
 * Rows whose name matches no property are passed along like the rest, and Set's result is not
 * checked.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using Database;
using Utility;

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
                return allowjrEnable;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                allowjrEnable = value;
            }
        }
        public static bool WareInDbEnable
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return wareInDbEnable;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                wareInDbEnable = value;
            }
        }
        public static bool SaleDataEnable
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return saleDataEnable;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                saleDataEnable = value;
            }
        }
        public static bool WareOrder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return wareOrder;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                wareOrder = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetFuncConfig(out string strOutMsg)
        {
            strOutMsg = null;
            try
            {
                // 数据库设置表里与本类属性同名的行
                foreach (DataRow row in SqlDB.ExecuteDataTable("SELECT name, value FROM sysconfig").Rows)
                {
                    // A NULL value in the table becomes an empty string through Convert.ToString,
                    // so Set receives "" rather than null.
                    ConfigItem.Set(typeof(SoftFuncConfig), Convert.ToString(row["name"]), Convert.ToString(row["value"]));
                }
            }
            catch (Exception ex)
            {
                // A failed query or a failure inside Set leaves the switches set so far changed
                // and returns false with the exception text.
                strOutMsg = ex.Message;
                Log.Error("SoftFuncConfig", "GetFuncConfig:" + ex.Message);
                return false;
            }
            return true;
        }
    }
}
