/*
 * Holds the program's settings as static members of one class and loads them from two places: a
 * name=value file beside the executable, and the sysconfig table in the SQLite database. Both
 * sources go through ConfigItem.Set, keyed by setting name. Formatting helpers round through
 * decimal with midpoints going away from zero, capping the digits at the configured and maximum
 * precisions. Other methods write settings back, pick the IPv4 adapter, create image folders, back
 * up the database with VACUUM INTO and delete aged rows. The static constructor calls
 * Startup.StartupInitializer.PrepareState and assigns defaults before any member is first used;
 * loading from the file or table then overwrites those defaults.
 */
using System;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Management;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Data;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using Database;
using Utility;
namespace SystemConfignamespace
{
	/// <summary>
	/// The keys written and read here (Version, dbversion, autowarecode, backupdate, tid,
	/// secretkey, guid4uuid) match member names of this class. Renaming a member therefore also
	/// means changing the stored key it is loaded from.
	/// </summary>
	public static class SystemConfig
	{
		public static byte initstate
		{
			get { return _initstate; }
			set { _initstate = value; }
		}
		public static string unittype
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _unittype; }
			set { _unittype = value; }
		}
		public static string shopcode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _shopcode; }
			set { _shopcode = value; }
		}
		public static byte precision
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _precision; }
			set { _precision = value; }
		}
		public static string serverip
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _serverip; }
			set { _serverip = value; }
		}
		public static string ip
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _ip; }
			set { _ip = value; }
		}
		public static string serverport
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _serverport; }
			set { _serverport = value; }
		}
		public static byte registerflag
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _registerflag; }
			set { _registerflag = value; }
		}
		public static string companyname
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _companyname; }
			set { _companyname = value; }
		}
		public static string goldprecisionF0;
		public static byte vipbirthday
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _vipbirthday; }
			set { _vipbirthday = value; }
		}
		public static string imagesavepath
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _imagesavepath; }
			set { _imagesavepath = value; }
		}
		public static bool initflag
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _initflag; }
			set { _initflag = value; }
		}
		public static string connectpasswd
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _connectpasswd; }
			set { _connectpasswd = value; }
		}
		public static string verifycode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _verifycode; }
			set { _verifycode = value; }
		}
		public static string registerdate
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _registerdate; }
			set { _registerdate = value; }
		}
		public static int usernumber
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _usernumber; }
			set { _usernumber = value; }
		}
		public static byte saleprecision
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _saleprecision; }
			set { _saleprecision = value; }
		}
		/// <summary>
		/// Format string derived from saleprecision by ReadSysConfig after each load. For example,
		/// saleprecision 2 gives "F2", so a value set here directly is replaced on the next
		/// successful load.
		/// </summary>
		public static string saleprecisionF2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _saleprecisionF2; }
			set { _saleprecisionF2 = value; }
		}
		public static byte buyprecision
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _buyprecision; }
			set { _buyprecision = value; }
		}
		/// <summary>
		/// Derived the same way from buyprecision by ReadSysConfig; buyprecision 3 gives "F3".
		/// </summary>
		public static string buyprecisionF2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _buyprecisionF2; }
			set { _buyprecisionF2 = value; }
		}
		public static byte printsalebill
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _printsalebill; }
			set { _printsalebill = value; }
		}
		public static byte inputpos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _inputpos; }
			set { _inputpos = value; }
		}
		public static bool autodisplaytip
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _autodisplaytip; }
			set { _autodisplaytip = value; }
		}
		public static byte imagenameformat
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _imagenameformat; }
			set { _imagenameformat = value; }
		}


		public static byte warehasin
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _warehasin; }
			set { _warehasin = value; }
		}


		public static int cmdvaliddays
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _cmdvaliddays; }
			set { _cmdvaliddays = value; }
		}


		public static byte leftweightflag
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _leftweightflag; }
			set { _leftweightflag = value; }
		}
		public static string productno
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _productno; }
			set { _productno = value; }
		}
		public static double validmonth
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _validmonth; }
			set { _validmonth = value; }
		}
		public static string rundate
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _rundate; }
			set { _rundate = value; }
		}
		/// <summary>
		/// IsManager compares shop codes against this value with an ordinal, case-sensitive match.
		/// </summary>
		public static string managershopcode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _managershopcode; }
			set { _managershopcode = value; }
		}
		public static string LastLoginUser
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _LastLoginUser; }
			set { _LastLoginUser = value; }
		}
		public static string Version
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _Version; }
			set { _Version = value; }
		}
		public static bool netmode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _netmode; }
			set { _netmode = value; }
		}
		public static string dbversion
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _dbversion; }
			set { _dbversion = value; }
		}

		public static string dbtype
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _dbtype; }
			set { _dbtype = value; }
		}
		public static int appnumber
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _appnumber; }
			set { _appnumber = value; }
		}
		/// <summary>
		/// AutoBackupData does nothing while this is false, whatever backupdate and backupcycle
		/// say.
		/// </summary>
		public static bool autobackup
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _autobackup; }
			set { _autobackup = value; }
		}
		/// <summary>
		/// Backup folder used by the automatic and forced backups. When it is empty, BackupDb falls
		/// back to a dbbackup folder in the program directory.
		/// </summary>
		public static string dbbackpath
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _dbbackpath; }
			set { _dbbackpath = value; }
		}
		public static string workmode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _workmode; }
			set { _workmode = value; }
		}
		public static bool bcmode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _bcmode; }
			set { _bcmode = value; }
		}
		public static string jbtime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _jbtime; }
			set { _jbtime = value; }
		}
		public static string updatepackagename
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _updatepackagename; }
			set { _updatepackagename = value; }
		}
		public static int autocodenum
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _autocodenum; }
			set { _autocodenum = value; }
		}
		/// <summary>
		/// Number of weight decimals. ToWeightPrecision clamps it to 0..MaxWeightPrecision, so 8
		/// acts as 5 and -1 acts as 0.
		/// </summary>
		public static int weightprecision
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _weightprecision; }
			set { _weightprecision = value; }
		}
		/// <summary>
		/// Separate from weightformat below: the two names differ only in letter case and each
		/// member keeps its own value.
		/// </summary>
		public static string WeightFormat
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _WeightFormat; }
			set { _WeightFormat = value; }
		}
		public static string weightformat
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _weightformat; }
			set { _weightformat = value; }
		}
		/// <summary>
		/// GetNetConfig fills this and the four members after it from the adapter it selects. It
		/// resets the gateway to empty when that adapter has no IPv4 gateway.
		/// </summary>
		public static string localip
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _localip; }
			set { _localip = value; }
		}
		public static string mac
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _mac; }
			set { _mac = value; }
		}
		public static string subnetMask
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _subnetMask; }
			set { _subnetMask = value; }
		}
		public static string BroadcastIP
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _BroadcastIP; }
			set { _BroadcastIP = value; }
		}
		public static string IPGateway
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _IPGateway; }
			set { _IPGateway = value; }
		}
		/// <summary>
		/// Age limit in months for autoClearData. Zero or a negative value makes that method return
		/// true without deleting anything.
		/// </summary>
		public static int dbdelmonths
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _dbdelmonths; }
			set { _dbdelmonths = value; }
		}
		public static byte producttype
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _producttype; }
			set { _producttype = value; }
		}
		public static byte displaygoldprice
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _displaygoldprice; }
			set { _displaygoldprice = value; }
		}
		public static string servicedate
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _servicedate; }
			set { _servicedate = value; }
		}
		public static int SalebilldetailPrint
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _SalebilldetailPrint; }
			set { _SalebilldetailPrint = value; }
		}
		public static string fileserverport
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _fileserverport; }
			set { _fileserverport = value; }
		}
		public static int zjunit
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _zjunit; }
			set { _zjunit = value; }
		}
		public static string systemtime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _systemtime; }
			set { _systemtime = value; }
		}
		/// <summary>
		/// IsDockingMdi treats any nonzero value as true, so 1 and 2 behave the same.
		/// </summary>
		public static int Docking
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _Docking; }
			set { _Docking = value; }
		}
		public static int codemode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _codemode; }
			set { _codemode = value; }
		}
		public static bool IsPlaySound
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _IsPlaySound; }
			set { _IsPlaySound = value; }
		}
		public static bool auto2offline
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _auto2offline; }
			set { _auto2offline = value; }
		}
		public static bool limitcode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _limitcode; }
			set { _limitcode = value; }
		}
		public static bool licensemode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _licensemode; }
			set { _licensemode = value; }
		}
		public static string lp
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _lp; }
			set { _lp = value; }
		}
		/// <summary>
		/// Set by BackupDb only after a backup succeeds. AutoBackupData adds backupcycle days to it
		/// to decide when the next backup is due. Until it is loaded or set, it holds
		/// DateTime.MinValue, so the first check finds a backup due.
		/// </summary>
		public static DateTime backupdate
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _backupdate; }
			set { _backupdate = value; }
		}
		public static int backupcycle
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _backupcycle; }
			set { _backupcycle = value; }
		}
		public static DateTime lastonlinetime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _lastonlinetime; }
			set { _lastonlinetime = value; }
		}
		public static int allowjr
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _allowjr; }
			set { _allowjr = value; }
		}
		/// <summary>
		/// ShopIsOnlineMode is true only for exactly 1; 0, 2 or any other value reads as not
		/// online.
		/// </summary>
		public static int shopnetmode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _shopnetmode; }
			set { _shopnetmode = value; }
		}
		/// <summary>
		/// When non-empty, MakeWareQr4Url uses this as the host instead of serverip.
		/// </summary>
		public static string dnsname
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _dnsname; }
			set { _dnsname = value; }
		}
		public static bool autosynctime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _autosynctime; }
			set { _autosynctime = value; }
		}
		/// <summary>
		/// 本机配置文件（每行 名称=值）：本机的地址、端口、打印机、租户等设置
		/// </summary>
		public static string LocalConfigFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.Localhost");
		/// <summary>
		/// Upper bound on weight decimals. ToWeightPrecision clamps to it, and ToMaxWeightPrecision
		/// always rounds to this many digits.
		/// </summary>
		public const int MaxWeightPrecision = 5;
		/// <summary>
		/// Cap on money decimals for both ToMoney4Yuan overloads. A requested "F4" still rounds to
		/// 2 places, then prints 4 digits.
		/// </summary>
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
		/// <summary>
		/// Port inserted unescaped into the ware URL; its starting value comes from the static
		/// constructor.
		/// </summary>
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
		/// <summary>
		/// Defaults to true in the static constructor, so ImageSavePath(tenantid) returns the
		/// shared folder unless this is set false.
		/// </summary>
		public static bool IsSamePicPath;
		/// <summary>
		/// Digit count for the ref overload of ToMoney4Yuan. It starts at 0, so until it is changed
		/// 12.5 rounds to 13.
		/// </summary>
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
			string host = string.IsNullOrEmpty(dnsname) ? serverip : dnsname;
			return "http://" + host + ":" + webport + "/ware?shopcode=" + Uri.EscapeDataString(shopcode ?? "") + "&warecode=" + Uri.EscapeDataString(warecode ?? "");
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool IsDockingMdi()
		{
			return Docking != 0;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool ShopIsOnlineMode()
		{
			return shopnetmode == 1;
		}

		/// <summary>
		/// Call after shopcode and managershopcode are loaded; otherwise QueryShop reflects their
		/// defaults. The manager shop gets an empty QueryShop, and every other shop gets its own
		/// code.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void InitQueryShop()
		{
			QueryShop = IsManager(shopcode) ? "" : shopcode;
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

		/// <summary>
		/// The null/empty check comes first so that an empty shop code never matches an empty
		/// managershopcode.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool IsManager(string strshopcode)
		{
			return !string.IsNullOrEmpty(strshopcode) && strshopcode == managershopcode;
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

		/// <summary>
		/// Returns the smsconfig rows, with strErrMsg null, on success. On any exception it returns
		/// null and carries the message in strErrMsg as well as logging it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static DataTable GetSmsConfig(out string strErrMsg)
		{
			strErrMsg = null;
			try
			{
				return SqlDB.ExecuteDataTable("SELECT account, password FROM smsconfig");
			}
			catch (Exception ex)
			{
				strErrMsg = ex.Message;
				Log.Error("SystemConfig", "GetSmsConfig:" + ex.Message);
			}
			return null;
		}

		/// <summary>
		/// Rereads the local file and applies every pair in it. Failures are only printed and
		/// logged, so callers get no result. If ConfigItem.Set throws partway through, the pairs
		/// applied before it stay in effect.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void ReadSysConfig4Localhost()
		{
			try
			{
				foreach (KeyValuePair<string, string> item in ConfigItem.ReadFile(LocalConfigFile))
				{
					ConfigItem.Set(typeof(SystemConfig), item.Key, item.Value);
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
				Log.Error("SystemConfig", "ReadSysConfig4Localhost:" + ex.Message);
			}
		}

		/// <summary>
		/// Applies every sysconfig row, then rebuilds the two price format strings. A NULL value
		/// column becomes an empty string through Convert.ToString. If a row fails, earlier rows
		/// stay applied, the format strings keep their old values and the method returns false.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool ReadSysConfig(out string strErrMsg)
		{
			strErrMsg = null;
			try
			{
				foreach (DataRow row in SqlDB.ExecuteDataTable("SELECT name, value FROM sysconfig").Rows)
				{
					ConfigItem.Set(typeof(SystemConfig), Convert.ToString(row["name"]), Convert.ToString(row["value"]));
				}
				// Done after the loop so the strings reflect the precisions just loaded;
				// saleprecision 1 gives "F1".
				saleprecisionF2 = "F" + saleprecision;
				buyprecisionF2 = "F" + buyprecision;
			}
			catch (Exception ex)
			{
				strErrMsg = ex.Message;
				Log.Error("SystemConfig", "ReadSysConfig:" + ex.Message);
				return false;
			}
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string GetVerInfo(string softver, string dbver)
		{
			return "软件版本：" + softver + "  数据库版本：" + dbver;
		}

		/// <summary>
		/// The database is written first, then memory. If the dbversion write throws, the Version
		/// row is already stored but neither in-memory property changes, and the method returns
		/// false with the message.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool UpdateVersion(string softver, string dbver, out string strErrMsg)
		{
			strErrMsg = null;
			try
			{
				WriteSysConfigItem("Version", softver);
				WriteSysConfigItem("dbversion", dbver);
				Version = softver;
				dbversion = dbver;
			}
			catch (Exception ex)
			{
				strErrMsg = ex.Message;
				Log.Error("SystemConfig", "UpdateVersion:" + ex.Message);
				return false;
			}
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void HideOrDelSaleData(string thisday = "")
		{
		}

		/// <summary>
		/// Keeps the current software version and only stores a new database version. The invariant
		/// culture writes 2.5 as "2.5" even where the local culture would write "2,5".
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool UpdateVersion(double version)
		{
			string strErrMsg;
			if (!UpdateVersion(Version, version.ToString(CultureInfo.InvariantCulture), out strErrMsg))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Records the versions against the machine id in sysversion first. INSERT OR REPLACE
		/// replaces a row that conflicts on a unique key. If that insert throws, the method logs
		/// and returns false without touching sysconfig; otherwise it then updates sysconfig and
		/// memory through UpdateVersion.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool UpdateSoftVersion(string newSoftVersion, string newDbVersion, string strMd5MachineId)
		{
			string strErrMsg;
			try
			{
				SqlDB.ExecuteNonQuery("INSERT OR REPLACE INTO sysversion(machineid, softver, dbver, updatetime) VALUES(@p0, @p1, @p2, @p3)",
					strMd5MachineId, newSoftVersion, newDbVersion, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
			}
			catch (Exception ex)
			{
				Log.Error("SystemConfig", "UpdateSoftVersion:" + ex.Message);
				return false;
			}
			if (!UpdateVersion(newSoftVersion, newDbVersion, out strErrMsg))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Passes the command to RemoteClass.ClassCall. On failure, the text ClassCall returns
		/// becomes strErrMsg. On success that text is dropped and strErrMsg stays null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool DoCmd(string cmdclass, string cmdparam, out string strErrMsg)
		{
			strErrMsg = null;
			string strResult;
			if (!new RemoteObjectCall.RemoteClass().ClassCall(cmdclass, cmdparam, "", out strResult))
			{
				strErrMsg = strResult;
				return false;
			}
			return true;
		}

		/// <summary>
		/// Reads the file on every call, so recent writes are seen without reloading. A present key
		/// returns its value, even an empty one. A missing key returns null with a message naming
		/// the key, and an exception returns null with its message.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string GetConfigItemValue4Localhost(string name, out string strErrMsg)
		{
			strErrMsg = null;
			try
			{
				string value;
				if (ConfigItem.ReadFile(LocalConfigFile).TryGetValue(name, out value))
				{
					return value;
				}
				strErrMsg = "本机配置文件没有此项：" + name;
			}
			catch (Exception ex)
			{
				strErrMsg = ex.Message;
				Log.Error("SystemConfig", "GetConfigItemValue4Localhost:" + ex.Message);
			}
			return null;
		}

		/// <summary>
		/// The parsed pairs are applied to memory before the file is written. If WriteFile throws,
		/// the new values are already live but the method returns false.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool WriteConfigItemValue4Localhost(string strConfigInfo, out string strErrMsg)
		{
			strErrMsg = null;
			try
			{
				Dictionary<string, string> items = ConfigItem.Parse(strConfigInfo);
				ConfigItem.SetAll(typeof(SystemConfig), items);
				ConfigItem.WriteFile(LocalConfigFile, items);
			}
			catch (Exception ex)
			{
				strErrMsg = ex.Message;
				Log.Error("SystemConfig", "WriteConfigItemValue4Localhost:" + ex.Message);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Applies only the three tenant keys from the local file. A key missing from the file
		/// leaves the current value unchanged, and errors are only logged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void ReadSaaSConfig()
		{
			try
			{
				Dictionary<string, string> items = ConfigItem.ReadFile(LocalConfigFile);
				foreach (string name in new string[] { "tid", "secretkey", "guid4uuid" })
				{
					if (items.ContainsKey(name))
					{
						ConfigItem.Set(typeof(SystemConfig), name, items[name]);
					}
				}
			}
			catch (Exception ex)
			{
				Log.Error("SystemConfig", "ReadSaaSConfig:" + ex.Message);
			}
		}

		/// <summary>
		/// Wraps the id as a single pair, so tenantid "t01" is written as "tid=t01". This also sets
		/// the tid field in memory.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool WriteSaaSConfig(string tenantid)
		{
			string strErrMsg;
			if (!WriteConfigItemValue4Localhost("tid=" + tenantid, out strErrMsg))
			{
				return false;
			}
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool WriteTenantConfig(string strConfigInfo)
		{
			string strErrMsg;
			if (!WriteConfigItemValue4Localhost(strConfigInfo, out strErrMsg))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Stores the default images folder under the program directory when none is configured, so
		/// later calls keep that path. CreateDirectory does nothing when the folder already exists.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void InitImageSavePath()
		{
			if (string.IsNullOrEmpty(imagesavepath))
			{
				imagesavepath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "images");
			}
			Directory.CreateDirectory(imagesavepath);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string ImageSavePath()
		{
			InitImageSavePath();
			return imagesavepath;
		}

		/// <summary>
		/// Subfolder eSalebill under the image folder, created on each call if missing.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string eSalebillPicPath()
		{
			string path = Path.Combine(ImageSavePath(), "eSalebill");
			Directory.CreateDirectory(path);
			return path;
		}

		/// <summary>
		/// Uses a tenant subfolder only when IsSamePicPath is false and tenantid is non-empty. For
		/// example, tenant "t01" then gives images/t01; any other case returns the shared folder.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string ImageSavePath(string tenantid)
		{
			if (IsSamePicPath || string.IsNullOrEmpty(tenantid))
			{
				return ImageSavePath();
			}
			string path = Path.Combine(ImageSavePath(), tenantid);
			Directory.CreateDirectory(path);
			return path;
		}

		/// <summary>
		/// The command's OutParameter is copied to strOutMsg whether or not sending succeeded.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool SendUpCmd(string cmdclass, string cmdparam, out string strOutMsg)
		{
			strOutMsg = null;
			UpCmdLogicLayer.TempCmd tempCmd = new UpCmdLogicLayer.TempCmd();
			bool ret = tempCmd.SendUpCmd(cmdclass, cmdparam, "");
			strOutMsg = tempCmd.OutParameter;
			if (!ret)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Queries the table directly rather than the cached dbversion property. It returns null
		/// when the row is missing, the value is NULL, or the query fails.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string GetDbLastVer()
		{
			try
			{
				object ver = SqlDB.ExecuteScalar("SELECT value FROM sysconfig WHERE name = 'dbversion'");
				if (ver != null && !(ver is DBNull))
				{
					return ver.ToString();
				}
			}
			catch (Exception ex)
			{
				Log.Error("SystemConfig", "GetDbLastVer:" + ex.Message);
			}
			return null;
		}

		/// <summary>
		/// Picks one IPv4 address and fills localip, mac, subnetMask, BroadcastIP and IPGateway
		/// from it. The choice is the localip named in the local file, or, when none is named, the
		/// first IPv4 address on a non-loopback adapter in the order GetAllNetworkInterfaces lists
		/// them. On success, strOutMsg holds the five values separated by spaces. On no match or an
		/// error it holds a message, and the method returns false.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool GetNetConfig(out string strOutMsg)
		{
			strOutMsg = null;
			try
			{
				string strErrMsg;
				string wanted = GetConfigItemValue4Localhost("localip", out strErrMsg);
				foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
				{
					IPInterfaceProperties props = nic.GetIPProperties();
					foreach (UnicastIPAddressInformation addr in props.UnicastAddresses)
					{
						// With a wanted address, only an exact text match passes. Without one,
						// every IPv4 address on a loopback adapter is skipped.
						if (addr.Address.AddressFamily != AddressFamily.InterNetwork
							|| (string.IsNullOrEmpty(wanted) ? nic.NetworkInterfaceType == NetworkInterfaceType.Loopback : addr.Address.ToString() != wanted))
						{
							continue;
						}
						byte[] ipBytes = addr.Address.GetAddressBytes();
						byte[] maskBytes = (addr.IPv4Mask ?? IPAddress.Broadcast).GetAddressBytes();
						byte[] broadcastBytes = new byte[4];
						for (int i = 0; i < 4; i++)
						{
							broadcastBytes[i] = (byte)(ipBytes[i] | ~maskBytes[i]);
						}
						localip = addr.Address.ToString();
						// PhysicalAddress.ToString gives hex digits with no separators, for
						// example 001A2B3C4D5E.
						mac = nic.GetPhysicalAddress().ToString();
						subnetMask = new IPAddress(maskBytes).ToString();
						BroadcastIP = new IPAddress(broadcastBytes).ToString();
						IPGateway = "";
						foreach (GatewayIPAddressInformation gateway in props.GatewayAddresses)
						{
							if (gateway.Address.AddressFamily == AddressFamily.InterNetwork)
							{
								IPGateway = gateway.Address.ToString();
								break;
							}
						}
						strOutMsg = localip + " " + subnetMask + " " + BroadcastIP + " " + IPGateway + " " + mac;
						return true;
					}
				}
				strOutMsg = "找不到网卡：" + (string.IsNullOrEmpty(wanted) ? "IPv4" : wanted);
			}
			catch (Exception ex)
			{
				strOutMsg = ex.Message;
				Log.Error("SystemConfig", "GetNetConfig:" + ex.Message);
			}
			return false;
		}

		/// <summary>
		/// The precision text is a format such as "F2". The digits after its first character decide
		/// rounding and are capped at MaxMoneyPrecision; empty or unparseable text means 2.
		/// Rounding through decimal turns 2.675 into "2.68", where double rounding would give 2.67.
		/// With "F4", it rounds to 2 places and prints "2.6800".
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string ToMoney4Yuan(double money, string precision = "F2")
		{
			int digits;
			if (string.IsNullOrEmpty(precision) || !int.TryParse(precision.Substring(1), out digits) || digits > MaxMoneyPrecision)
			{
				digits = MaxMoneyPrecision;
			}
			return Round(money, digits).ToString(string.IsNullOrEmpty(precision) ? "F2" : precision, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Rounds to saleprecision and prints exactly that many decimals. With saleprecision 1,
		/// 3.45 gives "3.5".
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string ToSale(double saleprice)
		{
			return Round(saleprice, saleprecision).ToString("F" + saleprecision, CultureInfo.InvariantCulture);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string ToCost(double costprice)
		{
			return Round(costprice, buyprecision).ToString("F" + buyprecision, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Same rounding as ToSale but returns the number, converted back to double, for further
		/// arithmetic.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static double ToSale2(double saleprice)
		{
			return (double)Round(saleprice, saleprecision);
		}

		/// <summary>
		/// Rounds half away from zero, so 2.5 gives 3 and -2.5 gives -3. A value outside int range
		/// makes the decimal-to-int cast throw OverflowException.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static int ToInt4L5I(double fnum)
		{
			return (int)Round(fnum, 0);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static double ToCost2(double costprice)
		{
			return (double)Round(costprice, buyprecision);
		}

		/// <summary>
		/// Rounds in place to MoneyPrecision capped at 2; a negative MoneyPrecision acts as 0
		/// through Round's clamp.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void ToMoney4Yuan(ref double money)
		{
			money = (double)Round(money, Math.Min(MoneyPrecision, MaxMoneyPrecision));
		}

		/// <summary>
		/// Text that is not an invariant-culture number is returned unchanged. For example, "1,5"
		/// fails because thousands separators are not allowed. Otherwise it formats as the double
		/// overload does, so "1.23456" with weightprecision 3 gives "1.235".
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string ToWeightPrecision(string weight)
		{
			double dweight;
			if (!double.TryParse(weight, NumberStyles.Float, CultureInfo.InvariantCulture, out dweight))
			{
				return weight;
			}
			return ToWeightPrecision(dweight);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string ToWeightPrecision(double dweight)
		{
			// Clamped to 0..MaxWeightPrecision before both rounding and formatting, so the two
			// agree. For example, 2 with weightprecision 3 gives "2.000".
			int digits = Math.Max(0, Math.Min(weightprecision, MaxWeightPrecision));
			return Round(dweight, digits).ToString("F" + digits, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Fixed five-decimal rounding, independent of weightprecision.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static double ToMaxWeightPrecision(double dweight)
		{
			return (double)Round(dweight, MaxWeightPrecision);
		}

		/// <summary>
		/// Unparseable text comes back as given. Otherwise it is printed with five decimals, so
		/// "0.1234567" gives "0.12346".
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string ToMaxWeightPrecision(string strWeight)
		{
			double dweight;
			if (!double.TryParse(strWeight, NumberStyles.Float, CultureInfo.InvariantCulture, out dweight))
			{
				return strWeight;
			}
			return Round(dweight, MaxWeightPrecision).ToString("F" + MaxWeightPrecision, CultureInfo.InvariantCulture);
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

		/// <summary>
		/// Goes through autobackdb4sqlV2, which backs up to dbbackpath.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool autobackdb4sql()
		{
			if (!autobackdb4sqlV2(true))
			{
				return false;
			}
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool autobackdb4sqlV2(bool isFullBackup = true)
		{
			if (!BackupDb(dbbackpath))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Deletes rows older than dbdelmonths months from each table listed in the sysconfig row
		/// cleartables. Items there are table:column pairs, separated by commas, semicolons or
		/// spaces, for example "orders:created". A missing or NULL row gives an empty list and
		/// returns true.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool autoClearData()
		{
			try
			{
				if (dbdelmonths <= 0)
				{
					return true;
				}
				// The cutoff is text in yyyy-MM-dd HH:mm:ss form, so the comparison in SQL orders
				// correctly only when the column holds dates in that same form.
				string before = DateTime.Now.AddMonths(-dbdelmonths).ToString("yyyy-MM-dd HH:mm:ss");
				string tables = Convert.ToString(SqlDB.ExecuteScalar("SELECT value FROM sysconfig WHERE name = 'cleartables'"));
				foreach (string item in tables.Split(new char[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries))
				{
					string[] names = item.Split(':');
					// Table and column names cannot be bound as parameters and are concatenated
					// into the statement, so each must pass IsSqlName. The first bad item stops
					// the loop with false, and deletions already made for earlier items remain.
					if (names.Length != 2 || !IsSqlName(names[0]) || !IsSqlName(names[1]))
					{
						Log.Error("SystemConfig", "autoClearData: cleartables 的项应为 表名:日期列名：" + item);
						return false;
					}
					SqlDB.ExecuteNonQuery("DELETE FROM " + names[0] + " WHERE " + names[1] + " < @p0", before);
				}
			}
			catch (Exception ex)
			{
				Log.Error("SystemConfig", "autoClearData:" + ex.Message);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Runs the same SQLite backup into dbbackpath as ForceBackupDb.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool autoBackupSqlServer2008()
		{
			if (!BackupDb(dbbackpath))
			{
				return false;
			}
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool AutoClearHistoryData()
		{
			if (!autoClearData())
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// A backup is due once now reaches backupdate plus backupcycle days. With backupcycle 7, a
		/// backup taken at noon is due again at noon seven days later, and backupcycle 0 makes
		/// every call due. The result is ignored, but backupdate moves only on success, so a failed
		/// backup is retried on the next call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void AutoBackupData()
		{
			if (!autobackup || DateTime.Now < backupdate.AddDays(backupcycle))
			{
				return;
			}
			autobackdb4sqlV2(true);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool ForceBackupDb()
		{
			if (!BackupDb(dbbackpath))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// After writing, the whole local file is reapplied, so every key in it, not only the ones
		/// just written, overwrites the in-memory value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool SetConfigInfoLocal(string strMethodParam, out string strOutMsg)
		{
			strOutMsg = null;
			if (!WriteConfigItemValue4Localhost(strMethodParam, out strOutMsg))
			{
				return false;
			}
			ReadSysConfig4Localhost();
			return true;
		}

		/// <summary>
		/// Stored in sysconfig before the field is set, so a failed write leaves the in-memory
		/// value unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool SaveWarecode(string warecode, out string strOutMsg)
		{
			strOutMsg = null;
			try
			{
				WriteSysConfigItem("autowarecode", warecode);
				autowarecode = warecode;
			}
			catch (Exception ex)
			{
				strOutMsg = ex.Message;
				Log.Error("SystemConfig", "SaveWarecode:" + ex.Message);
				return false;
			}
			return true;
		}

		/// <summary>
		/// An empty dbDir falls back to dbbackpath, and when that is empty too, BackupDb uses its
		/// own dbbackup default.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool autoBackupDb(string dbDir)
		{
			if (!BackupDb(string.IsNullOrEmpty(dbDir) ? dbbackpath : dbDir))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// 四舍五入（中点远离零），按十进制数计算，免去二进制小数的误差
		/// </summary>
		private static decimal Round(double value, int digits)
		{
			// Digits are clamped to 0..28, the range Math.Round accepts for decimal, so 0.125 at 2
			// digits gives 0.13. The cast to decimal throws OverflowException for NaN, infinity or
			// values beyond decimal's range.
			return Math.Round((decimal)value, Math.Max(0, Math.Min(digits, 28)), MidpointRounding.AwayFromZero);
		}

		/// <summary>
		/// 写入数据库设置表的一项
		/// </summary>
		private static void WriteSysConfigItem(string name, string value)
		{
			// Values are bound as parameters. INSERT OR REPLACE overwrites the existing row when
			// name conflicts with a unique key, and otherwise inserts.
			SqlDB.ExecuteNonQuery("INSERT OR REPLACE INTO sysconfig(name, value) VALUES(@p0, @p1)", name, value);
		}

		private static bool IsSqlName(string name)
		{
			// Accepts ASCII letters, digits and underscore, and the name cannot start with a
			// digit. Empty text, spaces, quotes and dotted names such as main.t are rejected.
			return Regex.IsMatch(name, "^[A-Za-z_][A-Za-z0-9_]*$");
		}

		/// <summary>
		/// 备份数据库：SQLite 文件的一致副本（VACUUM INTO）写到 dir 下（空则为程序目录的 dbbackup），并记下备份时间
		/// </summary>
		private static bool BackupDb(string dir)
		{
			try
			{
				if (string.IsNullOrEmpty(dir))
				{
					dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dbbackup");
				}
				// A relative dir is resolved against the current working directory, both here and
				// in GetFullPath below, not against the program directory.
				Directory.CreateDirectory(dir);
				DateTime now = DateTime.Now;
				// The name is the database file's base name plus a timestamp down to milliseconds,
				// for example shop_yyyyMMddHHmmssfff.db. This keeps successive backups from
				// colliding, since SQLite's VACUUM INTO refuses to write over an existing
				// non-empty file.
				string file = Path.Combine(Path.GetFullPath(dir), Path.GetFileNameWithoutExtension(SqlDB.DbPath) + "_" + now.ToString("yyyyMMddHHmmssfff") + ".db");
				SqlDB.ExecuteNonQuery("VACUUM INTO @p0", file);
				// Recorded only after VACUUM INTO succeeds, so backupdate never claims a backup
				// that failed.
				WriteSysConfigItem("backupdate", now.ToString("yyyy-MM-dd HH:mm:ss"));
				backupdate = now;
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
				Log.Error("SystemConfig", "BackupDb:" + ex.Message);
				return false;
			}
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static SystemConfig()
		{
			// Runs before any default below. Static field initializers such as LocalConfigFile
			// have already run at this point, before this body.
			Startup.StartupInitializer.PrepareState();
			SystemConfig.goldprecisionF0 = ResourceStrings.StringLookupHelper.l8Ss7KVMo6(5940);
			SystemConfig.tryusedate = ResourceStrings.StringLookupHelper.l8Ss7KVMo6(2594);
			// Members not assigned here keep their type defaults (null, 0, false or
			// DateTime.MinValue) until the local file or sysconfig supplies them.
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
			// Each of the five captions in the two sets comes from its own lookup number.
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
