using System;
using System.IO;
using System.Xml;

namespace Utility
{
    /// <summary>
    /// 网络配置文件 NetConfig.xml（程序目录下）：本进程名、软件名、网卡地址
    /// </summary>
    public static class OpNetConfigFile
    {
        public static string FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NetConfig.xml");

        public static bool ReadNetAddress(out string proc_name, out string software_name, out string nic_ip)
        {
            proc_name = software_name = nic_ip = null;
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(FileName);
                XmlElement root = doc.DocumentElement;
                proc_name = root["Proc"].InnerText;
                software_name = root["Software"].InnerText;
                nic_ip = root["NicIp"].InnerText;
                return true;
            }
            catch (Exception ex)
            {
                Log.Error("OpNetConfigFile", ex.Message);
                return false;
            }
        }
    }
}
