using System;
using System.IO;
using Win32API;

namespace DownCommandServer
{
    /// <summary>
    /// 文件传输：文件放在配置 DownCommandServer.FileFolder 指定的文件夹（相对路径从程序目录算起，缺省 files），文件名不能指向文件夹以外
    /// </summary>
    public class FileTransferServant:FileTransferModule.IFileTransferDisp_
    {
        public override bool UpLoadFile(string strFileInfo, byte[] bFileData, int nFileSize, out string strOutMsg, Ice.Current current__)
        {
            strOutMsg = "";
            try
            {
                string path = FilePath(strFileInfo, current__);
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                using (FileStream fs = File.Create(path))
                {
                    fs.Write(bFileData, 0, nFileSize);
                }
            }
            catch (Exception ex)
            {
                return Fail("UpLoadFile", strFileInfo, ex.Message, out strOutMsg);
            }
            return true;
        }

        public override bool DownLoadFile(string strFileName, out byte[] bFileData, out int nFileSize, out string strOutMsg, Ice.Current current__)
        {
            bFileData = null;
            nFileSize = 0;
            strOutMsg = "";
            try
            {
                bFileData = File.ReadAllBytes(FilePath(strFileName, current__));
                nFileSize = bFileData.Length;
            }
            catch (Exception ex)
            {
                return Fail("DownLoadFile", strFileName, ex.Message, out strOutMsg);
            }
            return true;
        }

        public override bool GetFileData(string strFileName, int startIndex, int size, out byte[] bFileData, out int nFileSize, out string strOutMsg, Ice.Current current__)
        {
            bFileData = null;
            nFileSize = 0;
            strOutMsg = "";
            try
            {
                using (FileStream fs = File.OpenRead(FilePath(strFileName, current__)))
                {
                    if (startIndex >= fs.Length)
                        return Fail("GetFileData", strFileName, "读取位置超出文件长度", out strOutMsg);
                    fs.Seek(startIndex, SeekOrigin.Begin);
                    bFileData = new byte[Math.Min(size, fs.Length - startIndex)];
                    nFileSize = fs.Read(bFileData, 0, bFileData.Length);
                }
            }
            catch (Exception ex)
            {
                return Fail("GetFileData", strFileName, ex.Message, out strOutMsg);
            }
            return true;
        }

        public override bool GetFileInfo(string strFileName, out int nFileSize, out string filemd5, out string strOutMsg, Ice.Current current__)
        {
            nFileSize = 0;
            filemd5 = "";
            strOutMsg = "";
            try
            {
                string path = FilePath(strFileName, current__);
                nFileSize = (int)new FileInfo(path).Length;
                filemd5 = UserAPI.FileMD5Value(path);
            }
            catch (Exception ex)
            {
                return Fail("GetFileInfo", strFileName, ex.Message, out strOutMsg);
            }
            return true;
        }

        private static string FilePath(string strFileName, Ice.Current current__)
        {
            string folder = current__.adapter.getCommunicator().getProperties().getPropertyWithDefault("DownCommandServer.FileFolder", "files");
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder)).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string path = Path.GetFullPath(Path.Combine(root, strFileName));
            if (!path.StartsWith(root, StringComparison.Ordinal))
                throw new UnauthorizedAccessException("文件不在文件夹内");
            return path;
        }

        private static bool Fail(string op, string strFileName, string msg, out string strOutMsg)
        {
            strOutMsg = msg;
            Trace.l(string.Format("{0}({1}):{2}", op, strFileName, msg), Trace.RType.eError, Trace.LType.eFile);
            return false;
        }


    }
}
