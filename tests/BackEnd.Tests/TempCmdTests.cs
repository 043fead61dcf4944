using System;
using System.Linq;
using System.Xml.Linq;
using Database;
using SystemConfignamespace;
using UpCmdLogicLayer;
using UpCommandServer;
using Xunit;

namespace BackEnd.Tests
{
    public class TempCmdTests
    {
        private readonly TempCmd queue = new TempCmd();

        public TempCmdTests()
        {
            SqlDB.InitMainDB();
            SqlDB.ExecuteNonQuery("DELETE FROM TempCmd");
        }

        private static long AddUp(string cmdclass, string cmdparam, int daysAgo = 0)
        {
            SqlDB.ExecuteNonQuery("INSERT INTO TempCmd (cmdclass, cmdparam, cmddirect, state, createtime) VALUES (@p0, @p1, 1, 0, @p2)",
                cmdclass, cmdparam, DateTime.Now.AddDays(-daysAgo).ToString("yyyy-MM-dd HH:mm:ss.fff"));
            return (long)SqlDB.ExecuteScalar("SELECT MAX(id) FROM TempCmd");
        }

        private string[] Query(int direct)
        {
            Assert.True(queue.QueryCmd(1, direct), queue.OutParameter);
            return XElement.Parse(queue.OutParameter).Elements("cmd").Select(c => (string)c.Attribute("cmdparam")).ToArray();
        }

        [Fact]
        public void FetchedCommandsArePutQueriedAndDeleted()
        {
            string shop = "S" + Guid.NewGuid().ToString("N");
            DownCmd down = new DownCmd();
            down.SendDownCmd("Sku.Sync", "a", "PLAT", shop, 2);
            down.SendDownCmd("Sku.Sync", "b", "PLAT", shop, 2);
            down.GetCmd(shop, "M1");
            Assert.True(queue.PutDownCmd(down.OutParameter), queue.OutParameter);
            Assert.Equal(new[] { "a", "b" }, Query(2));
            long first = (long)SqlDB.ExecuteScalar("SELECT MIN(id) FROM TempCmd");
            Assert.True(queue.DelCmdV2(first.ToString(), 2));
            Assert.Equal(new[] { "b" }, Query(2));
            Assert.True(queue.DelCmd((first + 1).ToString(), 2));
            Assert.Empty(Query(2));
            Assert.Equal(1L, SqlDB.ExecuteScalar("SELECT COUNT(*) FROM TempCmd"));
        }

        [Fact]
        public void FailedAreRedoneExpiredAreClearedAndUnsentCounted()
        {
            long today = AddUp("C.M", "today");
            long old = AddUp("C.M", "old", 10);
            Assert.True(queue.FailCmd(today.ToString(), 1) && queue.FailCmd(old.ToString(), 1));
            Assert.True(queue.NotSyncCmdCount());
            Assert.Equal("0", queue.OutParameter);
            Assert.True(queue.ReDoTodaycmd());
            Assert.Equal(new[] { "today" }, Query(1));
            Assert.True(queue.ReDocmd());
            Assert.True(queue.NotSyncCmdCount());
            Assert.Equal("2", queue.OutParameter);
            Assert.True(queue.ClearExpiredCmd(5));
            Assert.Equal("1", queue.OutParameter);
        }

        [Fact]
        public void MalformedXmlIsRefused()
        {
            Assert.False(queue.PutDownCmd("<cmds><cmd"));
            Assert.NotEmpty(queue.OutParameter);
        }

        [Fact]
        public void SendingToAServerThatIsDownFailsTheCommand()
        {
            SystemConfig.serverip = "127.0.0.1";
            SystemConfig.serverport = "18849";
            long id = AddUp("UpCmdLogicLayer.DownCmd.TcpHeart", "S1|M1");
            Assert.False(queue.SendUpCmd("UpCmdLogicLayer.DownCmd.TcpHeart", "S1|M1", id.ToString()));
            Assert.NotEmpty(queue.OutParameter);
            Assert.Equal(3L, SqlDB.ExecuteScalar("SELECT state FROM TempCmd WHERE id=@p0", id));
        }

        [Fact]
        public void CommandIsSentToUpCommandServerAndLeavesTheQueue()
        {
            Ice.Communicator server = Ice.Util.initialize();
            Ice.ObjectAdapter adapter = server.createObjectAdapterWithEndpoints("UpCommandServer", "tcp -h 127.0.0.1 -p 18831");
            adapter.add(new RemoteClassCallServant(), server.stringToIdentity("RemoteClassCall"));
            adapter.activate();
            try
            {
                SystemConfig.serverip = "127.0.0.1";
                SystemConfig.serverport = "18831";
                string shop = "S" + Guid.NewGuid().ToString("N");
                long id = AddUp("UpCmdLogicLayer.DownCmd.SendDownCmd", "C.M|x'y|PLAT|" + shop);
                Assert.True(queue.SendUpCmd("UpCmdLogicLayer.DownCmd.SendDownCmd", "C.M|x'y|PLAT|" + shop, id.ToString()), queue.OutParameter);
                Assert.Equal("x'y", SqlDB.ExecuteScalar("SELECT cmdparam FROM DownCmd WHERE receiver=@p0", shop));
                Assert.True(queue.NotSyncCmdCount());
                Assert.Equal("0", queue.OutParameter);
            }
            finally
            {
                server.destroy();
            }
        }
    }
}
