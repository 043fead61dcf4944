namespace UpDownCommandModule
{
    using System.Collections.Generic;
    using System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public interface IDownCommandPrx : Ice.ObjectPrx
    {
        
        
        bool TcpHeart(CLIENTINFO Client, out string strServerInfo);

        bool TcpHeart(CLIENTINFO Client, out string strServerInfo, global::System.Collections.Generic.Dictionary<string, string> context__);

        Ice.AsyncResult<UpDownCommandModule.Callback_IDownCommand_TcpHeart> begin_TcpHeart(CLIENTINFO Client);

        Ice.AsyncResult<UpDownCommandModule.Callback_IDownCommand_TcpHeart> begin_TcpHeart(CLIENTINFO Client, global::System.Collections.Generic.Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_TcpHeart(CLIENTINFO Client, Ice.AsyncCallback cb__, object cookie__);

        Ice.AsyncResult begin_TcpHeart(CLIENTINFO Client, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        bool end_TcpHeart(out string strServerInfo, Ice.AsyncResult r__);

        bool GetCommand(CLIENTINFO Client, out COMMANDINFO[] CmdList);

        bool GetCommand(CLIENTINFO Client, out COMMANDINFO[] CmdList, global::System.Collections.Generic.Dictionary<string, string> context__);

        Ice.AsyncResult<UpDownCommandModule.Callback_IDownCommand_GetCommand> begin_GetCommand(CLIENTINFO Client);

        Ice.AsyncResult<UpDownCommandModule.Callback_IDownCommand_GetCommand> begin_GetCommand(CLIENTINFO Client, global::System.Collections.Generic.Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_GetCommand(CLIENTINFO Client, Ice.AsyncCallback cb__, object cookie__);

        Ice.AsyncResult begin_GetCommand(CLIENTINFO Client, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        bool end_GetCommand(out COMMANDINFO[] CmdList, Ice.AsyncResult r__);
        
        bool GetCommandAck(CLIENTINFO Client, COMMANDACK[] CmdAckList);

        bool GetCommandAck(CLIENTINFO Client, COMMANDACK[] CmdAckList, global::System.Collections.Generic.Dictionary<string, string> context__);

        Ice.AsyncResult<UpDownCommandModule.Callback_IDownCommand_GetCommandAck> begin_GetCommandAck(CLIENTINFO Client, COMMANDACK[] CmdAckList);

        Ice.AsyncResult<UpDownCommandModule.Callback_IDownCommand_GetCommandAck> begin_GetCommandAck(CLIENTINFO Client, COMMANDACK[] CmdAckList, global::System.Collections.Generic.Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_GetCommandAck(CLIENTINFO Client, COMMANDACK[] CmdAckList, Ice.AsyncCallback cb__, object cookie__);

        Ice.AsyncResult begin_GetCommandAck(CLIENTINFO Client, COMMANDACK[] CmdAckList, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        bool end_GetCommandAck(Ice.AsyncResult r__);

        bool ExecuteCommandAck(CLIENTINFO Client, COMMANDACK[] CmddAckList);
        

        bool ExecuteCommandAck(CLIENTINFO Client, COMMANDACK[] CmddAckList, global::System.Collections.Generic.Dictionary<string, string> context__);
        

        Ice.AsyncResult<UpDownCommandModule.Callback_IDownCommand_ExecuteCommandAck> begin_ExecuteCommandAck(CLIENTINFO Client, COMMANDACK[] CmddAckList);
        
        Ice.AsyncResult<UpDownCommandModule.Callback_IDownCommand_ExecuteCommandAck> begin_ExecuteCommandAck(CLIENTINFO Client, COMMANDACK[] CmddAckList, global::System.Collections.Generic.Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_ExecuteCommandAck(CLIENTINFO Client, COMMANDACK[] CmddAckList, Ice.AsyncCallback cb__, object cookie__);

        Ice.AsyncResult begin_ExecuteCommandAck(CLIENTINFO Client, COMMANDACK[] CmddAckList, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        bool end_ExecuteCommandAck(Ice.AsyncResult r__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public interface IDownCommandOperationsNC_
    {

        bool TcpHeart(CLIENTINFO Client, out string strServerInfo);

        bool GetCommand(CLIENTINFO Client, out COMMANDINFO[] CmdList);
        
        bool GetCommandAck(CLIENTINFO Client, COMMANDACK[] CmdAckList);
        
        bool ExecuteCommandAck(CLIENTINFO Client, COMMANDACK[] CmddAckList);
        
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public interface IDownCommandOperations_ : IDownCommandOperationsNC_
    {
        bool TcpHeart(CLIENTINFO Client, out string strServerInfo, Ice.Current current__);

        bool GetCommand(CLIENTINFO Client, out COMMANDINFO[] CmdList, Ice.Current current__);

        bool GetCommandAck(CLIENTINFO Client, COMMANDACK[] CmdAckList, Ice.Current current__);

        bool ExecuteCommandAck(CLIENTINFO Client, COMMANDACK[] CmddAckList, Ice.Current current__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public interface IDownCommandDel_ : Ice.ObjectDel_
    {
        
        
        bool TcpHeart(CLIENTINFO Client, out string strServerInfo, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);

        bool GetCommand(CLIENTINFO Client, out COMMANDINFO[] CmdList, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        bool GetCommandAck(CLIENTINFO Client, COMMANDACK[] CmdAckList, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);

        bool ExecuteCommandAck(CLIENTINFO Client, COMMANDACK[] CmddAckList, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    }

	[global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public interface IDownCommand:Ice.Object, IDownCommandOperations_, IDownCommandOperationsNC_
    {
    }

    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public abstract class IDownCommandDisp_ : Ice.ObjectImpl, IDownCommand
    {

        #region Slice operations
        
        public bool TcpHeart(CLIENTINFO Client, out string strServerInfo)
        {
            return TcpHeart(Client, out strServerInfo, null);
        }

        public abstract bool TcpHeart(CLIENTINFO Client, out string strServerInfo, Ice.Current current__);

        public bool GetCommand(CLIENTINFO Client, out COMMANDINFO[] CmdList)
        {
            return GetCommand(Client, out CmdList, null);
        }

        public abstract bool GetCommand(CLIENTINFO Client, out COMMANDINFO[] CmdList, Ice.Current current__);
        
        public bool GetCommandAck(CLIENTINFO Client, COMMANDACK[] CmdAckList)
        {
            return GetCommandAck(Client, CmdAckList, null);
        }

        public abstract bool GetCommandAck(CLIENTINFO Client, COMMANDACK[] CmdAckList, Ice.Current current__);

        public bool ExecuteCommandAck(CLIENTINFO Client, COMMANDACK[] CmddAckList)
        {
            return ExecuteCommandAck(Client, CmddAckList, null);
        }

        public abstract bool ExecuteCommandAck(CLIENTINFO Client, COMMANDACK[] CmddAckList, Ice.Current current__);
        #endregion

        #region Slice type-related members

        public static new readonly string[] ids__ =
        {
            "::Ice::Object",
            "::UpDownCommandModule::IDownCommand"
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
            return ids__[1];
        }

        public override string ice_id(Ice.Current current__)
        {
            return ids__[1];
        }

        public static new string ice_staticId()
        {
            return ids__[1];
        }
        #endregion

        #region Operation dispatch

        public static Ice.DispatchStatus TcpHeart___(IDownCommand obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            IceInternal.BasicStream is__ = inS__.startReadParams();
            CLIENTINFO Client;
            Client = new UpDownCommandModule.CLIENTINFO();
            Client.read__(is__);
            inS__.endReadParams();
            string strServerInfo;
            bool ret__ = obj__.TcpHeart(Client, out strServerInfo, current__);
            IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            os__.writeString(strServerInfo);
            os__.writeBool(ret__);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus GetCommand___(IDownCommand obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            IceInternal.BasicStream is__ = inS__.startReadParams();
            CLIENTINFO Client;
            Client = new UpDownCommandModule.CLIENTINFO();
            Client.read__(is__);
            inS__.endReadParams();
            COMMANDINFO[] CmdList;
            bool ret__ = obj__.GetCommand(Client, out CmdList, current__);
            IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            UpDownCommandModule.COMMANDLISTHelper.write(os__, CmdList);
            os__.writeBool(ret__);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus GetCommandAck___(IDownCommand obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            IceInternal.BasicStream is__ = inS__.startReadParams();
            CLIENTINFO Client;
            Client = new UpDownCommandModule.CLIENTINFO();
            Client.read__(is__);
            COMMANDACK[] CmdAckList;
            CmdAckList = UpDownCommandModule.COMMANDACKLISTHelper.read(is__);
            inS__.endReadParams();
            bool ret__ = obj__.GetCommandAck(Client, CmdAckList, current__);
            IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            os__.writeBool(ret__);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus ExecuteCommandAck___(IDownCommand obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            IceInternal.BasicStream is__ = inS__.startReadParams();
            CLIENTINFO Client;
            Client = new UpDownCommandModule.CLIENTINFO();
            Client.read__(is__);
            COMMANDACK[] CmddAckList;
            CmddAckList = UpDownCommandModule.COMMANDACKLISTHelper.read(is__);
            inS__.endReadParams();
            bool ret__ = obj__.ExecuteCommandAck(Client, CmddAckList, current__);
            IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            os__.writeBool(ret__);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }

        private static string[] all__ =
        {
            "ExecuteCommandAck",
            "GetCommand",
            "GetCommandAck",
            "TcpHeart",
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
                    return ExecuteCommandAck___(this, inS__, current__);
                }
                case 1:
                {
                    return GetCommand___(this, inS__, current__);
                }
                case 2:
                {
                    return GetCommandAck___(this, inS__, current__);
                }
                case 3:
                {
                    return TcpHeart___(this, inS__, current__);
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
    public class CLIENTINFO : System.ICloneable
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
        public string strMn;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
        public string strSn;

        public CLIENTINFO()
        {
        }

        public CLIENTINFO(string strMn, string strSn)
        {
            this.strMn = strMn;
            this.strSn = strSn;
        }

        public object Clone()
        {
            return MemberwiseClone();
        }

        public override int GetHashCode()
        {
            int h__ = 0;
            if(strMn != null)
            {
                h__ = 5 * h__ + strMn.GetHashCode();
            }
            if(strSn != null)
            {
                h__ = 5 * h__ + strSn.GetHashCode();
            }
            return h__;
        }

        public override bool Equals(object other__)
        {
            CLIENTINFO o__ = other__ as CLIENTINFO;
            return o__ != null && string.Equals(strMn, o__.strMn) && string.Equals(strSn, o__.strSn);
        }

        public void write__(IceInternal.BasicStream os__)
        {
            os__.writeString(strMn);
            os__.writeString(strSn);
        }

        public void read__(IceInternal.BasicStream is__)
        {
            strMn = is__.readString();
            strSn = is__.readString();
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public delegate void Callback_IDownCommand_TcpHeart(bool ret__, string strServerInfo);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public delegate void Callback_IDownCommand_GetCommand(bool ret__, COMMANDINFO[] CmdList);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public delegate void Callback_IDownCommand_GetCommandAck(bool ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public delegate void Callback_IDownCommand_ExecuteCommandAck(bool ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed class IDownCommandPrxHelper : Ice.ObjectPrxHelperBase, IDownCommandPrx
    {
        public static readonly string[] ids__ =
        {
            "::Ice::Object",
            "::UpDownCommandModule::IDownCommand"
        };

        private const string __TcpHeart_name = "TcpHeart";

        private const string __GetCommand_name = "GetCommand";

        private const string __GetCommandAck_name = "GetCommandAck";

        private const string __ExecuteCommandAck_name = "ExecuteCommandAck";

        public bool TcpHeart(CLIENTINFO Client, out string strServerInfo)
        {
            return TcpHeart(Client, out strServerInfo, null, false);
        }

        public bool TcpHeart(CLIENTINFO Client, out string strServerInfo, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return TcpHeart(Client, out strServerInfo, context__, true);
        }

        public Ice.AsyncResult<Callback_IDownCommand_TcpHeart> begin_TcpHeart(CLIENTINFO Client)
        {
            return begin_TcpHeart(Client, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_IDownCommand_TcpHeart> begin_TcpHeart(CLIENTINFO Client, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_TcpHeart(Client, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_TcpHeart(CLIENTINFO Client, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_TcpHeart(Client, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_TcpHeart(CLIENTINFO Client, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_TcpHeart(Client, ctx__, true, cb__, cookie__);
        }

        public bool GetCommand(CLIENTINFO Client, out COMMANDINFO[] CmdList)
        {
            return GetCommand(Client, out CmdList, null, false);
        }

        public bool GetCommand(CLIENTINFO Client, out COMMANDINFO[] CmdList, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return GetCommand(Client, out CmdList, context__, true);
        }

        public Ice.AsyncResult<Callback_IDownCommand_GetCommand> begin_GetCommand(CLIENTINFO Client)
        {
            return begin_GetCommand(Client, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_IDownCommand_GetCommand> begin_GetCommand(CLIENTINFO Client, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_GetCommand(Client, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_GetCommand(CLIENTINFO Client, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetCommand(Client, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_GetCommand(CLIENTINFO Client, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetCommand(Client, ctx__, true, cb__, cookie__);
        }

        public bool GetCommandAck(CLIENTINFO Client, COMMANDACK[] CmdAckList)
        {
            return GetCommandAck(Client, CmdAckList, null, false);
        }

        public bool GetCommandAck(CLIENTINFO Client, COMMANDACK[] CmdAckList, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return GetCommandAck(Client, CmdAckList, context__, true);
        }

        public Ice.AsyncResult<Callback_IDownCommand_GetCommandAck> begin_GetCommandAck(CLIENTINFO Client, COMMANDACK[] CmdAckList)
        {
            return begin_GetCommandAck(Client, CmdAckList, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_IDownCommand_GetCommandAck> begin_GetCommandAck(CLIENTINFO Client, COMMANDACK[] CmdAckList, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_GetCommandAck(Client, CmdAckList, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_GetCommandAck(CLIENTINFO Client, COMMANDACK[] CmdAckList, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetCommandAck(Client, CmdAckList, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_GetCommandAck(CLIENTINFO Client, COMMANDACK[] CmdAckList, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetCommandAck(Client, CmdAckList, ctx__, true, cb__, cookie__);
        }

        public bool ExecuteCommandAck(CLIENTINFO Client, COMMANDACK[] CmddAckList)
        {
            return ExecuteCommandAck(Client, CmddAckList, null, false);
        }

        public bool ExecuteCommandAck(CLIENTINFO Client, COMMANDACK[] CmddAckList, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return ExecuteCommandAck(Client, CmddAckList, context__, true);
        }

        public Ice.AsyncResult<Callback_IDownCommand_ExecuteCommandAck> begin_ExecuteCommandAck(CLIENTINFO Client, COMMANDACK[] CmddAckList)
        {
            return begin_ExecuteCommandAck(Client, CmddAckList, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_IDownCommand_ExecuteCommandAck> begin_ExecuteCommandAck(CLIENTINFO Client, COMMANDACK[] CmddAckList, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_ExecuteCommandAck(Client, CmddAckList, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_ExecuteCommandAck(CLIENTINFO Client, COMMANDACK[] CmddAckList, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_ExecuteCommandAck(Client, CmddAckList, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_ExecuteCommandAck(CLIENTINFO Client, COMMANDACK[] CmddAckList, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_ExecuteCommandAck(Client, CmddAckList, ctx__, true, cb__, cookie__);
        }

        private bool TcpHeart(CLIENTINFO Client, out string strServerInfo, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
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
                    checkTwowayOnly__(__TcpHeart_name);
                    delBase__ = getDelegate__(false);
                    IDownCommandDel_ del__ = (IDownCommandDel_)delBase__;
                    return del__.TcpHeart(Client, out strServerInfo, context__, null);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, true, ref cnt__, null);
                }
            }
        }

        private Ice.AsyncResult<Callback_IDownCommand_TcpHeart> begin_TcpHeart(CLIENTINFO Client, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__TcpHeart_name);
            IceInternal.TwowayOutgoingAsync<Callback_IDownCommand_TcpHeart> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IDownCommand_TcpHeart>(this, __TcpHeart_name, TcpHeart_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__TcpHeart_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                if(Client == null)
                {
                    UpDownCommandModule.CLIENTINFO tmp__ = new UpDownCommandModule.CLIENTINFO();
                    tmp__.write__(os__);
                }
                else
                {
                    Client.write__(os__);
                }
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        public bool end_TcpHeart(out string strServerInfo, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsync.check__(outAsync__, this, __TcpHeart_name);
            if(!outAsync__.wait__())
            {
                outAsync__.throwUserException__();
            }
            bool ret__;
            IceInternal.BasicStream is__ = outAsync__.startReadParams__();
            strServerInfo = is__.readString();
            ret__ = is__.readBool();
            outAsync__.endReadParams__();
            return ret__;
        }

        private void TcpHeart_completed__(Ice.AsyncResult r__, Callback_IDownCommand_TcpHeart cb__, Ice.ExceptionCallback excb__)
        {
            string strServerInfo;
            bool ret__;
            try
            {
                ret__ = end_TcpHeart(out strServerInfo, r__);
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
                cb__(ret__, strServerInfo);
            }
        }

        private bool GetCommand(CLIENTINFO Client, out COMMANDINFO[] CmdList, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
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
                    checkTwowayOnly__(__GetCommand_name);
                    delBase__ = getDelegate__(false);
                    IDownCommandDel_ del__ = (IDownCommandDel_)delBase__;
                    return del__.GetCommand(Client, out CmdList, context__, null);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, true, ref cnt__, null);
                }
            }
        }

        private Ice.AsyncResult<Callback_IDownCommand_GetCommand> begin_GetCommand(CLIENTINFO Client, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__GetCommand_name);
            IceInternal.TwowayOutgoingAsync<Callback_IDownCommand_GetCommand> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IDownCommand_GetCommand>(this, __GetCommand_name, GetCommand_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__GetCommand_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                if(Client == null)
                {
                    UpDownCommandModule.CLIENTINFO tmp__ = new UpDownCommandModule.CLIENTINFO();
                    tmp__.write__(os__);
                }
                else
                {
                    Client.write__(os__);
                }
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        public bool end_GetCommand(out COMMANDINFO[] CmdList, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsync.check__(outAsync__, this, __GetCommand_name);
            if(!outAsync__.wait__())
            {
                outAsync__.throwUserException__();
            }
            bool ret__;
            IceInternal.BasicStream is__ = outAsync__.startReadParams__();
            CmdList = UpDownCommandModule.COMMANDLISTHelper.read(is__);
            ret__ = is__.readBool();
            outAsync__.endReadParams__();
            return ret__;
        }

        private void GetCommand_completed__(Ice.AsyncResult r__, Callback_IDownCommand_GetCommand cb__, Ice.ExceptionCallback excb__)
        {
            COMMANDINFO[] CmdList;
            bool ret__;
            try
            {
                ret__ = end_GetCommand(out CmdList, r__);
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
                cb__(ret__, CmdList);
            }
        }

        private bool GetCommandAck(CLIENTINFO Client, COMMANDACK[] CmdAckList, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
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
                    checkTwowayOnly__(__GetCommandAck_name);
                    delBase__ = getDelegate__(false);
                    IDownCommandDel_ del__ = (IDownCommandDel_)delBase__;
                    return del__.GetCommandAck(Client, CmdAckList, context__, null);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, true, ref cnt__, null);
                }
            }
        }

        private Ice.AsyncResult<Callback_IDownCommand_GetCommandAck> begin_GetCommandAck(CLIENTINFO Client, COMMANDACK[] CmdAckList, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__GetCommandAck_name);
            IceInternal.TwowayOutgoingAsync<Callback_IDownCommand_GetCommandAck> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IDownCommand_GetCommandAck>(this, __GetCommandAck_name, GetCommandAck_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__GetCommandAck_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                if(Client == null)
                {
                    UpDownCommandModule.CLIENTINFO tmp__ = new UpDownCommandModule.CLIENTINFO();
                    tmp__.write__(os__);
                }
                else
                {
                    Client.write__(os__);
                }
                UpDownCommandModule.COMMANDACKLISTHelper.write(os__, CmdAckList);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        public bool end_GetCommandAck(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsync.check__(outAsync__, this, __GetCommandAck_name);
            if(!outAsync__.wait__())
            {
                outAsync__.throwUserException__();
            }
            bool ret__;
            IceInternal.BasicStream is__ = outAsync__.startReadParams__();
            ret__ = is__.readBool();
            outAsync__.endReadParams__();
            return ret__;
        }

        private void GetCommandAck_completed__(Ice.AsyncResult r__, Callback_IDownCommand_GetCommandAck cb__, Ice.ExceptionCallback excb__)
        {
            bool ret__;
            try
            {
                ret__ = end_GetCommandAck(r__);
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
                cb__(ret__);
            }
        }

        private bool ExecuteCommandAck(CLIENTINFO Client, COMMANDACK[] CmddAckList, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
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
                    checkTwowayOnly__(__ExecuteCommandAck_name);
                    delBase__ = getDelegate__(false);
                    IDownCommandDel_ del__ = (IDownCommandDel_)delBase__;
                    return del__.ExecuteCommandAck(Client, CmddAckList, context__, null);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, true, ref cnt__, null);
                }
            }
        }

        private Ice.AsyncResult<Callback_IDownCommand_ExecuteCommandAck> begin_ExecuteCommandAck(CLIENTINFO Client, COMMANDACK[] CmddAckList, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__ExecuteCommandAck_name);
            IceInternal.TwowayOutgoingAsync<Callback_IDownCommand_ExecuteCommandAck> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IDownCommand_ExecuteCommandAck>(this, __ExecuteCommandAck_name, ExecuteCommandAck_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__ExecuteCommandAck_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                if(Client == null)
                {
                    UpDownCommandModule.CLIENTINFO tmp__ = new UpDownCommandModule.CLIENTINFO();
                    tmp__.write__(os__);
                }
                else
                {
                    Client.write__(os__);
                }
                UpDownCommandModule.COMMANDACKLISTHelper.write(os__, CmddAckList);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        public bool end_ExecuteCommandAck(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsync.check__(outAsync__, this, __ExecuteCommandAck_name);
            if(!outAsync__.wait__())
            {
                outAsync__.throwUserException__();
            }
            bool ret__;
            IceInternal.BasicStream is__ = outAsync__.startReadParams__();
            ret__ = is__.readBool();
            outAsync__.endReadParams__();
            return ret__;
        }

        private void ExecuteCommandAck_completed__(Ice.AsyncResult r__, Callback_IDownCommand_ExecuteCommandAck cb__, Ice.ExceptionCallback excb__)
        {
            bool ret__;
            try
            {
                ret__ = end_ExecuteCommandAck(r__);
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
                cb__(ret__);
            }
        }

        public static IDownCommandPrx checkedCast(Ice.ObjectPrx b)
        {
            IDownCommandPrx d = null;
            if(b != null)
            {
                d = b as IDownCommandPrx;
                if(d == null && b.ice_isA(ice_staticId()))
                {
                    IDownCommandPrxHelper h = new IDownCommandPrxHelper();
                    h.copyFrom__(b);
                    d = h;
                }
            }
            return d;
        }

        public static IDownCommandPrx checkedCast(Ice.ObjectPrx b, System.Collections.Generic.Dictionary<string, string> ctx)
        {
            IDownCommandPrx d = null;
            if(b != null)
            {
                d = b as IDownCommandPrx;
                if(d == null && b.ice_isA(ice_staticId(), ctx))
                {
                    IDownCommandPrxHelper h = new IDownCommandPrxHelper();
                    h.copyFrom__(b);
                    d = h;
                }
            }
            return d;
        }

        public static IDownCommandPrx checkedCast(Ice.ObjectPrx b, string f)
        {
            IDownCommandPrx d = null;
            if(b != null)
            {
                Ice.ObjectPrx bb = b.ice_facet(f);
                try
                {
                    if(bb.ice_isA(ice_staticId()))
                    {
                        IDownCommandPrxHelper h = new IDownCommandPrxHelper();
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

        public static IDownCommandPrx checkedCast(Ice.ObjectPrx b, string f, System.Collections.Generic.Dictionary<string, string> ctx)
        {
            IDownCommandPrx d = null;
            if(b != null)
            {
                Ice.ObjectPrx bb = b.ice_facet(f);
                try
                {
                    if(bb.ice_isA(ice_staticId(), ctx))
                    {
                        IDownCommandPrxHelper h = new IDownCommandPrxHelper();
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

        public static IDownCommandPrx uncheckedCast(Ice.ObjectPrx b)
        {
            IDownCommandPrx d = null;
            if(b != null)
            {
                d = b as IDownCommandPrx;
                if(d == null)
                {
                    IDownCommandPrxHelper h = new IDownCommandPrxHelper();
                    h.copyFrom__(b);
                    d = h;
                }
            }
            return d;
        }

        public static IDownCommandPrx uncheckedCast(Ice.ObjectPrx b, string f)
        {
            IDownCommandPrx d = null;
            if(b != null)
            {
                Ice.ObjectPrx bb = b.ice_facet(f);
                IDownCommandPrxHelper h = new IDownCommandPrxHelper();
                h.copyFrom__(bb);
                d = h;
            }
            return d;
        }

        public static string ice_staticId()
        {
            return ids__[1];
        }

        protected override Ice.ObjectDelM_ createDelegateM__()
        {
            return new IDownCommandDelM_();
        }

        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return new IDownCommandDelD_();
        }

        public static void write__(IceInternal.BasicStream os__, IDownCommandPrx v__)
        {
            os__.writeProxy(v__);
        }

        public static IDownCommandPrx read__(IceInternal.BasicStream is__)
        {
            Ice.ObjectPrx proxy = is__.readProxy();
            if(proxy != null)
            {
                IDownCommandPrxHelper result = new IDownCommandPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed class IDownCommandDelM_ : Ice.ObjectDelM_, IDownCommandDel_
    {
        public bool TcpHeart(CLIENTINFO Client, out string strServerInfo, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing og__ = handler__.getOutgoing("TcpHeart", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                IceInternal.BasicStream os__ = og__.startWriteParams(Ice.FormatType.DefaultFormat);
                if(Client == null)
                {
                    UpDownCommandModule.CLIENTINFO tmp__ = new UpDownCommandModule.CLIENTINFO();
                    tmp__.write__(os__);
                }
                else
                {
                    Client.write__(os__);
                }
                og__.endWriteParams();
                if(!og__.invoke())
                {
                    og__.throwUserException();
                }
                IceInternal.BasicStream is__ = og__.startReadParams();
                bool ret__;
                strServerInfo = is__.readString();
                ret__ = is__.readBool();
                og__.endReadParams();
                return ret__;
            }
            finally
            {
                handler__.reclaimOutgoing(og__);
            }
        }

        public bool GetCommand(CLIENTINFO Client, out COMMANDINFO[] CmdList, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing og__ = handler__.getOutgoing("GetCommand", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                IceInternal.BasicStream os__ = og__.startWriteParams(Ice.FormatType.DefaultFormat);
                if(Client == null)
                {
                    UpDownCommandModule.CLIENTINFO tmp__ = new UpDownCommandModule.CLIENTINFO();
                    tmp__.write__(os__);
                }
                else
                {
                    Client.write__(os__);
                }
                og__.endWriteParams();
                if(!og__.invoke())
                {
                    og__.throwUserException();
                }
                IceInternal.BasicStream is__ = og__.startReadParams();
                bool ret__;
                CmdList = UpDownCommandModule.COMMANDLISTHelper.read(is__);
                ret__ = is__.readBool();
                og__.endReadParams();
                return ret__;
            }
            finally
            {
                handler__.reclaimOutgoing(og__);
            }
        }

        public bool GetCommandAck(CLIENTINFO Client, COMMANDACK[] CmdAckList, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing og__ = handler__.getOutgoing("GetCommandAck", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                IceInternal.BasicStream os__ = og__.startWriteParams(Ice.FormatType.DefaultFormat);
                if(Client == null)
                {
                    UpDownCommandModule.CLIENTINFO tmp__ = new UpDownCommandModule.CLIENTINFO();
                    tmp__.write__(os__);
                }
                else
                {
                    Client.write__(os__);
                }
                UpDownCommandModule.COMMANDACKLISTHelper.write(os__, CmdAckList);
                og__.endWriteParams();
                if(!og__.invoke())
                {
                    og__.throwUserException();
                }
                IceInternal.BasicStream is__ = og__.startReadParams();
                bool ret__;
                ret__ = is__.readBool();
                og__.endReadParams();
                return ret__;
            }
            finally
            {
                handler__.reclaimOutgoing(og__);
            }
        }

        public bool ExecuteCommandAck(CLIENTINFO Client, COMMANDACK[] CmddAckList, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing og__ = handler__.getOutgoing("ExecuteCommandAck", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                IceInternal.BasicStream os__ = og__.startWriteParams(Ice.FormatType.DefaultFormat);
                if(Client == null)
                {
                    UpDownCommandModule.CLIENTINFO tmp__ = new UpDownCommandModule.CLIENTINFO();
                    tmp__.write__(os__);
                }
                else
                {
                    Client.write__(os__);
                }
                UpDownCommandModule.COMMANDACKLISTHelper.write(os__, CmddAckList);
                og__.endWriteParams();
                if(!og__.invoke())
                {
                    og__.throwUserException();
                }
                IceInternal.BasicStream is__ = og__.startReadParams();
                bool ret__;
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
    public sealed class IDownCommandDelD_ : Ice.ObjectDelD_, IDownCommandDel_
    {
        public bool TcpHeart(CLIENTINFO Client, out string strServerInfo, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "TcpHeart", Ice.OperationMode.Normal, context__);
            string strServerInfoHolder__ = null;
            bool result__ = false;
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                IDownCommand servant__ = (IDownCommand)obj__;
                result__ = servant__.TcpHeart(Client, out strServerInfoHolder__, current__);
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
            strServerInfo = strServerInfoHolder__;
            return result__;
        }

        public bool GetCommand(CLIENTINFO Client, out COMMANDINFO[] CmdList, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "GetCommand", Ice.OperationMode.Normal, context__);
            COMMANDINFO[] CmdListHolder__ = null;
            bool result__ = false;
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                IDownCommand servant__ = (IDownCommand)obj__;
                result__ = servant__.GetCommand(Client, out CmdListHolder__, current__);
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
            CmdList = CmdListHolder__;
            return result__;
        }

        public bool GetCommandAck(CLIENTINFO Client, COMMANDACK[] CmdAckList, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "GetCommandAck", Ice.OperationMode.Normal, context__);
            bool result__ = false;
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                IDownCommand servant__ = (IDownCommand)obj__;
                result__ = servant__.GetCommandAck(Client, CmdAckList, current__);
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
            return result__;
        }

        public bool ExecuteCommandAck(CLIENTINFO Client, COMMANDACK[] CmddAckList, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "ExecuteCommandAck", Ice.OperationMode.Normal, context__);
            bool result__ = false;
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                IDownCommand servant__ = (IDownCommand)obj__;
                result__ = servant__.ExecuteCommandAck(Client, CmddAckList, current__);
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
            return result__;
        }
    }
}
