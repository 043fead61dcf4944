namespace FileTransferModule
{
    using System.Collections.Generic;
    using System;


	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public interface IFileTransferPrx : Ice.ObjectPrx
    {
        
        bool UpLoadFile(string strFileName, byte[] bFileData, int nFileSize, out string strOutMsg);
        
        bool UpLoadFile(string strFileName, byte[] bFileData, int nFileSize, out string strOutMsg, global::System.Collections.Generic.Dictionary<string, string> context__);

        Ice.AsyncResult<FileTransferModule.Callback_IFileTransfer_UpLoadFile> begin_UpLoadFile(string strFileName, byte[] bFileData, int nFileSize);

        Ice.AsyncResult<FileTransferModule.Callback_IFileTransfer_UpLoadFile> begin_UpLoadFile(string strFileName, byte[] bFileData, int nFileSize, global::System.Collections.Generic.Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_UpLoadFile(string strFileName, byte[] bFileData, int nFileSize, Ice.AsyncCallback cb__, object cookie__);

        Ice.AsyncResult begin_UpLoadFile(string strFileName, byte[] bFileData, int nFileSize, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        bool end_UpLoadFile(out string strOutMsg, Ice.AsyncResult r__);
        

        bool DownLoadFile(string strFileName, out byte[] bFileData, out int nFileSize, out string strOutMsg);

        
        bool DownLoadFile(string strFileName, out byte[] bFileData, out int nFileSize, out string strOutMsg, global::System.Collections.Generic.Dictionary<string, string> context__);

        Ice.AsyncResult<FileTransferModule.Callback_IFileTransfer_DownLoadFile> begin_DownLoadFile(string strFileName);

        Ice.AsyncResult<FileTransferModule.Callback_IFileTransfer_DownLoadFile> begin_DownLoadFile(string strFileName, global::System.Collections.Generic.Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_DownLoadFile(string strFileName, Ice.AsyncCallback cb__, object cookie__);

        Ice.AsyncResult begin_DownLoadFile(string strFileName, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        bool end_DownLoadFile(out byte[] bFileData, out int nFileSize, out string strOutMsg, Ice.AsyncResult r__);
        

        bool GetFileData(string strFileName, int startIndex, int Size, out byte[] bFileData, out int nFileSize, out string strOutMsg);

        
        bool GetFileData(string strFileName, int startIndex, int Size, out byte[] bFileData, out int nFileSize, out string strOutMsg, global::System.Collections.Generic.Dictionary<string, string> context__);

        Ice.AsyncResult<FileTransferModule.Callback_IFileTransfer_GetFileData> begin_GetFileData(string strFileName, int startIndex, int Size);

        Ice.AsyncResult<FileTransferModule.Callback_IFileTransfer_GetFileData> begin_GetFileData(string strFileName, int startIndex, int Size, global::System.Collections.Generic.Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_GetFileData(string strFileName, int startIndex, int Size, Ice.AsyncCallback cb__, object cookie__);

        Ice.AsyncResult begin_GetFileData(string strFileName, int startIndex, int Size, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        bool end_GetFileData(out byte[] bFileData, out int nFileSize, out string strOutMsg, Ice.AsyncResult r__);
        

        bool GetFileInfo(string strFileName, out int nFileSize, out string FileMd5, out string strOutMsg);

        
        bool GetFileInfo(string strFileName, out int nFileSize, out string FileMd5, out string strOutMsg, global::System.Collections.Generic.Dictionary<string, string> context__);

        Ice.AsyncResult<FileTransferModule.Callback_IFileTransfer_GetFileInfo> begin_GetFileInfo(string strFileName);

        Ice.AsyncResult<FileTransferModule.Callback_IFileTransfer_GetFileInfo> begin_GetFileInfo(string strFileName, global::System.Collections.Generic.Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_GetFileInfo(string strFileName, Ice.AsyncCallback cb__, object cookie__);

        Ice.AsyncResult begin_GetFileInfo(string strFileName, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        bool end_GetFileInfo(out int nFileSize, out string FileMd5, out string strOutMsg, Ice.AsyncResult r__);
    }

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public interface IFileTransferOperationsNC_
    {

        bool UpLoadFile(string strFileName, byte[] bFileData, int nFileSize, out string strOutMsg);

        bool DownLoadFile(string strFileName, out byte[] bFileData, out int nFileSize, out string strOutMsg);
        
        
        bool GetFileData(string strFileName, int startIndex, int Size, out byte[] bFileData, out int nFileSize, out string strOutMsg);
        

        bool GetFileInfo(string strFileName, out int nFileSize, out string FileMd5, out string strOutMsg);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public interface IFileTransferOperations_ : IFileTransferOperationsNC_
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public interface IFileTransferDel_ : Ice.ObjectDel_
    {

        bool UpLoadFile(string strFileName, byte[] bFileData, int nFileSize, out string strOutMsg, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);

        bool DownLoadFile(string strFileName, out byte[] bFileData, out int nFileSize, out string strOutMsg, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        
        bool GetFileData(string strFileName, int startIndex, int Size, out byte[] bFileData, out int nFileSize, out string strOutMsg, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        

        bool GetFileInfo(string strFileName, out int nFileSize, out string FileMd5, out string strOutMsg, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    }
    

	[global::System.Runtime.InteropServices.ComVisible(false)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public interface IFileTransfer:Ice.Object, IFileTransferOperations_, IFileTransferOperationsNC_
    {
    }

	[global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public abstract class IFileTransferDisp_ : Ice.ObjectImpl, IFileTransfer
    {

        #region Slice operations

        
        public bool UpLoadFile(string strFileName, byte[] bFileData, int nFileSize, out string strOutMsg)
        {
            strOutMsg = null;
			return true;
        }

        public abstract bool UpLoadFile(string strFileName, byte[] bFileData, int nFileSize, out string strOutMsg, Ice.Current current__);

        
        public bool DownLoadFile(string strFileName, out byte[] bFileData, out int nFileSize, out string strOutMsg)
        {
            bFileData = null;
            nFileSize = 0;
            strOutMsg = null;
            return true;
        }

        public abstract bool DownLoadFile(string strFileName, out byte[] bFileData, out int nFileSize, out string strOutMsg, Ice.Current current__);
        

        
        public bool GetFileData(string strFileName, int startIndex, int Size, out byte[] bFileData, out int nFileSize, out string strOutMsg)
        {
            bFileData = null;
            nFileSize = 0;
            strOutMsg = null;
			return true;
        }

        public abstract bool GetFileData(string strFileName, int startIndex, int Size, out byte[] bFileData, out int nFileSize, out string strOutMsg, Ice.Current current__);
        

        
        public bool GetFileInfo(string strFileName, out int nFileSize, out string FileMd5, out string strOutMsg)
        {
            nFileSize = 0;
            FileMd5 = null;
            strOutMsg = null;
			return true;
        }

        public abstract bool GetFileInfo(string strFileName, out int nFileSize, out string FileMd5, out string strOutMsg, Ice.Current current__);
        #endregion

        #region Slice type-related members

        public override bool ice_isA(string s)
        {
			return true;
        }

        public override bool ice_isA(string s, Ice.Current current__)
        {
			return true;
        }

        public override string[] ice_ids()
        {
			return null;
        }

        public override string[] ice_ids(Ice.Current current__)
        {
			return null;
        }

        public override string ice_id()
        {
			return null;
        }

        public override string ice_id(Ice.Current current__)
        {
			return null;
        }

        public static new string ice_staticId()
        {
			return null;
        }
        #endregion

        #region Marshaling support

        protected override void writeImpl__(IceInternal.BasicStream os__)
        {
        }

        protected override void readImpl__(IceInternal.BasicStream is__)
        {
        }
        #endregion
    }
}
