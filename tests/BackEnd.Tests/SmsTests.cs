using System.Data;
using System.ServiceModel;
using Database;
using SMSClient.ZalredexWebservice;
using SmsGateway;
using UpCommandServer;
using Xunit;

namespace BackEnd.Tests
{
    public class SmsTests
    {
        [Theory]
        [InlineData("123456", true, 1, null)]
        [InlineData("654321", true, 0, "-1")]
        [InlineData("123456", false, 0, null)]
        public void OnePassSendsTheQueueAndRecordsTheAnswer(string password, bool gatewayUp, int sent, string answer)
        {
            // the pass takes the endpoint from the test's App.config (127.0.0.1:18850)
            Gateway gateway = new Gateway(18850, "shop:123456");
            if (gatewayUp) gateway.Start();
            SqlDB.InitMainDB();
            SqlDB.ExecuteNonQuery("DELETE FROM SmsConfig; DELETE FROM SmsQueue; DELETE FROM SmsHistory");
            SqlDB.ExecuteNonQuery("INSERT INTO SmsConfig (account, password) VALUES ('shop', @p0)", password);
            SqlDB.ExecuteNonQuery("INSERT INTO SmsQueue (userid, mobile, content) VALUES (7, '13800000001', 'hello')");
            new SmsSendThread().SmsSendRecord();
            DataTable h = SqlDB.ExecuteDataTable("SELECT h.success, h.result, q.sendflag FROM SmsHistory h JOIN SmsQueue q ON q.id = h.smsid");
            Assert.Single(h.Rows);
            Assert.Equal(sent, (long)h.Rows[0]["sendflag"]);
            Assert.Equal(sent, (long)h.Rows[0]["success"]);
            string result = h.Rows[0]["result"].ToString();
            if (answer != null) Assert.Equal(answer, result);
            if (sent == 1) Assert.Equal("13800000001,DELIVRD", Client(18850).getReceipt("shop", "123456", int.Parse(result)));
            if (!gatewayUp) Assert.NotEmpty(result);
            if (gatewayUp) gateway.Stop();
        }

        [Fact]
        public void EachClientCallGetsTheGatewaysAnswer()
        {
            Gateway gateway = new Gateway(18851, "shop:123456:13900000000");
            gateway.Start();
            BusinessServiceClient c = Client(18851);
            Assert.Equal(-1, c.validateUser("shop", "bad"));
            Assert.Equal(1, c.validateUser("shop", "123456"));
            Assert.Equal(1, c.sendMessage("shop", "123456", "13800000001", "a"));
            Assert.Equal(2, c.sendBatchMessage("shop", "123456", "13800000001,13800000002", "b"));
            Assert.Equal(3, c.sendTimelyMessage("shop", "123456", "2099-01-01 08:00:00", "13800000003", "c"));
            Assert.Equal(-3, c.sendBatchMessageTimelyExt("shop", "123456", "never", "13800000001", "d", "01"));
            Assert.Equal(4, c.sendGjBatchMessage("shop", "123456", "", "13800000001", "e"));
            Assert.Equal(-2, c.sendPersonalMessages("shop", "123456", "13800000001,13800000002", "f"));
            Assert.Equal(5, c.sendMmsMessages("shop", "123456", "13800000001", "g"));
            Assert.Equal(6, c.sendAudio("shop", "123456", "", "13800000001", "h", "13800000009"));
            Assert.Equal(7, c.gxmt("shop", "123456", "", "13900000000,13800000001", "to me|i"));
            Assert.Equal("shop,9", c.getUserInfo("shop", "123456"));
            Assert.Equal("13800000001,DELIVRD;13800000002,DELIVRD", c.getReceipt("shop", "123456", 2));
            Assert.Equal("13800000003,WAITING", c.getReceipt("shop", "123456", 3));
            Assert.Equal("8,shop,to me", c.getReceivedMsg("shop", "123456", 0));
            Assert.Equal(1, c.modifyPassword("shop", "123456", "abc"));
            Assert.Equal("-1", c.getReceivedMsg("shop", "123456", 0));
            Assert.Equal(1, c.validateUser("shop", "abc"));
            gateway.Stop();
        }

        static BusinessServiceClient Client(int port)
        {
            return new BusinessServiceClient(new BasicHttpBinding(), new EndpointAddress("http://127.0.0.1:" + port + "/BusinessService"));
        }
    }
}
