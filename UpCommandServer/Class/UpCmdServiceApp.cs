/*
 * Declares an empty public class with no members or behavior.
 */
using System.ServiceProcess;
using System.Configuration.Install;
using Utility;

namespace UpCommandServer
{
    public class UpCmdServiceApp
    {
    }
}
