using System;
using System.Reflection;
using System.Threading;
using RemoteClassAgent;
using RemoteObjectCall;
using UpCommandServer;
using UpDownCommandModule;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>A class the server finds among its loaded assemblies, with the logic layer's OutParameter.</summary>
    public class PriceCalc
    {
        private readonly double rate;

        public PriceCalc(double rate)
        {
            this.rate = rate;
        }

        public string OutParameter { get; set; }

        public bool Total(int count, double price, string label = "total")
        {
            OutParameter = label + "=" + (count * price * rate);
            return count > 0;
        }
    }

    /// <summary>UpCommandServer's Ice application on 8810 in this process; clients use their own communicators, so calls go over TCP.</summary>
    public sealed class UpServer : IDisposable
    {
        private readonly Thread thread;

        public UpServer()
        {
            Database.SqlDB.InitMainDB();
            thread = new Thread(() => new UpCmdConsoleApp().main(new string[0], System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.UpCommandServer")));
            thread.Start();
            for (int i = 0; i < 100 && !new RemoteClassProxy("127.0.0.1").CreateProxy(); i++)
            {
                Thread.Sleep(50);
            }
        }

        public void Dispose()
        {
            Ice.Application.communicator().shutdown();
            thread.Join();
        }
    }

    public class RemoteClassCallTests : IClassFixture<UpServer>
    {
        [Fact]
        public void RpcRunsTheNamedClassOnTheServer()
        {
            ClassRPCProxy proxy = new ClassRPCProxy();
            string result;
            Assert.True(proxy.InitProxy("127.0.0.1", "8810", out result));
            Assert.Equal("", result);
            Assert.True(proxy.RPC("BackEnd.Tests.PriceCalc.Total", "3|2.5", "2", out result));
            Assert.Equal("total=15", result);
            Assert.True(proxy.RPC("System.Math.Max", Param(7, 4), "", out result));
            Assert.Equal("7", result);
            RemoteClassProxy first = proxy.GetRemoteClassCallUi().GetRemoteClassProxy();
            Assert.True(proxy.InitProxy("127.0.0.1", "8810", out result));
            Assert.False(first.RemoteClassCall("System.Math.Abs", "-1", "", out result));
            Assert.Contains("CommunicatorDestroyed", result);
        }

        private static string Param(params object[] values)
        {
            RPCParam param = new RPCParam();
            foreach (object v in values)
            {
                param.Add(v);
            }
            return string.Format("{0}", param);
        }

        [Fact]
        public void BatchAcksCarryTheCallersIdAndOutcome()
        {
            RemoteClassProxy proxy = new RemoteClassProxy("127.0.0.1");
            Assert.True(proxy.CreateProxy());
            REMOTECLASSACK[] acks;
            Assert.False(proxy.RemoteClassCallBatch(new[]
            {
                new REMOTECLASSINFO(11, "No.Such.Class", "", ""),
                new REMOTECLASSINFO(12, "BackEnd.Tests.PriceCalc.Total", "2|3", "1"),
            }, out acks));
            Assert.Equal(new long[] { 11, 12 }, new[] { acks[0].Id, acks[1].Id });
            Assert.Equal(1, acks[0].nErrNo);
            Assert.Equal("0 total=6", acks[1].nErrNo + " " + acks[1].strErrMsg);
            Assert.False(new LocalClassCallUI().ClassCallBatch(new[] { new REMOTECLASSINFO(1, "No.Such.Class", "", ""), new REMOTECLASSINFO(2, "System.Math.Abs", "-1", "") }, out acks));
        }

        [Fact]
        public void AsyncCallCompletesWithTheResult()
        {
            RemoteClassProxy proxy = new RemoteClassProxy("127.0.0.1");
            Assert.True(proxy.CreateProxy());
            string result = null;
            ManualResetEvent done = new ManualResetEvent(false);
            proxy.RemoteClassCallAsync("System.Math.Abs", "-9", "", null, (ret, r) => { result = r; done.Set(); }, ex => done.Set());
            Assert.True(done.WaitOne(5000));
            Assert.Equal("9", result);
        }

        [Fact]
        public void CommandExecutionGoesThroughTheDispatcher()
        {
            Ice.Communicator communicator = Ice.Util.initialize();
            try
            {
                IUpCommandPrx up = IUpCommandPrxHelper.checkedCast(communicator.stringToProxy("UpCommand:tcp -h 127.0.0.1 -p 8810 -t 3000"));
                string xml;
                Assert.True(up.Execute("System.Math.Max", "2|5", out xml));
                Assert.Equal("5", xml);
                COMMANDACK[] acks;
                up.ExecuteBatch(new[] { new COMMANDINFO(5, "System.Math.Min", "2|5"), new COMMANDINFO(6, "System.Math.Nope", "1") }, out acks);
                Assert.Equal("5:0:2 6:1", acks[0].Id + ":" + acks[0].nErrNo + ":" + acks[0].strErrMsg + " " + acks[1].Id + ":" + acks[1].nErrNo);
            }
            finally
            {
                communicator.destroy();
            }
        }
    }

    public class RemoteClassRuleTests
    {
        [Theory]
        [InlineData("BackEnd.Tests.PriceCalc.Total", "4|0.5", "1", true, "total=2")]
        [InlineData("BackEnd.Tests.PriceCalc.Total", "0|1|none", "1", false, "none=0")]
        [InlineData("BackEnd.Tests.Missing.Total", "1", "", false, "class not found: BackEnd.Tests.Missing.Total")]
        [InlineData("BackEnd.Tests.PriceCalc.Sum", "1", "1", false, "method not found: BackEnd.Tests.PriceCalc.Sum(1)")]
        [InlineData("BackEnd.Tests.PriceCalc.Total", "x|1", "1", false, "Input string was not in a correct format.")]
        public void ClassCallFindsConvertsAndAnswers(string name, string methodParam, string initParam, bool ok, string result)
        {
            string r;
            Assert.Equal(ok, new RemoteClass().ClassCall(name, methodParam, initParam, out r));
            Assert.Equal(result, r);
        }

        [Fact]
        public void RemoteFormAndLocalModeKeepQuotes()
        {
            string r;
            new RemoteClass().ClassCallReplacePar("System.String.Concat", "O'Brien|!", "", out r);
            Assert.Equal("O'Brien!", r);
            ClassRPCProxy local = new ClassRPCProxy();
            Assert.True(local.InitProxy("local", "", out _));
            Assert.True(local.RPC("System.String.Concat", "a'|b", "", out r));
            Assert.Equal("a'b", r);
        }

        [Fact]
        public void AppKeysComeFromTheServersSettingsFile()
        {
            AppId2Key map = new AppId2Key();
            Assert.True(map.Init(out _));
            Assert.Equal("9d3f2c61a8b7", map.GetKeyByAppId("shopapp"));
            Assert.Null(map.GetKeyByAppId("other"));
        }

        [Fact]
        public void ServerDownFailsTheInit()
        {
            string msg;
            ClassRPCProxy proxy = new ClassRPCProxy();
            Assert.False(proxy.InitProxy("127.0.0.1", "18819", out msg));
            Assert.Equal("Server Fail", msg);
            object communicator = typeof(RemoteClassProxy).GetField("communicator", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(proxy.GetRemoteClassCallUi().GetRemoteClassProxy());
            Assert.True(((Ice.Communicator)communicator).isShutdown());
        }
    }
}
