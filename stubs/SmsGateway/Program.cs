// Stand-in for the SMS gateway web service (http://service.nineorange.com): the console program that runs it.
using System;
using System.Configuration;
using System.Threading;

namespace SmsGateway
{
    class Program
    {
        static void Main(string[] args)
        {
            int port = int.Parse(ConfigurationManager.AppSettings["Port"] ?? "8850");
            new Gateway(port, ConfigurationManager.AppSettings["Accounts"] ?? "").Start();
            Console.WriteLine("SmsGateway: http://127.0.0.1:" + port + "/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
