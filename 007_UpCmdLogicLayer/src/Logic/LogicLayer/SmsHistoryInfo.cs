namespace LogicLayer
{
    /// <summary>
    /// 短信的发送队列与发送历史
    /// </summary>
    public class SmsHistoryInfo
    {
    }
}
