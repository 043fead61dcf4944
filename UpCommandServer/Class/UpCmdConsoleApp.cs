/*
 * Starts the server: reads system config, registers three servants on the UpCommandServer adapter,
 * then serves until shutdown.
 */
using Ice;
using Utility;

namespace UpCommandServer
{
    public class UpCmdConsoleApp : Ice.Application
    {
        public override int run(string[] args)
        {
            string strErrMsg;
            if (!SystemConfignamespace.SystemConfig.ReadSysConfig(out strErrMsg))
            {
                // A config read failure is only printed, and startup continues.
                System.Console.WriteLine(strErrMsg); // ReadSysConfig has logged it
            }
            Ice.ObjectAdapter adapter = communicator().createObjectAdapter("UpCommandServer");
            adapter.add(new RemoteClassCallServant(), communicator().stringToIdentity("RemoteClassCall"));
            adapter.add(new UpCommandServant(), communicator().stringToIdentity("UpCommand"));
            adapter.add(new CommandRelay.CommandRelayServer(communicator()), communicator().stringToIdentity("CommandRelay"));
            // Activation comes after every add, so no request arrives before its servant is
            // registered.
            adapter.activate();
            // Blocks here until the communicator shuts down.
            communicator().waitForShutdown();
            return 0;
        }
    }
}
