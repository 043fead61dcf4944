namespace UpDownCommandModule
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public interface IUpCommandPrx : Ice.ObjectPrx
    {
        bool Execute(string strCommandClass, string strCommandParam, out string ResultXML);

        bool Execute(string strCommandClass, string strCommandParam, out string ResultXML, System.Collections.Generic.Dictionary<string, string> context__);

        Ice.AsyncResult<Callback_IUpCommand_Execute> begin_Execute(string strCommandClass, string strCommandParam);

        Ice.AsyncResult<Callback_IUpCommand_Execute> begin_Execute(string strCommandClass, string strCommandParam, System.Collections.Generic.Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_Execute(string strCommandClass, string strCommandParam, Ice.AsyncCallback cb__, object cookie__);

        Ice.AsyncResult begin_Execute(string strCommandClass, string strCommandParam, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        bool end_Execute(out string ResultXML, Ice.AsyncResult r__);

        bool ExecuteBatch(COMMANDINFO[] CmdList, out COMMANDACK[] CmdAckList);

        bool ExecuteBatch(COMMANDINFO[] CmdList, out COMMANDACK[] CmdAckList, System.Collections.Generic.Dictionary<string, string> context__);

        Ice.AsyncResult<Callback_IUpCommand_ExecuteBatch> begin_ExecuteBatch(COMMANDINFO[] CmdList);

        Ice.AsyncResult<Callback_IUpCommand_ExecuteBatch> begin_ExecuteBatch(COMMANDINFO[] CmdList, System.Collections.Generic.Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_ExecuteBatch(COMMANDINFO[] CmdList, Ice.AsyncCallback cb__, object cookie__);

        Ice.AsyncResult begin_ExecuteBatch(COMMANDINFO[] CmdList, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        bool end_ExecuteBatch(out COMMANDACK[] CmdAckList, Ice.AsyncResult r__);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public interface IUpCommandOperationsNC_
    {
        bool Execute(string strCommandClass, string strCommandParam, out string ResultXML);

        bool ExecuteBatch(COMMANDINFO[] CmdList, out COMMANDACK[] CmdAckList);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public interface IUpCommandDel_ : Ice.ObjectDel_
    {
        bool Execute(string strCommandClass, string strCommandParam, out string ResultXML, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);

        bool ExecuteBatch(COMMANDINFO[] CmdList, out COMMANDACK[] CmdAckList, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public interface IRemoteClassCallOperationsNC_
    {
        bool RemoteClassCall(string strClassFullName, string strMethodParam, string strInitParam, out string strResult);

        bool RemoteClassCallBatch(REMOTECLASSINFO[] ClassList, out REMOTECLASSACK[] ClassAckList);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public interface IRemoteClassCallPrx : Ice.ObjectPrx
    {
        bool RemoteClassCall(string strClassFullName, string strMethodParam, string strInitParam, out string strResult);

        bool RemoteClassCall(string strClassFullName, string strMethodParam, string strInitParam, out string strResult, System.Collections.Generic.Dictionary<string, string> context__);

        Ice.AsyncResult<Callback_IRemoteClassCall_RemoteClassCall> begin_RemoteClassCall(string strClassFullName, string strMethodParam, string strInitParam);

        Ice.AsyncResult<Callback_IRemoteClassCall_RemoteClassCall> begin_RemoteClassCall(string strClassFullName, string strMethodParam, string strInitParam, System.Collections.Generic.Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_RemoteClassCall(string strClassFullName, string strMethodParam, string strInitParam, Ice.AsyncCallback cb__, object cookie__);

        Ice.AsyncResult begin_RemoteClassCall(string strClassFullName, string strMethodParam, string strInitParam, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        bool end_RemoteClassCall(out string strResult, Ice.AsyncResult r__);

        bool RemoteClassCallBatch(REMOTECLASSINFO[] ClassList, out REMOTECLASSACK[] ClassAckList);

        bool RemoteClassCallBatch(REMOTECLASSINFO[] ClassList, out REMOTECLASSACK[] ClassAckList, System.Collections.Generic.Dictionary<string, string> context__);

        Ice.AsyncResult<Callback_IRemoteClassCall_RemoteClassCallBatch> begin_RemoteClassCallBatch(REMOTECLASSINFO[] ClassList);

        Ice.AsyncResult<Callback_IRemoteClassCall_RemoteClassCallBatch> begin_RemoteClassCallBatch(REMOTECLASSINFO[] ClassList, System.Collections.Generic.Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_RemoteClassCallBatch(REMOTECLASSINFO[] ClassList, Ice.AsyncCallback cb__, object cookie__);

        Ice.AsyncResult begin_RemoteClassCallBatch(REMOTECLASSINFO[] ClassList, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        bool end_RemoteClassCallBatch(out REMOTECLASSACK[] ClassAckList, Ice.AsyncResult r__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed class IRemoteClassCallPrxHelper : Ice.ObjectPrxHelperBase, IRemoteClassCallPrx
    {
        public bool RemoteClassCall(string strClassFullName, string strMethodParam, string strInitParam, out string strResult)
        {
            strResult = null;
            return true;
        }

        public bool RemoteClassCall(string strClassFullName, string strMethodParam, string strInitParam, out string strResult, System.Collections.Generic.Dictionary<string, string> context__)
        {
            strResult = null;
            return true;
        }

        private bool RemoteClassCall(string strClassFullName, string strMethodParam, string strInitParam, out string strResult, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            strResult = null;
            return true;
        }

        public bool RemoteClassCallBatch(REMOTECLASSINFO[] ClassList, out REMOTECLASSACK[] ClassAckList)
        {
            ClassAckList = null;
            return true;
        }

        public bool RemoteClassCallBatch(REMOTECLASSINFO[] ClassList, out REMOTECLASSACK[] ClassAckList, System.Collections.Generic.Dictionary<string, string> context__)
        {
            ClassAckList = null;
            return true;
        }

        private bool RemoteClassCallBatch(REMOTECLASSINFO[] ClassList, out REMOTECLASSACK[] ClassAckList, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            ClassAckList = null;
            return true;
        }

        public Ice.AsyncResult<Callback_IRemoteClassCall_RemoteClassCall> begin_RemoteClassCall(string strClassFullName, string strMethodParam, string strInitParam)
        {
            return default(Ice.AsyncResult<Callback_IRemoteClassCall_RemoteClassCall>);
        }

        public Ice.AsyncResult<Callback_IRemoteClassCall_RemoteClassCall> begin_RemoteClassCall(string strClassFullName, string strMethodParam, string strInitParam, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return default(Ice.AsyncResult<Callback_IRemoteClassCall_RemoteClassCall>);
        }

        public Ice.AsyncResult begin_RemoteClassCall(string strClassFullName, string strMethodParam, string strInitParam, Ice.AsyncCallback cb__, object cookie__)
        {
            return default(Ice.AsyncResult);
        }

        public Ice.AsyncResult begin_RemoteClassCall(string strClassFullName, string strMethodParam, string strInitParam, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return default(Ice.AsyncResult);
        }

        private Ice.AsyncResult<Callback_IRemoteClassCall_RemoteClassCall> begin_RemoteClassCall(string strClassFullName, string strMethodParam, string strInitParam, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            return default(Ice.AsyncResult<Callback_IRemoteClassCall_RemoteClassCall>);
        }

        private void RemoteClassCall_completed__(Ice.AsyncResult r__, Callback_IRemoteClassCall_RemoteClassCall cb__, Ice.ExceptionCallback excb__)
        {
        }

        public bool end_RemoteClassCall(out string strResult, Ice.AsyncResult r__)
        {
            strResult = null;
            return true;
        }

        public Ice.AsyncResult<Callback_IRemoteClassCall_RemoteClassCallBatch> begin_RemoteClassCallBatch(REMOTECLASSINFO[] ClassList)
        {
            return default(Ice.AsyncResult<Callback_IRemoteClassCall_RemoteClassCallBatch>);
        }

        public Ice.AsyncResult<Callback_IRemoteClassCall_RemoteClassCallBatch> begin_RemoteClassCallBatch(REMOTECLASSINFO[] ClassList, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return default(Ice.AsyncResult<Callback_IRemoteClassCall_RemoteClassCallBatch>);
        }

        public Ice.AsyncResult begin_RemoteClassCallBatch(REMOTECLASSINFO[] ClassList, Ice.AsyncCallback cb__, object cookie__)
        {
            return default(Ice.AsyncResult);
        }

        public Ice.AsyncResult begin_RemoteClassCallBatch(REMOTECLASSINFO[] ClassList, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return default(Ice.AsyncResult);
        }

        private Ice.AsyncResult<Callback_IRemoteClassCall_RemoteClassCallBatch> begin_RemoteClassCallBatch(REMOTECLASSINFO[] ClassList, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            return default(Ice.AsyncResult<Callback_IRemoteClassCall_RemoteClassCallBatch>);
        }

        private void RemoteClassCallBatch_completed__(Ice.AsyncResult r__, Callback_IRemoteClassCall_RemoteClassCallBatch cb__, Ice.ExceptionCallback excb__)
        {
        }

        public bool end_RemoteClassCallBatch(out REMOTECLASSACK[] ClassAckList, Ice.AsyncResult r__)
        {
            ClassAckList = null;
            return true;
        }

        public static IRemoteClassCallPrx checkedCast(Ice.ObjectPrx proxy)
        {
            return default(IRemoteClassCallPrx);
        }

        public static IRemoteClassCallPrx checkedCast(Ice.ObjectPrx proxy, System.Collections.Generic.Dictionary<string, string> ctx)
        {
            return default(IRemoteClassCallPrx);
        }

        public static IRemoteClassCallPrx checkedCast(Ice.ObjectPrx proxy, string facet)
        {
            return default(IRemoteClassCallPrx);
        }

        public static IRemoteClassCallPrx checkedCast(Ice.ObjectPrx proxy, string facet, System.Collections.Generic.Dictionary<string, string> ctx)
        {
            return default(IRemoteClassCallPrx);
        }

        public static IRemoteClassCallPrx uncheckedCast(Ice.ObjectPrx proxy)
        {
            return default(IRemoteClassCallPrx);
        }

        public static IRemoteClassCallPrx uncheckedCast(Ice.ObjectPrx proxy, string facet)
        {
            return default(IRemoteClassCallPrx);
        }

        public new static string ice_staticId()
        {
            return default(string);
        }

        protected override Ice.ObjectDelM_ createDelegateM__()
        {
            return default(Ice.ObjectDelM_);
        }

        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return default(Ice.ObjectDelD_);
        }

        public static void write__(IceInternal.BasicStream os__, IRemoteClassCallPrx v__)
        {
        }

        public static IRemoteClassCallPrx read__(IceInternal.BasicStream is__)
        {
            return default(IRemoteClassCallPrx);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed class IRemoteClassCallDelM_ : Ice.ObjectDelM_, IRemoteClassCallDel_
    {

        public bool RemoteClassCall(string strClassFullName, string strMethodParam, string strInitParam, out string strResult, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            strResult = null;
            return true;
        }

        public bool RemoteClassCallBatch(REMOTECLASSINFO[] ClassList, out REMOTECLASSACK[] ClassAckList, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            ClassAckList = null;
            return true;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public abstract class IRemoteClassCallDisp_ : Ice.ObjectImpl, IRemoteClassCall
    {
        public bool RemoteClassCall(string strClassFullName, string strMethodParam, string strInitParam, out string strResult)
        {
            strResult = null;
            return true;
        }

        public bool RemoteClassCallBatch(REMOTECLASSINFO[] ClassList, out REMOTECLASSACK[] ClassAckList)
        {
            ClassAckList = null;
            return true;
        }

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
            return default(string[]);
        }

        public override string[] ice_ids(Ice.Current current__)
        {
            return default(string[]);
        }

        public override string ice_id()
        {
            return default(string);
        }

        public override string ice_id(Ice.Current current__)
        {
            return default(string);
        }

        public static new string ice_staticId()
        {
            return default(string);
        }

        public abstract bool RemoteClassCall(string strClassFullName, string strMethodParam, string strInitParam, out string strResult, Ice.Current current__);

        public static Ice.DispatchStatus RemoteClassCall___(IRemoteClassCall obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            return default(Ice.DispatchStatus);
        }

        public abstract bool RemoteClassCallBatch(REMOTECLASSINFO[] ClassList, out REMOTECLASSACK[] ClassAckList, Ice.Current current__);

        public static Ice.DispatchStatus RemoteClassCallBatch___(IRemoteClassCall obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            return default(Ice.DispatchStatus);
        }

        public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
        {
            return default(Ice.DispatchStatus);
        }

        protected override void writeImpl__(IceInternal.BasicStream os__)
        {
        }

        protected override void readImpl__(IceInternal.BasicStream is__)
        {
        }
    }
}
