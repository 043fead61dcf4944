/*
 * Holds the serial-port and protocol settings for an electronic scale in static fields behind
 * properties, and loads them from an XML file. ReadeWeighterConfig reads each child element of the
 * file's root and passes its name and trimmed text to ConfigItem.Set against this type. It stops
 * at the first element that Set rejects. InitConfig caches a successful load, so later calls skip
 * the file unless a refresh is asked for. GetWeightType derives the scale kind from the loaded
 * output mode, so it means little before a load.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Xml;
using Utility;
using System.Runtime.CompilerServices;

namespace SystemConfignamespace
{
	/// <summary>
	/// 连接电子称硬件设备的配置，需要之前做XML配置
	/// </summary>
	public static class EWeightConfig
	{
        /// <summary>
        /// No field stores this; GetWeightType derives it from the output mode each time it is
        /// asked.
        /// </summary>
        public enum WeighterType
        {
            JapanWeighter,  //日本电子称
            ChinaWeighter   //中国电子称
        }

        /// <summary>
        /// Becomes true only after every element of the file was accepted. A failed or partial load
        /// leaves it as it was, so the next call reads the file again. Being public, setting it
        /// false from outside also forces a reload.
        /// </summary>
        public static bool InitConfig;

        /// <summary>
        /// 电子称的 XML 配置文件（程序目录下的 EWeightConfig.xml），根元素下每个子元素是一个同名属性的值
        /// </summary>
        public static string ConfigFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EWeightConfig.xml");

        private static string portName;

        private static int baudRate;

        private static int dataBit;

        /// <summary>
        /// Uses the System.IO.Ports Parity enum directly, so the XML text must convert to one of
        /// its member names or values.
        /// </summary>
        private static Parity parity;

        /// <summary>
        /// Kept as a double (1, 1.5, 2 per the summary) rather than the System.IO.Ports.StopBits
        /// enum, so whatever opens the port has to map it.
        /// </summary>
        private static double stopBits;

        private static int eweightOutMode;

        /// <summary>
        /// This and the next three commands are single bytes; turning the XML text into a byte is
        /// left to ConfigItem.Set.
        /// </summary>
        private static byte preCtrl;

        private static byte handCtrl;

        private static byte cmdCtrl;

        private static byte lastCtrl;

        private static bool enterChar;

        private static int samplingPeriod;

        private static int weightPrecision;



		public static string PortName
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return portName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                portName = value;
            }
        }

		public static int BaudRate
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
                return baudRate;
			}
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                baudRate = value;
			}
		}
		/// <summary>
		/// 数据位：默认是8位
		/// </summary>
		public static int DataBit
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
                return dataBit;
			}
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                dataBit = value;
			}
		}
		/// <summary>
		/// 校验
		/// </summary>
		public static Parity Parity
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
                return parity;
			}
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                parity = value;
			}
		}
		/// <summary>
		/// 停止位：OneHalf = 1.5位，代表1.5位；One = 1位；Two = 2位。
		/// </summary>
		public static double StopBits
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
                return stopBits;
			}
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                stopBits = value;
			}
		}

		/// <summary>
		/// 电子秤输出模式 1:连续模式、2:手动模式、3:命令模式
		/// </summary>
		public static int EweightOutMode
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
                return eweightOutMode;
			}
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                eweightOutMode = value;
			}
		}

		/// <summary>
		/// 初始化指令(连续模式下有用)
		/// </summary>
		public static byte PreCtrl
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
                return preCtrl;
			}
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                preCtrl = value;
			}
		}
		/// <summary>
		/// 手动模式指令（手动模式下有用） 
		/// </summary>
		public static byte HandCtrl
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
                return handCtrl;
			}
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                handCtrl = value;
			}
		}

		/// <summary>
		/// 命令(命令模式下有用)
		/// </summary>
		public static byte CmdCtrl
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
                return cmdCtrl;
			}
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                cmdCtrl = value;
			}
		}

		/// <summary>
		/// 结束命令(连续或手动模式下有用)
		/// </summary>
		public static byte LastCtrl
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
                return lastCtrl;
			}
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                lastCtrl = value;
			}
		}

		/// <summary>
		/// 电子称是否需要增加\r，每个设备都要确认后确定此值。
		/// </summary>
		public static bool EnterChar
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return enterChar;
			}
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                enterChar = value;
			}
		}

		/// <summary>
		/// 采样周期，一般小于500ms就可以了
		/// </summary>
		public static int SamplingPeriod
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
                return samplingPeriod;
			}
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                samplingPeriod = value;
			}
		}

		public static int WeightPrecision
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
                return weightPrecision;
			}
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                weightPrecision = value;
			}
		}

        /// <summary>
        /// Until a load sets the mode it is 0, and 0 is not 3, so this returns ChinaWeighter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static WeighterType GetWeightType()
		{
            return GetWeightType(EweightOutMode);
		}

        /// <summary>
        /// Only the value 3 gives JapanWeighter; 1, 2 and any out-of-range value such as 0 or 4
        /// give ChinaWeighter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static WeighterType GetWeightType(int eweightOutMode)
		{
            // 命令模式（3）是问一次答一次的日本电子称，连续与手动模式是中国电子称
            return eweightOutMode == 3 ? WeighterType.JapanWeighter : WeighterType.ChinaWeighter;
		}

        /// <summary>
        /// Returns true with a null message when settings are loaded or already cached. Otherwise
        /// it returns false, and strOutMsg holds the unknown item name or the exception text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static bool ReadeWeighterConfig(bool bRefreshConfig, out string strOutMsg)
		{
			strOutMsg = null;
			// A cached load is reused unless bRefreshConfig asks for a re-read.
			if (InitConfig && !bRefreshConfig)
			{
				return true;
			}
			try
			{
				XmlDocument doc = new XmlDocument();
				// A missing or malformed file throws here and ends up in the catch below.
				doc.Load(ConfigFile);
				foreach (XmlNode node in doc.DocumentElement.ChildNodes)
				{
					// Comments, whitespace and other non-element nodes are skipped; only element
					// names reach Set, with surrounding spaces trimmed from the text.
					if (node is XmlElement && !ConfigItem.Set(typeof(EWeightConfig), node.Name, node.InnerText.Trim()))
					{
						strOutMsg = "电子称配置没有此项：" + node.Name;
						// Items set before the rejected one keep their new values even though
						// false is returned.
						return false;
					}
				}
				InitConfig = true;
			}
			catch (Exception ex)
			{
				strOutMsg = ex.Message;
				Log.Error("EWeightConfig", "ReadeWeighterConfig:" + ex.Message);
				return false;
			}
			return true;
		}
	}
}
