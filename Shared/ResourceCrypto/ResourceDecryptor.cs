using System.Collections.Generic;

namespace ResourceCrypto
{
    /// <summary>
    /// 程序里按编号取用的字符串：Ice 的类型与操作名、服务的提示信息
    /// </summary>
    public static class ResourceDecryptor
    {
        private static readonly Dictionary<int, string> strings = new Dictionary<int, string>
        {
            { 1080, "::Ice::Object" },
            { 1192, "ice_id" },
            { 1208, "ice_ids" },
            { 1226, "ice_isA" },
            { 1244, "ice_ping" },
            { 1422, "Execute" },
            { 1440, "ExecuteBatch" },
            { 1468, "::UpDownCommandModule::IUpCommand" },
            { 1538, "UpCommandServer" },
            { 1568, "启动服务：" },
            { 1628, "启动服务：" },
            { 1662, "服务已启动" },
            { 1676, "服务启动失败：" },
            { 1698, "服务停止" },
            { 1718, "服务已停止" },
            { 1732, "服务停止失败：" },
            { 1754, "UpCommandServer" },
            { 2324, "::P2P::ClientP2P" },
        };

        public static string GetString(int id)
        {
            return strings[id];
        }
    }
}
