using System;
using System.Data;
using System.IO;
using System.IO.Ports;
using Database;
using Mono.Data.Sqlite;
using SystemConfignamespace;
using Win32API;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// 设置类的测试共用：主数据库的表结构、临时目录、本机配置文件的临时副本
    /// </summary>
    public abstract class SettingsTestBase : IDisposable
    {
        protected readonly string TempDir = Path.Combine(Path.GetTempPath(), "settings-" + Guid.NewGuid().ToString("N"));
        private readonly string savedLocalConfig = SystemConfig.LocalConfigFile;
        private readonly string savedManager = SystemConfig.managershopcode;

        protected SettingsTestBase()
        {
            Assert.True(SqlDB.InitMainDB());
            Directory.CreateDirectory(TempDir);
            SystemConfig.LocalConfigFile = Path.Combine(TempDir, "config.Localhost");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.Localhost"), SystemConfig.LocalConfigFile);
        }

        public void Dispose()
        {
            SystemConfig.LocalConfigFile = savedLocalConfig;
            SystemConfig.managershopcode = savedManager;
            Directory.Delete(TempDir, true);
        }

        /// <summary>设一行设置，返回原值以便还原</summary>
        protected static string SetRow(string name, string value)
        {
            object old = SqlDB.ExecuteScalar("SELECT value FROM sysconfig WHERE name = @p0", name);
            SqlDB.ExecuteNonQuery("INSERT OR REPLACE INTO sysconfig(name, value) VALUES(@p0, @p1)", name, value);
            return old as string;
        }
    }

    public class SettingsReadTests : SettingsTestBase
    {
        [Fact]
        public void ReadSysConfigLoadsTheSettingsTable()
        {
            string shop = SetRow("shopcode", "T01"), sale = SetRow("saleprecision", "3"), back = SetRow("autobackup", "0"),
                date = SetRow("backupdate", "2024-05-06 07:08:09"), order = SetRow("WareOrder", "0");
            try
            {
                string err;
                Assert.True(SystemConfig.ReadSysConfig(out err), err);
                Assert.Equal("T01", SystemConfig.shopcode);
                Assert.Equal(3, SystemConfig.saleprecision);
                Assert.Equal("F3", SystemConfig.saleprecisionF2);
                Assert.False(SystemConfig.autobackup);
                Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), SystemConfig.backupdate);
                Assert.Equal("000", SystemConfig.managershopcode);
                Assert.Equal(7, SystemConfig.cmdvaliddays);

                SoftFuncConfig.WareOrder = true;
                Assert.True(SoftFuncConfig.GetFuncConfig(out err), err);
                Assert.False(SoftFuncConfig.WareOrder);
                Assert.True(SoftFuncConfig.AllowjrEnable);
            }
            finally
            {
                SetRow("shopcode", shop); SetRow("saleprecision", sale); SetRow("autobackup", back);
                SetRow("backupdate", date); SetRow("WareOrder", order);
            }
        }

        [Fact]
        public void GetSmsConfigAnswersTheSmsSettingsTable()
        {
            SqlDB.ExecuteNonQuery("INSERT INTO smsconfig(account, password) VALUES('settings-test', 'pw')");
            try
            {
                string err;
                DataTable table = SystemConfig.GetSmsConfig(out err);
                Assert.Null(err);
                DataRow row = table.Select("account = 'settings-test'")[0];
                Assert.Equal("pw", row["password"]);
            }
            finally
            {
                SqlDB.ExecuteNonQuery("DELETE FROM smsconfig WHERE account = 'settings-test'");
            }
        }

        [Fact]
        public void LocalConfigFileIsReadAndWritten()
        {
            SystemConfig.serverip = null;
            SystemConfig.ReadSysConfig4Localhost();
            Assert.Equal("127.0.0.1", SystemConfig.serverip);
            Assert.Equal("8810", SystemConfig.serverport);

            string err;
            Assert.True(SystemConfig.WriteConfigItemValue4Localhost("serverport=9910;newitem=a=b", out err), err);
            Assert.Equal("9910", SystemConfig.serverport);
            Assert.Equal("9910", SystemConfig.GetConfigItemValue4Localhost("serverport", out err));
            Assert.Equal("a=b", SystemConfig.GetConfigItemValue4Localhost("newitem", out err));
            string text = File.ReadAllText(SystemConfig.LocalConfigFile);
            Assert.Contains("\nserverport=9910\n", text);
            Assert.StartsWith("# ", text);

            Assert.Null(SystemConfig.GetConfigItemValue4Localhost("nosuchitem", out err));
            Assert.Contains("nosuchitem", err);
            Assert.False(SystemConfig.WriteConfigItemValue4Localhost("no equals sign", out err));
            Assert.False(SystemConfig.WriteConfigItemValue4Localhost("serverport=9911\ncmdvaliddays=x", out err));
            Assert.Equal("9910", SystemConfig.GetConfigItemValue4Localhost("serverport", out err));
            Assert.Equal("9910", SystemConfig.serverport);   // a refused write changes nothing

            Assert.True(SystemConfig.SetConfigInfoLocal("fileserverport=9911", out err), err);
            Assert.Equal("9911", SystemConfig.fileserverport);

            Assert.True(SystemConfig.WriteSaaSConfig("T9"));
            Assert.True(SystemConfig.WriteTenantConfig("secretkey=K1\nguid4uuid=G1"));
            SystemConfig.tid = SystemConfig.secretkey = SystemConfig.guid4uuid = null;
            SystemConfig.ReadSaaSConfig();
            Assert.Equal("T9", SystemConfig.tid);
            Assert.Equal("K1", SystemConfig.secretkey);
            Assert.Equal("G1", SystemConfig.guid4uuid);

            File.Delete(SystemConfig.LocalConfigFile);
            Assert.Null(SystemConfig.GetConfigItemValue4Localhost("serverip", out err));
            Assert.NotNull(err);
        }

        [Fact]
        public void GetNetConfigFindsTheNicOfTheLocalAddress()
        {
            string msg;
            Assert.True(SystemConfig.GetNetConfig(out msg), msg);
            Assert.Equal("127.0.0.1", SystemConfig.localip);
            Assert.Equal("255.0.0.0", SystemConfig.subnetMask);
            Assert.Equal("127.255.255.255", SystemConfig.BroadcastIP);

            SystemConfig.WriteConfigItemValue4Localhost("localip=203.0.113.9", out msg);
            Assert.False(SystemConfig.GetNetConfig(out msg));
            Assert.Contains("203.0.113.9", msg);
        }

        [Fact]
        public void PrinterNamesComeFromTheLocalConfigFile()
        {
            string err;
            SystemConfig.WriteConfigItemValue4Localhost("DefaultPrintName=P1;LabelPrinterName=L1;SalePrinterName=", out err);
            Assert.True(PrinterConfig.ReadPrinterNameConfig());
            Assert.Equal("P1", PrinterConfig.DefaultPrintName);
            Assert.Equal("L1", PrinterConfig.LabelPrinterName);
            Assert.Equal("P1", PrinterConfig.SalePrinterName);
            Assert.Equal("P1", PrinterConfig.ReportPrinterName);
        }

        [Fact]
        public void ScaleSettingsComeFromItsXmlFile()
        {
            string saved = EWeightConfig.ConfigFile, msg;
            try
            {
                Assert.True(EWeightConfig.ReadeWeighterConfig(true, out msg), msg);
                Assert.Equal("COM1", EWeightConfig.PortName);
                Assert.Equal(9600, EWeightConfig.BaudRate);
                Assert.Equal(Parity.None, EWeightConfig.Parity);
                Assert.Equal(1.0, EWeightConfig.StopBits);
                Assert.Equal(0x0D, EWeightConfig.LastCtrl);
                Assert.True(EWeightConfig.EnterChar);
                Assert.Equal(EWeightConfig.WeighterType.ChinaWeighter, EWeightConfig.GetWeightType());

                EWeightConfig.ConfigFile = Path.Combine(TempDir, "scale.xml");
                File.WriteAllText(EWeightConfig.ConfigFile, "<EWeightConfig><Parity>Even</Parity><EweightOutMode>3</EweightOutMode></EWeightConfig>");
                Assert.True(EWeightConfig.ReadeWeighterConfig(false, out msg));
                Assert.Equal(Parity.None, EWeightConfig.Parity);   // read once already, not refreshed
                Assert.True(EWeightConfig.ReadeWeighterConfig(true, out msg), msg);
                Assert.Equal(Parity.Even, EWeightConfig.Parity);
                Assert.Equal(EWeightConfig.WeighterType.JapanWeighter, EWeightConfig.GetWeightType());

                File.WriteAllText(EWeightConfig.ConfigFile, "<EWeightConfig><Colour>red</Colour></EWeightConfig>");
                Assert.False(EWeightConfig.ReadeWeighterConfig(true, out msg));
                Assert.Contains("Colour", msg);
                EWeightConfig.ConfigFile = Path.Combine(TempDir, "missing.xml");
                Assert.False(EWeightConfig.ReadeWeighterConfig(true, out msg));
                Assert.NotNull(msg);
            }
            finally
            {
                EWeightConfig.ConfigFile = saved;
            }
        }
    }

    public class SettingsFormatTests : SettingsTestBase
    {
        [Fact]
        public void MoneyRoundsHalfAwayFromZero()
        {
            Assert.Equal("2.68", SystemConfig.ToMoney4Yuan(2.675));
            Assert.Equal("-2.68", SystemConfig.ToMoney4Yuan(-2.675));
            Assert.Equal("2.67", SystemConfig.ToMoney4Yuan(2.67499));
            Assert.Equal("3", SystemConfig.ToMoney4Yuan(2.5, "F0"));
            Assert.Equal("1.2300", SystemConfig.ToMoney4Yuan(1.23456, "F4"));   // money never below the fen (MaxMoneyPrecision)

            double money = 12.5;
            SystemConfig.MoneyPrecision = 0;
            SystemConfig.ToMoney4Yuan(ref money);
            Assert.Equal(13.0, money);
            money = 1.005;
            SystemConfig.MoneyPrecision = 5;
            SystemConfig.ToMoney4Yuan(ref money);
            Assert.Equal(1.01, money);
        }

        [Fact]
        public void SaleAndCostFollowTheirPrecision()
        {
            SystemConfig.saleprecision = 2;
            SystemConfig.buyprecision = 1;
            Assert.Equal("1.01", SystemConfig.ToSale(1.005));
            Assert.Equal(1.01, SystemConfig.ToSale2(1.005));
            Assert.Equal("0.1", SystemConfig.ToCost(0.05));
            Assert.Equal(0.0, SystemConfig.ToCost2(0.0499));
            SystemConfig.saleprecision = 0;
            Assert.Equal("3", SystemConfig.ToSale(2.5));
            Assert.Equal(-3.0, SystemConfig.ToSale2(-2.5));
        }

        [Fact]
        public void ToInt4L5IRoundsHalfUp()
        {
            Assert.Equal(3, SystemConfig.ToInt4L5I(2.5));
            Assert.Equal(2, SystemConfig.ToInt4L5I(2.4999));
            Assert.Equal(-3, SystemConfig.ToInt4L5I(-2.5));
            Assert.Equal(0, SystemConfig.ToInt4L5I(0.4));
        }

        [Fact]
        public void WeightsFollowWeightPrecisionUpToTheMaximum()
        {
            SystemConfig.weightprecision = 3;
            Assert.Equal("1.235", SystemConfig.ToWeightPrecision(1.2345));
            Assert.Equal("1.200", SystemConfig.ToWeightPrecision("1.2"));
            Assert.Equal("abc", SystemConfig.ToWeightPrecision("abc"));
            SystemConfig.weightprecision = 9;
            Assert.Equal("1.12346", SystemConfig.ToWeightPrecision(1.1234567));
            Assert.Equal(1.00001, SystemConfig.ToMaxWeightPrecision(1.000005));
            Assert.Equal("0.12345", SystemConfig.ToMaxWeightPrecision("0.1234549"));
            Assert.Equal("", SystemConfig.ToMaxWeightPrecision(""));
        }

        [Fact]
        public void AnswersDerivedFromSettings()
        {
            SystemConfig.managershopcode = "000";
            SystemConfig.shopcode = "001";
            Assert.True(SystemConfig.IsManager("000"));
            Assert.False(SystemConfig.IsManager("001"));
            Assert.False(SystemConfig.IsManager(""));
            SystemConfig.InitQueryShop();
            Assert.Equal("001", SystemConfig.QueryShop);
            SystemConfig.shopcode = "000";
            SystemConfig.InitQueryShop();
            Assert.Equal("", SystemConfig.QueryShop);

            SystemConfig.Docking = 0;
            Assert.False(SystemConfig.IsDockingMdi());
            SystemConfig.Docking = 1;
            Assert.True(SystemConfig.IsDockingMdi());
            SystemConfig.shopnetmode = 0;
            Assert.False(SystemConfig.ShopIsOnlineMode());
            SystemConfig.shopnetmode = 1;
            Assert.True(SystemConfig.ShopIsOnlineMode());

            SystemConfig.dnsname = "shop.example";
            SystemConfig.webport = "8080";
            Assert.Equal("http://shop.example:8080/ware?shopcode=000&warecode=A%201", SystemConfig.MakeWareQr4Url("A 1"));

            SystemConfig.imagesavepath = Path.Combine(TempDir, "img");
            Assert.Equal(SystemConfig.imagesavepath, SystemConfig.ImageSavePath());
            Assert.True(Directory.Exists(SystemConfig.eSalebillPicPath()));
            SystemConfig.IsSamePicPath = false;
            Assert.Equal(Path.Combine(TempDir, "img", "T1"), SystemConfig.ImageSavePath("T1"));
            SystemConfig.IsSamePicPath = true;
            Assert.Equal(SystemConfig.imagesavepath, SystemConfig.ImageSavePath("T1"));
            SystemConfig.imagesavepath = "";
            Assert.Equal(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "images"), SystemConfig.ImageSavePath());
        }

        [Fact]
        public void VersionsWarecodeAndCommands()
        {
            string soft = SetRow("Version", "1.0"), db = SetRow("dbversion", "1.0"), code = SetRow("autowarecode", "");
            try
            {
                string err;
                Assert.Equal("软件版本：2.1  数据库版本：3.2", SystemConfig.GetVerInfo("2.1", "3.2"));
                Assert.True(SystemConfig.UpdateVersion("2.1", "3.2", out err), err);
                Assert.Equal("3.2", SystemConfig.GetDbLastVer());
                Assert.Equal("2.1", SystemConfig.Version);
                Assert.True(SystemConfig.UpdateVersion(3.25));
                Assert.Equal("3.25", SystemConfig.dbversion);
                Assert.Equal("3.25", SystemConfig.GetDbLastVer());
                Assert.True(SystemConfig.UpdateSoftVersion("2.2", "3.3", "machine-md5"));
                Assert.Equal("2.2", SqlDB.ExecuteScalar("SELECT softver FROM sysversion WHERE machineid = 'machine-md5'"));
                Assert.Equal("3.3", SystemConfig.GetDbLastVer());

                Assert.True(SystemConfig.SaveWarecode("W0007", out err), err);
                Assert.Equal("W0007", SystemConfig.autowarecode);
                Assert.Equal("W0007", SqlDB.ExecuteScalar("SELECT value FROM sysconfig WHERE name = 'autowarecode'"));

                SystemConfig.managershopcode = "000";
                Assert.True(SystemConfig.DoCmd("SystemConfignamespace.SystemConfig.IsManager", "000", out err), err);
                Assert.False(SystemConfig.DoCmd("SystemConfignamespace.SystemConfig.IsManager", "001", out err));
                Assert.False(SystemConfig.DoCmd("No.Such.Class", "", out err));
                Assert.Contains("No.Such.Class", err);
            }
            finally
            {
                SetRow("Version", soft); SetRow("dbversion", db); SetRow("autowarecode", code);
                SqlDB.ExecuteNonQuery("DELETE FROM sysversion WHERE machineid = 'machine-md5'");
            }
        }
    }

    public class SettingsBackupTests : SettingsTestBase
    {
        [Fact]
        public void BackupWritesACopyOfTheDatabase()
        {
            string saved = SystemConfig.dbbackpath, backupDir = Path.Combine(TempDir, "bak");
            try
            {
                SystemConfig.dbbackpath = backupDir;
                Assert.True(SystemConfig.ForceBackupDb());
                string[] files = Directory.GetFiles(backupDir, "*.db");
                Assert.Single(files);
                using (SqliteConnection conn = new SqliteConnection("Data Source=" + files[0] + ";Version=3;"))
                {
                    conn.Open();
                    using (SqliteCommand cmd = new SqliteCommand("SELECT value FROM sysconfig WHERE name = 'webport'", conn))
                    {
                        Assert.Equal("8080", cmd.ExecuteScalar());
                    }
                }
                Assert.True((DateTime.Now - SystemConfig.backupdate).TotalMinutes < 1);

                SystemConfig.autobackup = true;
                SystemConfig.backupcycle = 1;
                SystemConfig.AutoBackupData();   // backed up just now: not due
                Assert.Single(Directory.GetFiles(backupDir, "*.db"));
                SystemConfig.backupdate = DateTime.Now.AddDays(-2);
                SystemConfig.AutoBackupData();
                Assert.Equal(2, Directory.GetFiles(backupDir, "*.db").Length);
                SystemConfig.autobackup = false;
                SystemConfig.backupdate = DateTime.Now.AddDays(-2);
                SystemConfig.AutoBackupData();
                Assert.Equal(2, Directory.GetFiles(backupDir, "*.db").Length);

                Assert.True(SystemConfig.autobackdb4sql());
                Assert.True(SystemConfig.autoBackupDb(Path.Combine(TempDir, "other")));
                Assert.Single(Directory.GetFiles(Path.Combine(TempDir, "other"), "*.db"));
                File.WriteAllText(Path.Combine(TempDir, "file"), "");
                Assert.False(SystemConfig.autoBackupDb(Path.Combine(TempDir, "file")));
            }
            finally
            {
                SystemConfig.dbbackpath = saved;
            }
        }

        [Fact]
        public void ClearDropsRowsOlderThanDbdelmonths()
        {
            string tables = SetRow("cleartables", "settings_clear:createtime");
            int months = SystemConfig.dbdelmonths;
            try
            {
                SqlDB.ExecuteNonQuery("DROP TABLE IF EXISTS settings_clear");
                SqlDB.ExecuteNonQuery("CREATE TABLE settings_clear (id INTEGER, createtime TEXT)");
                SqlDB.ExecuteNonQuery("INSERT INTO settings_clear VALUES (1, @p0), (2, @p1), (3, @p2)",
                    DateTime.Now.AddMonths(-13).ToString("yyyy-MM-dd HH:mm:ss"),
                    DateTime.Now.AddMonths(-12).AddDays(1).ToString("yyyy-MM-dd HH:mm:ss"),
                    DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm:ss"));
                SystemConfig.dbdelmonths = 0;   // 0: keep everything
                Assert.True(SystemConfig.AutoClearHistoryData());
                Assert.Equal(3L, SqlDB.ExecuteScalar("SELECT COUNT(*) FROM settings_clear"));
                SystemConfig.dbdelmonths = 12;
                Assert.True(SystemConfig.AutoClearHistoryData());
                Assert.Equal(5L, SqlDB.ExecuteScalar("SELECT SUM(id) FROM settings_clear"));

                SetRow("cleartables", "settings_clear:createtime;drop table sysconfig");
                Assert.False(SystemConfig.autoClearData());
                Assert.NotNull(SqlDB.ExecuteScalar("SELECT COUNT(*) FROM sysconfig"));
            }
            finally
            {
                SetRow("cleartables", tables);
                SystemConfig.dbdelmonths = months;
                SqlDB.ExecuteNonQuery("DROP TABLE IF EXISTS settings_clear");
            }
        }
    }

    public class UserApiMd5Tests : SettingsTestBase
    {
        [Fact]
        public void Md5OfAKnownStringAndFile()
        {
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", UserAPI.GetMD5("abc"));
            Assert.Equal("d41d8cd98f00b204e9800998ecf8427e", UserAPI.GetMD5(""));
            string file = Path.Combine(TempDir, "abc.txt");
            File.WriteAllText(file, "abc");
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", UserAPI.FileMD5Value(file));
            Assert.Null(UserAPI.FileMD5Value(Path.Combine(TempDir, "missing.txt")));
        }
    }
}
