using System.Net.Sockets;
using System.Threading;
using UpCommandServer;
using Xunit;

namespace BackEnd.Tests
{
    public class UpCommandServerStartTests
    {
        [Fact]
        public void ServerApplicationListensOnItsPort()
        {
            Thread server = new Thread(() => new UpCmdConsoleApp().main(new string[0], System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "config.UpCommandServer")));
            server.IsBackground = true;
            server.Start();
            bool listening = false;
            for (int i = 0; i < 50 && !listening; i++)
            {
                Thread.Sleep(100);
                try
                {
                    new TcpClient("127.0.0.1", 8810).Close();
                    listening = true;
                }
                catch (SocketException)
                {
                }
            }
            Ice.Application.communicator().shutdown();
            server.Join();
            Assert.True(listening);
        }
    }
}
