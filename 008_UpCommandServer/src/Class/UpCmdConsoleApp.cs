using Ice;
using Utility;
using ISMS;

namespace UpCommandServer
{
    public class UpCmdConsoleApp : Ice.Application
    {
        public override int run(string[] args)
        {
            return 0;
        }
    }
}
