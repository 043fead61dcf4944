using System.IO.Ports;
using System.Runtime.CompilerServices;

namespace SystemConfignamespace
{
	/// <summary>
	/// 连接电子称硬件设备的配置，需要之前做XML配置
	/// </summary>
	public static class EWeightConfig
	{
        public enum WeighterType
        {
            JapanWeighter,  //日本电子称
            ChinaWeighter   //中国电子称
        }

        public static bool InitConfig;

        private static string portName;

        private static int baudRate;

        private static int dataBit;

        private static Parity parity;

        private static double stopBits;

        private static int eweightOutMode;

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
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

		public static int BaudRate
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
                return 0;
			}
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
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
                return 0;
			}
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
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
                return default(Parity);
			}
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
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
                return 0;
			}
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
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
                return 0;
			}
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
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
                return 0;
			}
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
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
                return 0;
			}
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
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
                return 0;
			}
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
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
                return 0;
			}
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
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
				return true;
			}
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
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
                return 0;
			}
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
			}
		}

		public static int WeightPrecision
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
                return 0;
			}
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
			}
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
		public static WeighterType GetWeightType()
		{
            return default(WeighterType);
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
		public static WeighterType GetWeightType(int eweightOutMode)
		{
            return default(WeighterType);
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
		public static bool ReadeWeighterConfig(bool bRefreshConfig, out string strOutMsg)
		{
			strOutMsg = null;
			return true;
		}
	}
}
