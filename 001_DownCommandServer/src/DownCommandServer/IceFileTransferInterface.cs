namespace DownCommandServer
{
    public class FileTransferServant:FileTransferModule.IFileTransferDisp_
    {
        public override bool UpLoadFile(string strFileInfo, byte[] bFileData, int nFileSize, out string strOutMsg, Ice.Current current__)
        {
            strOutMsg = "";
            return true;
        }

        public override bool DownLoadFile(string strFileName, out byte[] bFileData, out int nFileSize, out string strOutMsg, Ice.Current current__)
        {
            bFileData = null;
            nFileSize = 0;
            strOutMsg = "";
            return true;
        }

        public override bool GetFileData(string strFileName, int startIndex, int size, out byte[] bFileData, out int nFileSize, out string strOutMsg, Ice.Current current__)
        {
            bFileData = null;
            nFileSize = 0;
            strOutMsg = "";
            return true;
        }

        public override bool GetFileInfo(string strFileName, out int nFileSize, out string filemd5, out string strOutMsg, Ice.Current current__)
        {
            nFileSize = 0;
            filemd5 = "";
            strOutMsg = "";
            return true;
        }


    }
}
