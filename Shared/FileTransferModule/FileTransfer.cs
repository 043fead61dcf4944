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
        bool UpLoadFile(string strFileName, byte[] bFileData, int nFileSize, out string strOutMsg, Ice.Current current__);

        bool DownLoadFile(string strFileName, out byte[] bFileData, out int nFileSize, out string strOutMsg, Ice.Current current__);

        bool GetFileData(string strFileName, int startIndex, int Size, out byte[] bFileData, out int nFileSize, out string strOutMsg, Ice.Current current__);

        bool GetFileInfo(string strFileName, out int nFileSize, out string FileMd5, out string strOutMsg, Ice.Current current__);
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
            return UpLoadFile(strFileName, bFileData, nFileSize, out strOutMsg, null);
        }

        public abstract bool UpLoadFile(string strFileName, byte[] bFileData, int nFileSize, out string strOutMsg, Ice.Current current__);

        
        public bool DownLoadFile(string strFileName, out byte[] bFileData, out int nFileSize, out string strOutMsg)
        {
            return DownLoadFile(strFileName, out bFileData, out nFileSize, out strOutMsg, null);
        }

        public abstract bool DownLoadFile(string strFileName, out byte[] bFileData, out int nFileSize, out string strOutMsg, Ice.Current current__);
        

        
        public bool GetFileData(string strFileName, int startIndex, int Size, out byte[] bFileData, out int nFileSize, out string strOutMsg)
        {
            return GetFileData(strFileName, startIndex, Size, out bFileData, out nFileSize, out strOutMsg, null);
        }

        public abstract bool GetFileData(string strFileName, int startIndex, int Size, out byte[] bFileData, out int nFileSize, out string strOutMsg, Ice.Current current__);
        

        
        public bool GetFileInfo(string strFileName, out int nFileSize, out string FileMd5, out string strOutMsg)
        {
            return GetFileInfo(strFileName, out nFileSize, out FileMd5, out strOutMsg, null);
        }

        public abstract bool GetFileInfo(string strFileName, out int nFileSize, out string FileMd5, out string strOutMsg, Ice.Current current__);
        #endregion

        #region Slice type-related members

        public static new readonly string[] ids__ =
        {
            "::FileTransferModule::IFileTransfer",
            "::Ice::Object"
        };

        public override bool ice_isA(string s)
        {
            return System.Array.BinarySearch(ids__, s, System.StringComparer.Ordinal) >= 0;
        }

        public override bool ice_isA(string s, Ice.Current current__)
        {
            return System.Array.BinarySearch(ids__, s, System.StringComparer.Ordinal) >= 0;
        }

        public override string[] ice_ids()
        {
            return ids__;
        }

        public override string[] ice_ids(Ice.Current current__)
        {
            return ids__;
        }

        public override string ice_id()
        {
            return ids__[0];
        }

        public override string ice_id(Ice.Current current__)
        {
            return ids__[0];
        }

        public static new string ice_staticId()
        {
            return ids__[0];
        }
        #endregion

        #region Operation dispatch

        public static Ice.DispatchStatus UpLoadFile___(IFileTransfer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            IceInternal.BasicStream is__ = inS__.startReadParams();
            string strFileName;
            strFileName = is__.readString();
            byte[] bFileData;
            bFileData = is__.readByteSeq();
            int nFileSize;
            nFileSize = is__.readInt();
            inS__.endReadParams();
            string strOutMsg;
            bool ret__ = obj__.UpLoadFile(strFileName, bFileData, nFileSize, out strOutMsg, current__);
            IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            os__.writeString(strOutMsg);
            os__.writeBool(ret__);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus DownLoadFile___(IFileTransfer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            IceInternal.BasicStream is__ = inS__.startReadParams();
            string strFileName;
            strFileName = is__.readString();
            inS__.endReadParams();
            byte[] bFileData;
            int nFileSize;
            string strOutMsg;
            bool ret__ = obj__.DownLoadFile(strFileName, out bFileData, out nFileSize, out strOutMsg, current__);
            IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            os__.writeByteSeq(bFileData);
            os__.writeInt(nFileSize);
            os__.writeString(strOutMsg);
            os__.writeBool(ret__);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus GetFileData___(IFileTransfer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            IceInternal.BasicStream is__ = inS__.startReadParams();
            string strFileName;
            strFileName = is__.readString();
            int startIndex;
            startIndex = is__.readInt();
            int Size;
            Size = is__.readInt();
            inS__.endReadParams();
            byte[] bFileData;
            int nFileSize;
            string strOutMsg;
            bool ret__ = obj__.GetFileData(strFileName, startIndex, Size, out bFileData, out nFileSize, out strOutMsg, current__);
            IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            os__.writeByteSeq(bFileData);
            os__.writeInt(nFileSize);
            os__.writeString(strOutMsg);
            os__.writeBool(ret__);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus GetFileInfo___(IFileTransfer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            IceInternal.BasicStream is__ = inS__.startReadParams();
            string strFileName;
            strFileName = is__.readString();
            inS__.endReadParams();
            int nFileSize;
            string FileMd5;
            string strOutMsg;
            bool ret__ = obj__.GetFileInfo(strFileName, out nFileSize, out FileMd5, out strOutMsg, current__);
            IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            os__.writeInt(nFileSize);
            os__.writeString(FileMd5);
            os__.writeString(strOutMsg);
            os__.writeBool(ret__);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }

        private static string[] all__ =
        {
            "DownLoadFile",
            "GetFileData",
            "GetFileInfo",
            "UpLoadFile",
            "ice_id",
            "ice_ids",
            "ice_isA",
            "ice_ping"
        };

        public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
        {
            int pos = System.Array.BinarySearch(all__, current__.operation, System.StringComparer.Ordinal);
            if(pos < 0)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }

            switch(pos)
            {
                case 0:
                {
                    return DownLoadFile___(this, inS__, current__);
                }
                case 1:
                {
                    return GetFileData___(this, inS__, current__);
                }
                case 2:
                {
                    return GetFileInfo___(this, inS__, current__);
                }
                case 3:
                {
                    return UpLoadFile___(this, inS__, current__);
                }
                case 4:
                {
                    return ice_id___(this, inS__, current__);
                }
                case 5:
                {
                    return ice_ids___(this, inS__, current__);
                }
                case 6:
                {
                    return ice_isA___(this, inS__, current__);
                }
                case 7:
                {
                    return ice_ping___(this, inS__, current__);
                }
            }

            System.Diagnostics.Debug.Assert(false);
            throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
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

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public delegate void Callback_IFileTransfer_UpLoadFile(bool ret__, string strOutMsg);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public delegate void Callback_IFileTransfer_DownLoadFile(bool ret__, byte[] bFileData, int nFileSize, string strOutMsg);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public delegate void Callback_IFileTransfer_GetFileData(bool ret__, byte[] bFileData, int nFileSize, string strOutMsg);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public delegate void Callback_IFileTransfer_GetFileInfo(bool ret__, int nFileSize, string FileMd5, string strOutMsg);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed class IFileTransferPrxHelper : Ice.ObjectPrxHelperBase, IFileTransferPrx
    {
        public static readonly string[] ids__ =
        {
            "::FileTransferModule::IFileTransfer",
            "::Ice::Object"
        };

        private const string __UpLoadFile_name = "UpLoadFile";

        private const string __DownLoadFile_name = "DownLoadFile";

        private const string __GetFileData_name = "GetFileData";

        private const string __GetFileInfo_name = "GetFileInfo";

        public bool UpLoadFile(string strFileName, byte[] bFileData, int nFileSize, out string strOutMsg)
        {
            return UpLoadFile(strFileName, bFileData, nFileSize, out strOutMsg, null, false);
        }

        public bool UpLoadFile(string strFileName, byte[] bFileData, int nFileSize, out string strOutMsg, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return UpLoadFile(strFileName, bFileData, nFileSize, out strOutMsg, context__, true);
        }

        public Ice.AsyncResult<Callback_IFileTransfer_UpLoadFile> begin_UpLoadFile(string strFileName, byte[] bFileData, int nFileSize)
        {
            return begin_UpLoadFile(strFileName, bFileData, nFileSize, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_IFileTransfer_UpLoadFile> begin_UpLoadFile(string strFileName, byte[] bFileData, int nFileSize, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_UpLoadFile(strFileName, bFileData, nFileSize, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_UpLoadFile(string strFileName, byte[] bFileData, int nFileSize, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_UpLoadFile(strFileName, bFileData, nFileSize, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_UpLoadFile(string strFileName, byte[] bFileData, int nFileSize, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_UpLoadFile(strFileName, bFileData, nFileSize, ctx__, true, cb__, cookie__);
        }

        public bool DownLoadFile(string strFileName, out byte[] bFileData, out int nFileSize, out string strOutMsg)
        {
            return DownLoadFile(strFileName, out bFileData, out nFileSize, out strOutMsg, null, false);
        }

        public bool DownLoadFile(string strFileName, out byte[] bFileData, out int nFileSize, out string strOutMsg, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return DownLoadFile(strFileName, out bFileData, out nFileSize, out strOutMsg, context__, true);
        }

        public Ice.AsyncResult<Callback_IFileTransfer_DownLoadFile> begin_DownLoadFile(string strFileName)
        {
            return begin_DownLoadFile(strFileName, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_IFileTransfer_DownLoadFile> begin_DownLoadFile(string strFileName, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_DownLoadFile(strFileName, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_DownLoadFile(string strFileName, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_DownLoadFile(strFileName, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_DownLoadFile(string strFileName, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_DownLoadFile(strFileName, ctx__, true, cb__, cookie__);
        }

        public bool GetFileData(string strFileName, int startIndex, int Size, out byte[] bFileData, out int nFileSize, out string strOutMsg)
        {
            return GetFileData(strFileName, startIndex, Size, out bFileData, out nFileSize, out strOutMsg, null, false);
        }

        public bool GetFileData(string strFileName, int startIndex, int Size, out byte[] bFileData, out int nFileSize, out string strOutMsg, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return GetFileData(strFileName, startIndex, Size, out bFileData, out nFileSize, out strOutMsg, context__, true);
        }

        public Ice.AsyncResult<Callback_IFileTransfer_GetFileData> begin_GetFileData(string strFileName, int startIndex, int Size)
        {
            return begin_GetFileData(strFileName, startIndex, Size, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_IFileTransfer_GetFileData> begin_GetFileData(string strFileName, int startIndex, int Size, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_GetFileData(strFileName, startIndex, Size, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_GetFileData(string strFileName, int startIndex, int Size, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetFileData(strFileName, startIndex, Size, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_GetFileData(string strFileName, int startIndex, int Size, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetFileData(strFileName, startIndex, Size, ctx__, true, cb__, cookie__);
        }

        public bool GetFileInfo(string strFileName, out int nFileSize, out string FileMd5, out string strOutMsg)
        {
            return GetFileInfo(strFileName, out nFileSize, out FileMd5, out strOutMsg, null, false);
        }

        public bool GetFileInfo(string strFileName, out int nFileSize, out string FileMd5, out string strOutMsg, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return GetFileInfo(strFileName, out nFileSize, out FileMd5, out strOutMsg, context__, true);
        }

        public Ice.AsyncResult<Callback_IFileTransfer_GetFileInfo> begin_GetFileInfo(string strFileName)
        {
            return begin_GetFileInfo(strFileName, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_IFileTransfer_GetFileInfo> begin_GetFileInfo(string strFileName, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_GetFileInfo(strFileName, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_GetFileInfo(string strFileName, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetFileInfo(strFileName, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_GetFileInfo(string strFileName, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetFileInfo(strFileName, ctx__, true, cb__, cookie__);
        }

        private bool UpLoadFile(string strFileName, byte[] bFileData, int nFileSize, out string strOutMsg, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__(__UpLoadFile_name);
                    delBase__ = getDelegate__(false);
                    IFileTransferDel_ del__ = (IFileTransferDel_)delBase__;
                    return del__.UpLoadFile(strFileName, bFileData, nFileSize, out strOutMsg, context__, null);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, true, ref cnt__, null);
                }
            }
        }

        private Ice.AsyncResult<Callback_IFileTransfer_UpLoadFile> begin_UpLoadFile(string strFileName, byte[] bFileData, int nFileSize, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__UpLoadFile_name);
            IceInternal.TwowayOutgoingAsync<Callback_IFileTransfer_UpLoadFile> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IFileTransfer_UpLoadFile>(this, __UpLoadFile_name, UpLoadFile_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__UpLoadFile_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                os__.writeString(strFileName);
                os__.writeByteSeq(bFileData);
                os__.writeInt(nFileSize);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        public bool end_UpLoadFile(out string strOutMsg, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsync.check__(outAsync__, this, __UpLoadFile_name);
            if(!outAsync__.wait__())
            {
                outAsync__.throwUserException__();
            }
            bool ret__;
            IceInternal.BasicStream is__ = outAsync__.startReadParams__();
            strOutMsg = is__.readString();
            ret__ = is__.readBool();
            outAsync__.endReadParams__();
            return ret__;
        }

        private void UpLoadFile_completed__(Ice.AsyncResult r__, Callback_IFileTransfer_UpLoadFile cb__, Ice.ExceptionCallback excb__)
        {
            string strOutMsg;
            bool ret__;
            try
            {
                ret__ = end_UpLoadFile(out strOutMsg, r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__(ret__, strOutMsg);
            }
        }

        private bool DownLoadFile(string strFileName, out byte[] bFileData, out int nFileSize, out string strOutMsg, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__(__DownLoadFile_name);
                    delBase__ = getDelegate__(false);
                    IFileTransferDel_ del__ = (IFileTransferDel_)delBase__;
                    return del__.DownLoadFile(strFileName, out bFileData, out nFileSize, out strOutMsg, context__, null);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, true, ref cnt__, null);
                }
            }
        }

        private Ice.AsyncResult<Callback_IFileTransfer_DownLoadFile> begin_DownLoadFile(string strFileName, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__DownLoadFile_name);
            IceInternal.TwowayOutgoingAsync<Callback_IFileTransfer_DownLoadFile> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IFileTransfer_DownLoadFile>(this, __DownLoadFile_name, DownLoadFile_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__DownLoadFile_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                os__.writeString(strFileName);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        public bool end_DownLoadFile(out byte[] bFileData, out int nFileSize, out string strOutMsg, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsync.check__(outAsync__, this, __DownLoadFile_name);
            if(!outAsync__.wait__())
            {
                outAsync__.throwUserException__();
            }
            bool ret__;
            IceInternal.BasicStream is__ = outAsync__.startReadParams__();
            bFileData = is__.readByteSeq();
            nFileSize = is__.readInt();
            strOutMsg = is__.readString();
            ret__ = is__.readBool();
            outAsync__.endReadParams__();
            return ret__;
        }

        private void DownLoadFile_completed__(Ice.AsyncResult r__, Callback_IFileTransfer_DownLoadFile cb__, Ice.ExceptionCallback excb__)
        {
            byte[] bFileData;
            int nFileSize;
            string strOutMsg;
            bool ret__;
            try
            {
                ret__ = end_DownLoadFile(out bFileData, out nFileSize, out strOutMsg, r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__(ret__, bFileData, nFileSize, strOutMsg);
            }
        }

        private bool GetFileData(string strFileName, int startIndex, int Size, out byte[] bFileData, out int nFileSize, out string strOutMsg, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__(__GetFileData_name);
                    delBase__ = getDelegate__(false);
                    IFileTransferDel_ del__ = (IFileTransferDel_)delBase__;
                    return del__.GetFileData(strFileName, startIndex, Size, out bFileData, out nFileSize, out strOutMsg, context__, null);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, true, ref cnt__, null);
                }
            }
        }

        private Ice.AsyncResult<Callback_IFileTransfer_GetFileData> begin_GetFileData(string strFileName, int startIndex, int Size, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__GetFileData_name);
            IceInternal.TwowayOutgoingAsync<Callback_IFileTransfer_GetFileData> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IFileTransfer_GetFileData>(this, __GetFileData_name, GetFileData_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__GetFileData_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                os__.writeString(strFileName);
                os__.writeInt(startIndex);
                os__.writeInt(Size);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        public bool end_GetFileData(out byte[] bFileData, out int nFileSize, out string strOutMsg, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsync.check__(outAsync__, this, __GetFileData_name);
            if(!outAsync__.wait__())
            {
                outAsync__.throwUserException__();
            }
            bool ret__;
            IceInternal.BasicStream is__ = outAsync__.startReadParams__();
            bFileData = is__.readByteSeq();
            nFileSize = is__.readInt();
            strOutMsg = is__.readString();
            ret__ = is__.readBool();
            outAsync__.endReadParams__();
            return ret__;
        }

        private void GetFileData_completed__(Ice.AsyncResult r__, Callback_IFileTransfer_GetFileData cb__, Ice.ExceptionCallback excb__)
        {
            byte[] bFileData;
            int nFileSize;
            string strOutMsg;
            bool ret__;
            try
            {
                ret__ = end_GetFileData(out bFileData, out nFileSize, out strOutMsg, r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__(ret__, bFileData, nFileSize, strOutMsg);
            }
        }

        private bool GetFileInfo(string strFileName, out int nFileSize, out string FileMd5, out string strOutMsg, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__(__GetFileInfo_name);
                    delBase__ = getDelegate__(false);
                    IFileTransferDel_ del__ = (IFileTransferDel_)delBase__;
                    return del__.GetFileInfo(strFileName, out nFileSize, out FileMd5, out strOutMsg, context__, null);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, true, ref cnt__, null);
                }
            }
        }

        private Ice.AsyncResult<Callback_IFileTransfer_GetFileInfo> begin_GetFileInfo(string strFileName, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__GetFileInfo_name);
            IceInternal.TwowayOutgoingAsync<Callback_IFileTransfer_GetFileInfo> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IFileTransfer_GetFileInfo>(this, __GetFileInfo_name, GetFileInfo_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__GetFileInfo_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                os__.writeString(strFileName);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        public bool end_GetFileInfo(out int nFileSize, out string FileMd5, out string strOutMsg, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsync.check__(outAsync__, this, __GetFileInfo_name);
            if(!outAsync__.wait__())
            {
                outAsync__.throwUserException__();
            }
            bool ret__;
            IceInternal.BasicStream is__ = outAsync__.startReadParams__();
            nFileSize = is__.readInt();
            FileMd5 = is__.readString();
            strOutMsg = is__.readString();
            ret__ = is__.readBool();
            outAsync__.endReadParams__();
            return ret__;
        }

        private void GetFileInfo_completed__(Ice.AsyncResult r__, Callback_IFileTransfer_GetFileInfo cb__, Ice.ExceptionCallback excb__)
        {
            int nFileSize;
            string FileMd5;
            string strOutMsg;
            bool ret__;
            try
            {
                ret__ = end_GetFileInfo(out nFileSize, out FileMd5, out strOutMsg, r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__(ret__, nFileSize, FileMd5, strOutMsg);
            }
        }

        public static IFileTransferPrx checkedCast(Ice.ObjectPrx b)
        {
            IFileTransferPrx d = null;
            if(b != null)
            {
                d = b as IFileTransferPrx;
                if(d == null && b.ice_isA(ice_staticId()))
                {
                    IFileTransferPrxHelper h = new IFileTransferPrxHelper();
                    h.copyFrom__(b);
                    d = h;
                }
            }
            return d;
        }

        public static IFileTransferPrx checkedCast(Ice.ObjectPrx b, System.Collections.Generic.Dictionary<string, string> ctx)
        {
            IFileTransferPrx d = null;
            if(b != null)
            {
                d = b as IFileTransferPrx;
                if(d == null && b.ice_isA(ice_staticId(), ctx))
                {
                    IFileTransferPrxHelper h = new IFileTransferPrxHelper();
                    h.copyFrom__(b);
                    d = h;
                }
            }
            return d;
        }

        public static IFileTransferPrx checkedCast(Ice.ObjectPrx b, string f)
        {
            IFileTransferPrx d = null;
            if(b != null)
            {
                Ice.ObjectPrx bb = b.ice_facet(f);
                try
                {
                    if(bb.ice_isA(ice_staticId()))
                    {
                        IFileTransferPrxHelper h = new IFileTransferPrxHelper();
                        h.copyFrom__(bb);
                        d = h;
                    }
                }
                catch(Ice.FacetNotExistException)
                {
                }
            }
            return d;
        }

        public static IFileTransferPrx checkedCast(Ice.ObjectPrx b, string f, System.Collections.Generic.Dictionary<string, string> ctx)
        {
            IFileTransferPrx d = null;
            if(b != null)
            {
                Ice.ObjectPrx bb = b.ice_facet(f);
                try
                {
                    if(bb.ice_isA(ice_staticId(), ctx))
                    {
                        IFileTransferPrxHelper h = new IFileTransferPrxHelper();
                        h.copyFrom__(bb);
                        d = h;
                    }
                }
                catch(Ice.FacetNotExistException)
                {
                }
            }
            return d;
        }

        public static IFileTransferPrx uncheckedCast(Ice.ObjectPrx b)
        {
            IFileTransferPrx d = null;
            if(b != null)
            {
                d = b as IFileTransferPrx;
                if(d == null)
                {
                    IFileTransferPrxHelper h = new IFileTransferPrxHelper();
                    h.copyFrom__(b);
                    d = h;
                }
            }
            return d;
        }

        public static IFileTransferPrx uncheckedCast(Ice.ObjectPrx b, string f)
        {
            IFileTransferPrx d = null;
            if(b != null)
            {
                Ice.ObjectPrx bb = b.ice_facet(f);
                IFileTransferPrxHelper h = new IFileTransferPrxHelper();
                h.copyFrom__(bb);
                d = h;
            }
            return d;
        }

        public static string ice_staticId()
        {
            return ids__[0];
        }

        protected override Ice.ObjectDelM_ createDelegateM__()
        {
            return new IFileTransferDelM_();
        }

        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return new IFileTransferDelD_();
        }

        public static void write__(IceInternal.BasicStream os__, IFileTransferPrx v__)
        {
            os__.writeProxy(v__);
        }

        public static IFileTransferPrx read__(IceInternal.BasicStream is__)
        {
            Ice.ObjectPrx proxy = is__.readProxy();
            if(proxy != null)
            {
                IFileTransferPrxHelper result = new IFileTransferPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed class IFileTransferDelM_ : Ice.ObjectDelM_, IFileTransferDel_
    {
        public bool UpLoadFile(string strFileName, byte[] bFileData, int nFileSize, out string strOutMsg, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing og__ = handler__.getOutgoing("UpLoadFile", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                IceInternal.BasicStream os__ = og__.startWriteParams(Ice.FormatType.DefaultFormat);
                os__.writeString(strFileName);
                os__.writeByteSeq(bFileData);
                os__.writeInt(nFileSize);
                og__.endWriteParams();
                if(!og__.invoke())
                {
                    og__.throwUserException();
                }
                IceInternal.BasicStream is__ = og__.startReadParams();
                bool ret__;
                strOutMsg = is__.readString();
                ret__ = is__.readBool();
                og__.endReadParams();
                return ret__;
            }
            finally
            {
                handler__.reclaimOutgoing(og__);
            }
        }

        public bool DownLoadFile(string strFileName, out byte[] bFileData, out int nFileSize, out string strOutMsg, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing og__ = handler__.getOutgoing("DownLoadFile", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                IceInternal.BasicStream os__ = og__.startWriteParams(Ice.FormatType.DefaultFormat);
                os__.writeString(strFileName);
                og__.endWriteParams();
                if(!og__.invoke())
                {
                    og__.throwUserException();
                }
                IceInternal.BasicStream is__ = og__.startReadParams();
                bool ret__;
                bFileData = is__.readByteSeq();
                nFileSize = is__.readInt();
                strOutMsg = is__.readString();
                ret__ = is__.readBool();
                og__.endReadParams();
                return ret__;
            }
            finally
            {
                handler__.reclaimOutgoing(og__);
            }
        }

        public bool GetFileData(string strFileName, int startIndex, int Size, out byte[] bFileData, out int nFileSize, out string strOutMsg, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing og__ = handler__.getOutgoing("GetFileData", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                IceInternal.BasicStream os__ = og__.startWriteParams(Ice.FormatType.DefaultFormat);
                os__.writeString(strFileName);
                os__.writeInt(startIndex);
                os__.writeInt(Size);
                og__.endWriteParams();
                if(!og__.invoke())
                {
                    og__.throwUserException();
                }
                IceInternal.BasicStream is__ = og__.startReadParams();
                bool ret__;
                bFileData = is__.readByteSeq();
                nFileSize = is__.readInt();
                strOutMsg = is__.readString();
                ret__ = is__.readBool();
                og__.endReadParams();
                return ret__;
            }
            finally
            {
                handler__.reclaimOutgoing(og__);
            }
        }

        public bool GetFileInfo(string strFileName, out int nFileSize, out string FileMd5, out string strOutMsg, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing og__ = handler__.getOutgoing("GetFileInfo", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                IceInternal.BasicStream os__ = og__.startWriteParams(Ice.FormatType.DefaultFormat);
                os__.writeString(strFileName);
                og__.endWriteParams();
                if(!og__.invoke())
                {
                    og__.throwUserException();
                }
                IceInternal.BasicStream is__ = og__.startReadParams();
                bool ret__;
                nFileSize = is__.readInt();
                FileMd5 = is__.readString();
                strOutMsg = is__.readString();
                ret__ = is__.readBool();
                og__.endReadParams();
                return ret__;
            }
            finally
            {
                handler__.reclaimOutgoing(og__);
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed class IFileTransferDelD_ : Ice.ObjectDelD_, IFileTransferDel_
    {
        public bool UpLoadFile(string strFileName, byte[] bFileData, int nFileSize, out string strOutMsg, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "UpLoadFile", Ice.OperationMode.Normal, context__);
            string strOutMsgHolder__ = null;
            bool result__ = false;
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                IFileTransfer servant__ = (IFileTransfer)obj__;
                result__ = servant__.UpLoadFile(strFileName, bFileData, nFileSize, out strOutMsgHolder__, current__);
                return Ice.DispatchStatus.DispatchOK;
            };
            IceInternal.Direct direct__ = new IceInternal.Direct(current__, run__);
            try
            {
                direct__.getServant().collocDispatch__(direct__);
            }
            finally
            {
                direct__.destroy();
            }
            strOutMsg = strOutMsgHolder__;
            return result__;
        }

        public bool DownLoadFile(string strFileName, out byte[] bFileData, out int nFileSize, out string strOutMsg, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "DownLoadFile", Ice.OperationMode.Normal, context__);
            byte[] bFileDataHolder__ = null;
            int nFileSizeHolder__ = default(int);
            string strOutMsgHolder__ = null;
            bool result__ = false;
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                IFileTransfer servant__ = (IFileTransfer)obj__;
                result__ = servant__.DownLoadFile(strFileName, out bFileDataHolder__, out nFileSizeHolder__, out strOutMsgHolder__, current__);
                return Ice.DispatchStatus.DispatchOK;
            };
            IceInternal.Direct direct__ = new IceInternal.Direct(current__, run__);
            try
            {
                direct__.getServant().collocDispatch__(direct__);
            }
            finally
            {
                direct__.destroy();
            }
            bFileData = bFileDataHolder__;
            nFileSize = nFileSizeHolder__;
            strOutMsg = strOutMsgHolder__;
            return result__;
        }

        public bool GetFileData(string strFileName, int startIndex, int Size, out byte[] bFileData, out int nFileSize, out string strOutMsg, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "GetFileData", Ice.OperationMode.Normal, context__);
            byte[] bFileDataHolder__ = null;
            int nFileSizeHolder__ = default(int);
            string strOutMsgHolder__ = null;
            bool result__ = false;
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                IFileTransfer servant__ = (IFileTransfer)obj__;
                result__ = servant__.GetFileData(strFileName, startIndex, Size, out bFileDataHolder__, out nFileSizeHolder__, out strOutMsgHolder__, current__);
                return Ice.DispatchStatus.DispatchOK;
            };
            IceInternal.Direct direct__ = new IceInternal.Direct(current__, run__);
            try
            {
                direct__.getServant().collocDispatch__(direct__);
            }
            finally
            {
                direct__.destroy();
            }
            bFileData = bFileDataHolder__;
            nFileSize = nFileSizeHolder__;
            strOutMsg = strOutMsgHolder__;
            return result__;
        }

        public bool GetFileInfo(string strFileName, out int nFileSize, out string FileMd5, out string strOutMsg, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "GetFileInfo", Ice.OperationMode.Normal, context__);
            int nFileSizeHolder__ = default(int);
            string FileMd5Holder__ = null;
            string strOutMsgHolder__ = null;
            bool result__ = false;
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                IFileTransfer servant__ = (IFileTransfer)obj__;
                result__ = servant__.GetFileInfo(strFileName, out nFileSizeHolder__, out FileMd5Holder__, out strOutMsgHolder__, current__);
                return Ice.DispatchStatus.DispatchOK;
            };
            IceInternal.Direct direct__ = new IceInternal.Direct(current__, run__);
            try
            {
                direct__.getServant().collocDispatch__(direct__);
            }
            finally
            {
                direct__.destroy();
            }
            nFileSize = nFileSizeHolder__;
            FileMd5 = FileMd5Holder__;
            strOutMsg = strOutMsgHolder__;
            return result__;
        }
    }
}
