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
        public static readonly string[] ids__ =
        {
            "::Ice::Object",
            "::UpDownCommandModule::IRemoteClassCall"
        };

        private const string __RemoteClassCall_name = "RemoteClassCall";

        private const string __RemoteClassCallBatch_name = "RemoteClassCallBatch";

        public bool RemoteClassCall(string strClassFullName, string strMethodParam, string strInitParam, out string strResult)
        {
            return RemoteClassCall(strClassFullName, strMethodParam, strInitParam, out strResult, null, false);
        }

        public bool RemoteClassCall(string strClassFullName, string strMethodParam, string strInitParam, out string strResult, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return RemoteClassCall(strClassFullName, strMethodParam, strInitParam, out strResult, context__, true);
        }

        public Ice.AsyncResult<Callback_IRemoteClassCall_RemoteClassCall> begin_RemoteClassCall(string strClassFullName, string strMethodParam, string strInitParam)
        {
            return begin_RemoteClassCall(strClassFullName, strMethodParam, strInitParam, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_IRemoteClassCall_RemoteClassCall> begin_RemoteClassCall(string strClassFullName, string strMethodParam, string strInitParam, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_RemoteClassCall(strClassFullName, strMethodParam, strInitParam, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_RemoteClassCall(string strClassFullName, string strMethodParam, string strInitParam, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_RemoteClassCall(strClassFullName, strMethodParam, strInitParam, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_RemoteClassCall(string strClassFullName, string strMethodParam, string strInitParam, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_RemoteClassCall(strClassFullName, strMethodParam, strInitParam, ctx__, true, cb__, cookie__);
        }

        public bool RemoteClassCallBatch(REMOTECLASSINFO[] ClassList, out REMOTECLASSACK[] ClassAckList)
        {
            return RemoteClassCallBatch(ClassList, out ClassAckList, null, false);
        }

        public bool RemoteClassCallBatch(REMOTECLASSINFO[] ClassList, out REMOTECLASSACK[] ClassAckList, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return RemoteClassCallBatch(ClassList, out ClassAckList, context__, true);
        }

        public Ice.AsyncResult<Callback_IRemoteClassCall_RemoteClassCallBatch> begin_RemoteClassCallBatch(REMOTECLASSINFO[] ClassList)
        {
            return begin_RemoteClassCallBatch(ClassList, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_IRemoteClassCall_RemoteClassCallBatch> begin_RemoteClassCallBatch(REMOTECLASSINFO[] ClassList, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_RemoteClassCallBatch(ClassList, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_RemoteClassCallBatch(REMOTECLASSINFO[] ClassList, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_RemoteClassCallBatch(ClassList, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_RemoteClassCallBatch(REMOTECLASSINFO[] ClassList, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_RemoteClassCallBatch(ClassList, ctx__, true, cb__, cookie__);
        }

        private bool RemoteClassCall(string strClassFullName, string strMethodParam, string strInitParam, out string strResult, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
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
                    checkTwowayOnly__(__RemoteClassCall_name);
                    delBase__ = getDelegate__(false);
                    IRemoteClassCallDel_ del__ = (IRemoteClassCallDel_)delBase__;
                    return del__.RemoteClassCall(strClassFullName, strMethodParam, strInitParam, out strResult, context__, null);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, true, ref cnt__, null);
                }
            }
        }

        private Ice.AsyncResult<Callback_IRemoteClassCall_RemoteClassCall> begin_RemoteClassCall(string strClassFullName, string strMethodParam, string strInitParam, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__RemoteClassCall_name);
            IceInternal.TwowayOutgoingAsync<Callback_IRemoteClassCall_RemoteClassCall> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IRemoteClassCall_RemoteClassCall>(this, __RemoteClassCall_name, RemoteClassCall_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__RemoteClassCall_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                os__.writeString(strClassFullName);
                os__.writeString(strMethodParam);
                os__.writeString(strInitParam);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        public bool end_RemoteClassCall(out string strResult, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsync.check__(outAsync__, this, __RemoteClassCall_name);
            if(!outAsync__.wait__())
            {
                outAsync__.throwUserException__();
            }
            bool ret__;
            IceInternal.BasicStream is__ = outAsync__.startReadParams__();
            strResult = is__.readString();
            ret__ = is__.readBool();
            outAsync__.endReadParams__();
            return ret__;
        }

        private void RemoteClassCall_completed__(Ice.AsyncResult r__, Callback_IRemoteClassCall_RemoteClassCall cb__, Ice.ExceptionCallback excb__)
        {
            string strResult;
            bool ret__;
            try
            {
                ret__ = end_RemoteClassCall(out strResult, r__);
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
                cb__(ret__, strResult);
            }
        }

        private bool RemoteClassCallBatch(REMOTECLASSINFO[] ClassList, out REMOTECLASSACK[] ClassAckList, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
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
                    checkTwowayOnly__(__RemoteClassCallBatch_name);
                    delBase__ = getDelegate__(false);
                    IRemoteClassCallDel_ del__ = (IRemoteClassCallDel_)delBase__;
                    return del__.RemoteClassCallBatch(ClassList, out ClassAckList, context__, null);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, true, ref cnt__, null);
                }
            }
        }

        private Ice.AsyncResult<Callback_IRemoteClassCall_RemoteClassCallBatch> begin_RemoteClassCallBatch(REMOTECLASSINFO[] ClassList, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__RemoteClassCallBatch_name);
            IceInternal.TwowayOutgoingAsync<Callback_IRemoteClassCall_RemoteClassCallBatch> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IRemoteClassCall_RemoteClassCallBatch>(this, __RemoteClassCallBatch_name, RemoteClassCallBatch_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__RemoteClassCallBatch_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                UpDownCommandModule.REMOTECLASSLISTHelper.write(os__, ClassList);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        public bool end_RemoteClassCallBatch(out REMOTECLASSACK[] ClassAckList, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsync.check__(outAsync__, this, __RemoteClassCallBatch_name);
            if(!outAsync__.wait__())
            {
                outAsync__.throwUserException__();
            }
            bool ret__;
            IceInternal.BasicStream is__ = outAsync__.startReadParams__();
            ClassAckList = UpDownCommandModule.REMOTECLASSACKLISTHelper.read(is__);
            ret__ = is__.readBool();
            outAsync__.endReadParams__();
            return ret__;
        }

        private void RemoteClassCallBatch_completed__(Ice.AsyncResult r__, Callback_IRemoteClassCall_RemoteClassCallBatch cb__, Ice.ExceptionCallback excb__)
        {
            REMOTECLASSACK[] ClassAckList;
            bool ret__;
            try
            {
                ret__ = end_RemoteClassCallBatch(out ClassAckList, r__);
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
                cb__(ret__, ClassAckList);
            }
        }

        public static IRemoteClassCallPrx checkedCast(Ice.ObjectPrx b)
        {
            IRemoteClassCallPrx d = null;
            if(b != null)
            {
                d = b as IRemoteClassCallPrx;
                if(d == null && b.ice_isA(ice_staticId()))
                {
                    IRemoteClassCallPrxHelper h = new IRemoteClassCallPrxHelper();
                    h.copyFrom__(b);
                    d = h;
                }
            }
            return d;
        }

        public static IRemoteClassCallPrx checkedCast(Ice.ObjectPrx b, System.Collections.Generic.Dictionary<string, string> ctx)
        {
            IRemoteClassCallPrx d = null;
            if(b != null)
            {
                d = b as IRemoteClassCallPrx;
                if(d == null && b.ice_isA(ice_staticId(), ctx))
                {
                    IRemoteClassCallPrxHelper h = new IRemoteClassCallPrxHelper();
                    h.copyFrom__(b);
                    d = h;
                }
            }
            return d;
        }

        public static IRemoteClassCallPrx checkedCast(Ice.ObjectPrx b, string f)
        {
            IRemoteClassCallPrx d = null;
            if(b != null)
            {
                Ice.ObjectPrx bb = b.ice_facet(f);
                try
                {
                    if(bb.ice_isA(ice_staticId()))
                    {
                        IRemoteClassCallPrxHelper h = new IRemoteClassCallPrxHelper();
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

        public static IRemoteClassCallPrx checkedCast(Ice.ObjectPrx b, string f, System.Collections.Generic.Dictionary<string, string> ctx)
        {
            IRemoteClassCallPrx d = null;
            if(b != null)
            {
                Ice.ObjectPrx bb = b.ice_facet(f);
                try
                {
                    if(bb.ice_isA(ice_staticId(), ctx))
                    {
                        IRemoteClassCallPrxHelper h = new IRemoteClassCallPrxHelper();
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

        public static IRemoteClassCallPrx uncheckedCast(Ice.ObjectPrx b)
        {
            IRemoteClassCallPrx d = null;
            if(b != null)
            {
                d = b as IRemoteClassCallPrx;
                if(d == null)
                {
                    IRemoteClassCallPrxHelper h = new IRemoteClassCallPrxHelper();
                    h.copyFrom__(b);
                    d = h;
                }
            }
            return d;
        }

        public static IRemoteClassCallPrx uncheckedCast(Ice.ObjectPrx b, string f)
        {
            IRemoteClassCallPrx d = null;
            if(b != null)
            {
                Ice.ObjectPrx bb = b.ice_facet(f);
                IRemoteClassCallPrxHelper h = new IRemoteClassCallPrxHelper();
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
            return new IRemoteClassCallDelM_();
        }

        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return new IRemoteClassCallDelD_();
        }

        public static void write__(IceInternal.BasicStream os__, IRemoteClassCallPrx v__)
        {
            os__.writeProxy(v__);
        }

        public static IRemoteClassCallPrx read__(IceInternal.BasicStream is__)
        {
            Ice.ObjectPrx proxy = is__.readProxy();
            if(proxy != null)
            {
                IRemoteClassCallPrxHelper result = new IRemoteClassCallPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed class IRemoteClassCallDelM_ : Ice.ObjectDelM_, IRemoteClassCallDel_
    {
        public bool RemoteClassCall(string strClassFullName, string strMethodParam, string strInitParam, out string strResult, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing og__ = handler__.getOutgoing("RemoteClassCall", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                IceInternal.BasicStream os__ = og__.startWriteParams(Ice.FormatType.DefaultFormat);
                os__.writeString(strClassFullName);
                os__.writeString(strMethodParam);
                os__.writeString(strInitParam);
                og__.endWriteParams();
                if(!og__.invoke())
                {
                    og__.throwUserException();
                }
                IceInternal.BasicStream is__ = og__.startReadParams();
                bool ret__;
                strResult = is__.readString();
                ret__ = is__.readBool();
                og__.endReadParams();
                return ret__;
            }
            finally
            {
                handler__.reclaimOutgoing(og__);
            }
        }

        public bool RemoteClassCallBatch(REMOTECLASSINFO[] ClassList, out REMOTECLASSACK[] ClassAckList, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing og__ = handler__.getOutgoing("RemoteClassCallBatch", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                IceInternal.BasicStream os__ = og__.startWriteParams(Ice.FormatType.DefaultFormat);
                UpDownCommandModule.REMOTECLASSLISTHelper.write(os__, ClassList);
                og__.endWriteParams();
                if(!og__.invoke())
                {
                    og__.throwUserException();
                }
                IceInternal.BasicStream is__ = og__.startReadParams();
                bool ret__;
                ClassAckList = UpDownCommandModule.REMOTECLASSACKLISTHelper.read(is__);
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
}
