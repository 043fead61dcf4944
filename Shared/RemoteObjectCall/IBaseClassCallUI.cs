using UpDownCommandModule;

namespace RemoteObjectCall
{
    /// <summary>
    /// 业务类调用的界面：本地模式与远程模式各有一个实现
    /// </summary>
    public interface IBaseClassCallUI
    {
        bool Init(string strServerIP, string strServerPort, out string strOutMsg);

        bool ClassCall(string strClassFullName, string strMethodParam, string strInitParam, out string strResult);

        bool ClassCallBatch(REMOTECLASSINFO[] ClassList, out REMOTECLASSACK[] ClassAckList);
    }
}
