namespace Startup
{
    /// <summary>
    /// 静态构造前的准备：装入按编号取用的字符串
    /// </summary>
    public static class StartupInitializer
    {
        public static void PrepareState()
        {
            ResourceStrings.StringLookupHelper.Load();
        }
    }
}
