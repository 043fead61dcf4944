using System;
using System.Reflection;
using Database;
using RemoteClassAgent;
using Xunit;

namespace BackEnd.Tests
{
    public class P2PTests : IClassFixture<UpServer>
    {
        public P2PTests()
        {
            SqlDB.ExecuteNonQuery("DELETE FROM TempCmd WHERE guid LIKE 'p2p-%'");
        }

        private static RemoteClassProxy Peer(string shop, string machine)
        {
            RemoteClassProxy peer = new RemoteClassProxy("127.0.0.1") { P2PServerIP = "127.0.0.1", TimeoutP2P = 3 };
            Assert.True(peer.CreateP2PProxy());
            Assert.True(peer.LoginP2P(shop, machine));
            return peer;
        }

        private static string Cmd(string guid)
        {
            return "<cmds><cmd guid=\"" + guid + "\" cmdclass=\"SyncWare\" cmdparam=\"w1\" sender=\"S1\"/></cmds>";
        }

        private static long Received(string guid)
        {
            return Convert.ToInt64(SqlDB.ExecuteScalar("SELECT COUNT(*) FROM TempCmd WHERE guid=@p0", guid));
        }

        [Fact]
        public void CommandIsRelayedToTheReceiverAndItsAnswerComesBack()
        {
            RemoteClassProxy sender = Peer("S1", "M1");
            Peer("S2", "M2");
            string answer;
            Assert.True(sender.SendCmd("S1/M1", "S2/M2", Cmd("p2p-one"), out answer));
            Assert.Equal("1", answer);
            Assert.Equal(1, Received("p2p-one"));
            Assert.False(sender.SendCmd("S1/M1", "S2/M2", "not xml", out answer));
            Ice.Communicator communicator = Ice.Util.initialize();
            Assert.NotNull(P2P.ServerP2PPrxHelper.checkedCast(communicator.stringToProxy("CommandRelay:tcp -h 127.0.0.1 -p 8810 -t 3000")));
            communicator.destroy();
        }

        [Fact]
        public void BroadcastReachesEveryPeerOfThatKind()
        {
            RemoteClassProxy sender = Peer("B1", "M1");
            Peer("B2", "M2");
            Peer("B3", "APP7");
            string answer;
            Assert.True(sender.SendCmd("B1/M1", "ALLAPP", Cmd("p2p-app"), out answer));
            Assert.Equal(1, Received("p2p-app"));
            Assert.True(sender.SendCmd("B1/M1", "ALLSHOP", Cmd("p2p-shop"), out answer));
            Assert.True(Received("p2p-shop") >= 2);

            // 000 is the manager shop code in the shipped sysconfig, read by the server's start
            Peer("000", "M0");
            Assert.True(sender.SendCmd("B1/M1", "ALLMANAGER", Cmd("p2p-manager"), out answer));
            Assert.Equal(1, Received("p2p-manager"));
            Assert.True(sender.SendCmd("B1/M1", "ALLSHOP", Cmd("p2p-shop2"), out answer));
            Assert.Equal(Received("p2p-shop"), Received("p2p-shop2"));
        }

        [Fact]
        public void ReceiverMissingOrGoneFailsTheSend()
        {
            RemoteClassProxy sender = Peer("E1", "M1");
            RemoteClassProxy receiver = Peer("E2", "M2");
            string answer;
            Assert.False(sender.SendCmd("E1/M1", "E9/M9", Cmd("p2p-none"), out answer));
            Assert.Equal("receiver not logged in: E9/M9", answer);
            ((Ice.Communicator)typeof(RemoteClassProxy).GetField("_P2PCommunicator", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(receiver)).destroy();
            Assert.False(sender.SendCmd("E1/M1", "E2/M2", Cmd("p2p-gone"), out answer));
            Assert.StartsWith("receiver gone: E2/M2", answer);
        }
    }
}
