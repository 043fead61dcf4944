using System;
using System.IO;

namespace DownCommandServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Database.SqlDB.InitMainDB();
            Ice.InitializationData initData = new Ice.InitializationData();
            initData.properties = Ice.Util.createProperties();
            initData.properties.load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.DownCommandServer"));
            Ice.Communicator communicator = Ice.Util.initialize(initData);
            Ice.ObjectAdapter adapter = communicator.createObjectAdapter("DownCommandServer");
            adapter.add(new DownCommandServant(), communicator.stringToIdentity("DownCommand"));
            adapter.add(new FileTransferServant(), communicator.stringToIdentity("FileTransfer"));
            adapter.activate();
            Console.WriteLine("DownCommandServer started");
            Console.CancelKeyPress += (sender, e) =>
            {
                e.Cancel = true;
                communicator.shutdown();
            };
            communicator.waitForShutdown();
            communicator.destroy();
        }
    }
}
