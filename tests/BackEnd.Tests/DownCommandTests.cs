using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using Database;
using DownCommandServer;
using FileTransferModule;
using RemoteObjectCall;
using UpCmdLogicLayer;
using UpDownCommandModule;
using Xunit;

namespace BackEnd.Tests
{
    public class DownCommandTests : IDisposable
    {
        private readonly Ice.Communicator server;
        private readonly Ice.Communicator client = Ice.Util.initialize();
        private readonly string shop = "S" + Guid.NewGuid().ToString("N");
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public DownCommandTests()
        {
            SqlDB.InitMainDB();
            Ice.InitializationData init = new Ice.InitializationData();
            init.properties = Ice.Util.createProperties();
            init.properties.setProperty("DownCommandServer.FileFolder", folder);
            server = Ice.Util.initialize(init);
            Ice.ObjectAdapter adapter = server.createObjectAdapterWithEndpoints("DownCommandServer", "tcp -h 127.0.0.1 -p 18830");
            adapter.add(new DownCommandServant(), server.stringToIdentity("DownCommand"));
            adapter.add(new FileTransferServant(), server.stringToIdentity("FileTransfer"));
            adapter.activate();
        }

        public void Dispose()
        {
            client.destroy();
            server.destroy();
        }

        private IDownCommandPrx Cmd()
        {
            return IDownCommandPrxHelper.checkedCast(client.stringToProxy("DownCommand:tcp -h 127.0.0.1 -p 18830 -t 3000"));
        }

        [Fact]
        public void QueuedCommandIsFetchedByItsShopOnlyThenAckedAndReported()
        {
            string r;
            Assert.True(new DownCmd().SendDownCmd("Mgr.Sync", "m", "PLAT", shop, 1));
            Assert.True(new RemoteClass().ClassCallReplacePar("UpCmdLogicLayer.DownCmd.SendDownCmd", "Sku.Sync|it's|PLAT|" + shop, "", out r), r);
            Assert.True(new RemoteClass().ClassCall("UpCmdLogicLayer.DownCmd.SendDownCmd", "Sku.Sync|o'clock|PLAT|" + shop, "", out r), r);
            COMMANDINFO[] list, other;
            Assert.True(Cmd().GetCommand(new CLIENTINFO(shop, "M1"), out list));
            Assert.True(Cmd().GetCommand(new CLIENTINFO("OTHER" + shop, "M1"), out other));
            Assert.Equal(new[] { "Sku.Sync|it's", "Sku.Sync|o'clock" }, list.Select(c => c.strCommandClass + "|" + c.strCommandParam));
            Assert.Empty(other);
            COMMANDACK[] acks = { new COMMANDACK(list[0].Id, 0, ""), new COMMANDACK(list[1].Id, 0, "") };
            Assert.False(Cmd().GetCommandAck(new CLIENTINFO("OTHER" + shop, "M1"), acks));
            Assert.True(Cmd().GetCommandAck(new CLIENTINFO(shop, "M1"), acks));
            Assert.True(Cmd().GetCommand(new CLIENTINFO(shop, "M1"), out list));
            Assert.Empty(list);
            DownCmd manager = new DownCmd();
            Assert.True(manager.GetCmdByManager(shop, ""));
            Assert.Contains("Mgr.Sync", manager.OutParameter);
            Assert.True(Cmd().ExecuteCommandAck(new CLIENTINFO(shop, "M1"), new[] { new COMMANDACK(acks[0].Id, 1, "can't open") }));
            Assert.Equal("3|can't open", SqlDB.ExecuteScalar("SELECT state || '|' || failmsg FROM DownCmd WHERE id=@p0", acks[0].Id));
        }

        [Fact]
        public void HeartbeatKeepsShopOnlineForTheWindow()
        {
            DownCmd.OnlineSeconds = 1;
            try
            {
                string info;
                Assert.True(Cmd().TcpHeart(new CLIENTINFO(shop, "M1"), out info));
                Assert.NotEmpty(info);
                Assert.True(new DownCmd().ShopIsOnline(shop, ""));
                Assert.False(new DownCmd().ShopIsOnline("OTHER" + shop, ""));
                Thread.Sleep(1200);
                Assert.False(new DownCmd().ShopIsOnline(shop, "M1"));
            }
            finally
            {
                DownCmd.OnlineSeconds = 90;
            }
        }

        [Fact]
        public void FileIsUploadedAndReadBackWholeAndInPieces()
        {
            IFileTransferPrx prx = IFileTransferPrxHelper.checkedCast(client.stringToProxy("FileTransfer:tcp -h 127.0.0.1 -p 18830 -t 3000"));
            byte[] data = Enumerable.Range(0, 100).Select(i => (byte)i).ToArray(), back;
            string msg, md5;
            int size;
            Assert.True(prx.UpLoadFile("a.bin", data, 100, out msg), msg);
            Assert.True(prx.DownLoadFile("a.bin", out back, out size, out msg));
            Assert.Equal(data, back);
            Assert.True(prx.GetFileData("a.bin", 90, 20, out back, out size, out msg));
            Assert.Equal(data.Skip(90), back);
            Assert.True(prx.GetFileInfo("a.bin", out size, out md5, out msg));
            Assert.Equal(BitConverter.ToString(MD5.Create().ComputeHash(data)).Replace("-", "").ToLower() + "/100", md5 + "/" + size);
            Assert.False(prx.GetFileData("a.bin", 100, 10, out back, out size, out msg));
            Assert.NotEmpty(msg);
            Assert.False(prx.DownLoadFile("none.bin", out back, out size, out msg));
            Assert.False(prx.GetFileInfo("none.bin", out size, out md5, out msg));
            Assert.NotEmpty(msg);
            Assert.False(prx.UpLoadFile("../" + Path.GetFileName(folder) + ".bin", data, 100, out msg));
            Assert.False(File.Exists(folder + ".bin"));
            Directory.Delete(folder, true);
        }
    }
}
