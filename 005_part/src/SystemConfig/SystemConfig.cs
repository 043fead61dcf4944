using System;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Management;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Data;
namespace SystemConfignamespace
{
	public static class SystemConfig
	{
		public static byte initstate
		{
			get { return 0; }
			set { }
		}
		public static string unittype
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
			set { }
		}
		public static string shopcode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
			set { }
		}
		public static byte precision
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return 0; }
			set { }
		}
		public static string serverip
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
			set { }
		}
		public static string ip
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
			set { }
		}
		public static string serverport
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
			set { }
		}
		public static byte registerflag
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return 0; }
			set { }
		}
		public static string companyname
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
			set { }
		}
		public static string goldprecisionF0;
		public static byte vipbirthday
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return 0; }
			set { }
		}
		public static string imagesavepath
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
			set { }
		}
		public static bool initflag
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return true; }
			set { }
		}
		public static string connectpasswd
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
			set { }
		}
		public static string verifycode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
			set { }
		}
		public static string registerdate
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
			set { }
		}
		public static int usernumber
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return 0; }
			set { }
		}
		public static byte saleprecision
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return 0; }
			set { }
		}
		public static string saleprecisionF2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
			set { }
		}
		public static byte buyprecision
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return 0; }
			set { }
		}
		public static string buyprecisionF2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
			set { }
		}
		public static byte printsalebill
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return 0; }
			set { }
		}
		public static byte inputpos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return 0; }
			set { }
		}
		public static bool autodisplaytip
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return true; }
			set { }
		}
		public static byte imagenameformat
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return 0; }
			set { }
		}


		public static byte warehasin
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return 0; }
			set { }
		}


		public static int cmdvaliddays
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return 0; }
			set { }
		}


		public static byte leftweightflag
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return 0; }
			set { }
		}
		public static string productno
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
			set { }
		}
		public static double validmonth
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return 0d; }
			set { }
		}
		public static string rundate
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
			set { }
		}
		public static string managershopcode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
			set { }
		}
		public static string LastLoginUser
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
			set { }
		}
		public static string Version
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
			set { }
		}
		public static bool netmode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return true; }
			set { }
		}
		public static string dbversion
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
			set { }
		}

		public static string dbtype
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
			set { }
		}
		public static int appnumber
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return 0; }
			set { }
		}
		public static bool autobackup
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return true; }
			set { }
		}
		public static string dbbackpath
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
			set { }
		}
		public static string workmode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
			set { }
		}
		public static bool bcmode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return true; }
			set { }
		}
		public static string jbtime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
			set { }
		}
		public static string updatepackagename
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
			set { }
		}
		public static int autocodenum
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return 0; }
			set { }
		}
		public static int weightprecision
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return 0; }
			set { }
		}
		public static string WeightFormat
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
			set { }
		}
		public static string weightformat
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
			set { }
		}
		public static string localip
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
			set { }
		}
		public static string mac
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
			set { }
		}
		public static string subnetMask
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
			set { }
		}
		public static string BroadcastIP
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
			set { }
		}
		public static string IPGateway
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
			set { }
		}
		public static int dbdelmonths
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return 0; }
			set { }
		}
		public static byte producttype
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return 0; }
			set { }
		}
		public static byte displaygoldprice
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return 0; }
			set { }
		}
		public static string servicedate
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
			set { }
		}
		public static int SalebilldetailPrint
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return 0; }
			set { }
		}
		public static string fileserverport
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
			set { }
		}
		public static int zjunit
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return 0; }
			set { }
		}
		public static string systemtime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
			set { }
		}
		public static int Docking
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return 0; }
			set { }
		}
		public static int codemode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return 0; }
			set { }
		}
		public static bool IsPlaySound
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return true; }
			set { }
		}
		public static bool auto2offline
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return true; }
			set { }
		}
		public static bool limitcode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return true; }
			set { }
		}
		public static bool licensemode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return true; }
			set { }
		}
		public static string lp
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
			set { }
		}
		public static DateTime backupdate
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return default(DateTime); }
			set { }
		}
		public static int backupcycle
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return 0; }
			set { }
		}
		public static DateTime lastonlinetime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return default(DateTime); }
			set { }
		}
		public static int allowjr
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return 0; }
			set { }
		}
		public static int shopnetmode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return 0; }
			set { }
		}
		public static string dnsname
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
			set { }
		}
		public static bool autosynctime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return true; }
			set { }
		}
		public const int MaxWeightPrecision = 5;
		public const int MaxMoneyPrecision = 2;
		public static string tryusedate;
		public static string QueryShop;
		public static string ShopServerIp;
		public static bool smsbyshop;
		public static bool smscurday;
		public static int hidepercent;
		public static bool IsVerifyConfig;
		public static int jgspricemode;
		public static int uuid;
		public static string action;
		public static int deldays;
		public static bool printpreview;
		public static bool checkkiller;
		public static string webport;
		public static int syncinterval;
		public static string shopid;
		public static byte surerk;
		public static byte suredb;
		public static bool billaudit;
		public static bool forceupdate;
		public static string guid;
		public static bool canqk;
		public static bool zerosale;
		public static double dpi;
		public static bool tipdpi;
		public static bool enableaudit;
		public static string updatefilemd5;
		public static bool saleaudit;
		public static bool dbaudit;
		public static string autowarecode;
		public static bool needchecksum;
		public static bool hidemenu;
		public static bool supperauth;
		public static bool amount1as1code;
		public static bool onecardpass;
		public static string guid4uuid;
		public static string tid;
		public static string secretkey;
		public static int shopnum;
		public static bool O2OIsSync;
		public static bool IsSamePicPath;
		public static int MoneyPrecision;
		public static int ConvertMode;
		private static string[] captionSet1;
		private static string[] captionSet2;
		private static string cachedText1;
		private static string cachedText2;
		private static byte _initstate;
		private static string _unittype;
		private static string _shopcode;
		private static byte _precision;
		private static string _serverip;
		private static string _ip;
		private static string _serverport;
		private static byte _registerflag;
		private static string _companyname;
		private static byte _vipbirthday;
		private static string _imagesavepath;
		private static bool _initflag;
		private static string _connectpasswd;
		private static string _verifycode;
		private static string _registerdate;
		private static int _usernumber;
		private static byte _saleprecision;
		private static string _saleprecisionF2;
		private static byte _buyprecision;
		private static string _buyprecisionF2;
		private static byte _printsalebill;
		private static byte _inputpos;
		private static bool _autodisplaytip;
		private static byte _imagenameformat;
		private static byte _warehasin;
		private static int _cmdvaliddays;
		private static byte _leftweightflag;
		private static string _productno;
		private static double _validmonth;
		private static string _rundate;
		private static string _managershopcode;
		private static string _LastLoginUser;
		private static string _Version;
		private static bool _netmode;
		private static string _dbversion;
		private static string _dbtype;
		private static int _appnumber;
		private static bool _autobackup;
		private static string _dbbackpath;
		private static string _workmode;
		private static bool _bcmode;
		private static string _jbtime;
		private static string _updatepackagename;
		private static int _autocodenum;
		private static int _weightprecision;
		private static string _WeightFormat;
		private static string _weightformat;
		private static string _localip;
		private static string _mac;
		private static string _subnetMask;
		private static string _BroadcastIP;
		private static string _IPGateway;
		private static int _dbdelmonths;
		private static byte _producttype;
		private static byte _displaygoldprice;
		private static string _servicedate;
		private static int _SalebilldetailPrint;
		private static string _fileserverport;
		private static int _zjunit;
		private static string _systemtime;
		private static int _Docking;
		private static int _codemode;
		private static bool _IsPlaySound;
		private static bool _auto2offline;
		private static bool _limitcode;
		private static bool _licensemode;
		private static string _lp;
		private static DateTime _backupdate;
		private static int _backupcycle;
		private static DateTime _lastonlinetime;
		private static int _allowjr;
		private static int _shopnetmode;
		private static string _dnsname;
		private static bool _autosynctime;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string MakeWareQr4Url(string warecode)
		{
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool IsDockingMdi()
		{
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool ShopIsOnlineMode()
		{
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void InitQueryShop()
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool AppIsEnable()
		{
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool ServiceIsOut(out int outdays)
		{
			outdays = 0;
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool IsManager(string strshopcode)
		{
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool WxIsOpen()
		{
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool InitO2OIsSync()
		{
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool IsNetVersion()
		{
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static DataTable GetSmsConfig(out string strErrMsg)
		{
			strErrMsg = null;
			try
			{
				return Database.SqlDB.ExecuteDataTable("SELECT account, password FROM SmsConfig");
			}
			catch (Exception ex)
			{
				strErrMsg = ex.Message;
				Utility.Log.Error("SystemConfig", "GetSmsConfig:" + ex.Message);
			}
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void ReadSysConfig4Localhost()
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool ReadSysConfig(out string strErrMsg)
		{
			strErrMsg = null;
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string GetVerInfo(string softver, string dbver)
		{
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool UpdateVersion(string softver, string dbver, out string strErrMsg)
		{
			strErrMsg = null;
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void HideOrDelSaleData(string thisday = "")
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool UpdateVersion(double version)
		{
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool UpdateSoftVersion(string newSoftVersion, string newDbVersion, string strMd5MachineId)
		{
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool DoCmd(string cmdclass, string cmdparam, out string strErrMsg)
		{
			strErrMsg = null;
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string GetConfigItemValue4Localhost(string name, out string strErrMsg)
		{
			strErrMsg = null;
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool WriteConfigItemValue4Localhost(string strConfigInfo, out string strErrMsg)
		{
			strErrMsg = null;
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void ReadSaaSConfig()
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool WriteSaaSConfig(string tenantid)
		{
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool WriteTenantConfig(string strConfigInfo)
		{
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void InitImageSavePath()
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string ImageSavePath()
		{
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string eSalebillPicPath()
		{
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string ImageSavePath(string tenantid)
		{
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool SendUpCmd(string cmdclass, string cmdparam, out string strOutMsg)
		{
			strOutMsg = null;
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string GetDbLastVer()
		{
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool GetNetConfig(out string strOutMsg)
		{
			strOutMsg = null;
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string ToMoney4Yuan(double money, string precision = "F2")
		{
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string ToSale(double saleprice)
		{
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string ToCost(double costprice)
		{
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static double ToSale2(double saleprice)
		{
			return 0d;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static int ToInt4L5I(double fnum)
		{
			return 0;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static double ToCost2(double costprice)
		{
			return 0d;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void ToMoney4Yuan(ref double money)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string ToWeightPrecision(string weight)
		{
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string ToWeightPrecision(double dweight)
		{
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static double ToMaxWeightPrecision(double dweight)
		{
			return 0d;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string ToMaxWeightPrecision(string strWeight)
		{
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool IsTrialVersion()
		{
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool IsZVersion()
		{
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool ProfessionalEdition()
		{
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool EnterpriseEdition()
		{
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool AdvancedEdition()
		{
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool CustomEdition()
		{
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string GetProductEdition()
		{
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string GetProductEdition4English()
		{
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool autobackdb4sql()
		{
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool autobackdb4sqlV2(bool isFullBackup = true)
		{
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool autoClearData()
		{
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool autoBackupSqlServer2008()
		{
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool AutoClearHistoryData()
		{
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void AutoBackupData()
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool ForceBackupDb()
		{
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool SetConfigInfoLocal(string strMethodParam, out string strOutMsg)
		{
			strOutMsg = null;
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool SaveWarecode(string warecode, out string strOutMsg)
		{
			strOutMsg = null;
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool autoBackupDb(string dbDirty)
		{
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static SystemConfig()
		{
			Startup.StartupInitializer.PrepareState();
			SystemConfig.goldprecisionF0 = ResourceStrings.StringLookupHelper.l8Ss7KVMo6(5940);
			SystemConfig.tryusedate = ResourceStrings.StringLookupHelper.l8Ss7KVMo6(2594);
			SystemConfig.QueryShop = "";
			SystemConfig.ShopServerIp = ResourceStrings.StringLookupHelper.l8Ss7KVMo6(2728);
			SystemConfig.smsbyshop = false;
			SystemConfig.smscurday = true;
			SystemConfig.hidepercent = 0;
			SystemConfig.IsVerifyConfig = true;
			SystemConfig.jgspricemode = 1;
			SystemConfig.uuid = 0;
			SystemConfig.action = ResourceStrings.StringLookupHelper.l8Ss7KVMo6(5948);
			SystemConfig.deldays = 45;
			SystemConfig.printpreview = false;
			SystemConfig.checkkiller = false;
			SystemConfig.webport = ResourceStrings.StringLookupHelper.l8Ss7KVMo6(5960);
			SystemConfig.syncinterval = 60;
			SystemConfig.shopid = "";
			SystemConfig.surerk = 1;
			SystemConfig.suredb = 1;
			SystemConfig.billaudit = false;
			SystemConfig.forceupdate = true;
			SystemConfig.canqk = false;
			SystemConfig.zerosale = false;
			SystemConfig.dpi = 96.0;
			SystemConfig.tipdpi = false;
			SystemConfig.enableaudit = false;
			SystemConfig.saleaudit = false;
			SystemConfig.dbaudit = false;
			SystemConfig.autowarecode = "";
			SystemConfig.needchecksum = true;
			SystemConfig.hidemenu = false;
			SystemConfig.supperauth = false;
			SystemConfig.amount1as1code = true;
			SystemConfig.onecardpass = true;
			SystemConfig.shopnum = 0;
			SystemConfig.O2OIsSync = false;
			SystemConfig.IsSamePicPath = true;
			SystemConfig.MoneyPrecision = 0;
			SystemConfig.ConvertMode = 1;
			string[] o = new string[5];
			o[0] = ResourceStrings.StringLookupHelper.l8Ss7KVMo6(5972);
			o[1] = ResourceStrings.StringLookupHelper.l8Ss7KVMo6(5980);
			o[2] = ResourceStrings.StringLookupHelper.l8Ss7KVMo6(5990);
			o[3] = ResourceStrings.StringLookupHelper.l8Ss7KVMo6(6000);
			o[4] = ResourceStrings.StringLookupHelper.l8Ss7KVMo6(6010);
			SystemConfig.captionSet1 = o;
			string[] u = new string[5];
			u[0] = ResourceStrings.StringLookupHelper.l8Ss7KVMo6(6020);
			u[1] = ResourceStrings.StringLookupHelper.l8Ss7KVMo6(6026);
			u[2] = ResourceStrings.StringLookupHelper.l8Ss7KVMo6(6032);
			u[3] = ResourceStrings.StringLookupHelper.l8Ss7KVMo6(6038);
			u[4] = ResourceStrings.StringLookupHelper.l8Ss7KVMo6(6044);
			SystemConfig.captionSet2 = u;
			SystemConfig.cachedText1 = "";
			SystemConfig.cachedText2 = "";
		}
	}
}
