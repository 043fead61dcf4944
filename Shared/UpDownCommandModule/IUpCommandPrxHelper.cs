namespace UpDownCommandModule
{
    using System.Collections.Generic;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public sealed class IUpCommandPrxHelper : Ice.ObjectPrxHelperBase, IUpCommandPrx
    {
        public static readonly string[] ids__ =
        {
            global::ResourceCrypto.ResourceDecryptor.GetString(1080),
            global::ResourceCrypto.ResourceDecryptor.GetString(1468)
        };

        private const string __Execute_name = "Execute";

        private const string __ExecuteBatch_name = "ExecuteBatch";

        public bool Execute(string strCommandClass, string strCommandParam, out string ResultXML)
        {
            return Execute(strCommandClass, strCommandParam, out ResultXML, null, false);
        }

        public bool Execute(string strCommandClass, string strCommandParam, out string ResultXML, Dictionary<string, string> context__)
        {
            return Execute(strCommandClass, strCommandParam, out ResultXML, context__, true);
        }
        
        private bool Execute(string strCommandClass, string strCommandParam, out string ResultXML, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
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
                    checkTwowayOnly__(__Execute_name);
                    delBase__ = getDelegate__(false);
                    IUpCommandDel_ del__ = (IUpCommandDel_)delBase__;
                    return del__.Execute(strCommandClass, strCommandParam, out ResultXML, context__, null);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, true, ref cnt__, null);
                }
            }
        }

        public bool ExecuteBatch(COMMANDINFO[] CmdList, out COMMANDACK[] CmdAckList)
        {
            return ExecuteBatch(CmdList, out CmdAckList, null, false);
        }

        public bool ExecuteBatch(COMMANDINFO[] CmdList, out COMMANDACK[] CmdAckList, Dictionary<string, string> context__)
        {
            return ExecuteBatch(CmdList, out CmdAckList, context__, true);
        }
        
        private bool ExecuteBatch(COMMANDINFO[] CmdList, out COMMANDACK[] CmdAckList, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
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
                    checkTwowayOnly__(__ExecuteBatch_name);
                    delBase__ = getDelegate__(false);
                    IUpCommandDel_ del__ = (IUpCommandDel_)delBase__;
                    return del__.ExecuteBatch(CmdList, out CmdAckList, context__, null);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, true, ref cnt__, null);
                }
            }
        }

        public Ice.AsyncResult<Callback_IUpCommand_Execute> begin_Execute(string strCommandClass, string strCommandParam)
        {
            return begin_Execute(strCommandClass, strCommandParam, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_IUpCommand_Execute> begin_Execute(string strCommandClass, string strCommandParam, Dictionary<string, string> ctx__)
        {
            return begin_Execute(strCommandClass, strCommandParam, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_Execute(string strCommandClass, string strCommandParam, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_Execute(strCommandClass, strCommandParam, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_Execute(string strCommandClass, string strCommandParam, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_Execute(strCommandClass, strCommandParam, ctx__, true, cb__, cookie__);
        }

        public bool end_Execute(out string ResultXML, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsync.check__(outAsync__, this, __Execute_name);
            if(!outAsync__.wait__())
            {
                outAsync__.throwUserException__();
            }
            bool ret__;
            IceInternal.BasicStream is__ = outAsync__.startReadParams__();
            ResultXML = is__.readString();
            ret__ = is__.readBool();
            outAsync__.endReadParams__();
            return ret__;
        }
        

        private Ice.AsyncResult<Callback_IUpCommand_Execute> begin_Execute(string strCommandClass, string strCommandParam, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__Execute_name);
            IceInternal.TwowayOutgoingAsync<Callback_IUpCommand_Execute> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IUpCommand_Execute>(this, __Execute_name, Execute_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__Execute_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                os__.writeString(strCommandClass);
                os__.writeString(strCommandParam);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        private void Execute_completed__(Ice.AsyncResult r__, Callback_IUpCommand_Execute cb__, Ice.ExceptionCallback excb__)
        {
            string ResultXML;
            bool ret__;
            try
            {
                ret__ = end_Execute(out ResultXML, r__);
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
                cb__(ret__, ResultXML);
            }
        }
        public Ice.AsyncResult<Callback_IUpCommand_ExecuteBatch> begin_ExecuteBatch(COMMANDINFO[] CmdList)
        {
            return begin_ExecuteBatch(CmdList, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_IUpCommand_ExecuteBatch> begin_ExecuteBatch(COMMANDINFO[] CmdList, Dictionary<string, string> ctx__)
        {
            return begin_ExecuteBatch(CmdList, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_ExecuteBatch(COMMANDINFO[] CmdList, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_ExecuteBatch(CmdList, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_ExecuteBatch(COMMANDINFO[] CmdList, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_ExecuteBatch(CmdList, ctx__, true, cb__, cookie__);
        }

        public bool end_ExecuteBatch(out COMMANDACK[] CmdAckList, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsync.check__(outAsync__, this, __ExecuteBatch_name);
            if(!outAsync__.wait__())
            {
                outAsync__.throwUserException__();
            }
            bool ret__;
            IceInternal.BasicStream is__ = outAsync__.startReadParams__();
            CmdAckList = UpDownCommandModule.COMMANDACKLISTHelper.read(is__);
            ret__ = is__.readBool();
            outAsync__.endReadParams__();
            return ret__;
        }
        

        private Ice.AsyncResult<Callback_IUpCommand_ExecuteBatch> begin_ExecuteBatch(COMMANDINFO[] CmdList, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__ExecuteBatch_name);
            IceInternal.TwowayOutgoingAsync<Callback_IUpCommand_ExecuteBatch> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IUpCommand_ExecuteBatch>(this, __ExecuteBatch_name, ExecuteBatch_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__ExecuteBatch_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                UpDownCommandModule.COMMANDLISTHelper.write(os__, CmdList);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        private void ExecuteBatch_completed__(Ice.AsyncResult r__, Callback_IUpCommand_ExecuteBatch cb__, Ice.ExceptionCallback excb__)
        {
            COMMANDACK[] CmdAckList;
            bool ret__;
            try
            {
                ret__ = end_ExecuteBatch(out CmdAckList, r__);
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
                cb__(ret__, CmdAckList);
            }
        }
        public static IUpCommandPrx checkedCast(Ice.ObjectPrx b)
        {
            IUpCommandPrx d = null;
            if(b != null)
            {
                d = b as IUpCommandPrx;
                if(d == null && b.ice_isA(ice_staticId()))
                {
                    IUpCommandPrxHelper h = new IUpCommandPrxHelper();
                    h.copyFrom__(b);
                    d = h;
                }
            }
            return d;
        }

        public static IUpCommandPrx checkedCast(Ice.ObjectPrx b, Dictionary<string, string> ctx)
        {
            IUpCommandPrx d = null;
            if(b != null)
            {
                d = b as IUpCommandPrx;
                if(d == null && b.ice_isA(ice_staticId(), ctx))
                {
                    IUpCommandPrxHelper h = new IUpCommandPrxHelper();
                    h.copyFrom__(b);
                    d = h;
                }
            }
            return d;
        }

        public static IUpCommandPrx checkedCast(Ice.ObjectPrx b, string f)
        {
            IUpCommandPrx d = null;
            if(b != null)
            {
                Ice.ObjectPrx bb = b.ice_facet(f);
                try
                {
                    if(bb.ice_isA(ice_staticId()))
                    {
                        IUpCommandPrxHelper h = new IUpCommandPrxHelper();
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

        public static IUpCommandPrx checkedCast(Ice.ObjectPrx b, string f, Dictionary<string, string> ctx)
        {
            IUpCommandPrx d = null;
            if(b != null)
            {
                Ice.ObjectPrx bb = b.ice_facet(f);
                try
                {
                    if(bb.ice_isA(ice_staticId(), ctx))
                    {
                        IUpCommandPrxHelper h = new IUpCommandPrxHelper();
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
        
        public static IUpCommandPrx uncheckedCast(Ice.ObjectPrx b)
        {
            IUpCommandPrx d = null;
            if(b != null)
            {
                d = b as IUpCommandPrx;
                if(d == null)
                {
                    IUpCommandPrxHelper h = new IUpCommandPrxHelper();
                    h.copyFrom__(b);
                    d = h;
                }
            }
            return d;
        }

        public static IUpCommandPrx uncheckedCast(Ice.ObjectPrx b, string f)
        {
            IUpCommandPrx d = null;
            if(b != null)
            {
                Ice.ObjectPrx bb = b.ice_facet(f);
                IUpCommandPrxHelper h = new IUpCommandPrxHelper();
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
            return new IUpCommandDelM_();
        }
        
        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return new IUpCommandDelD_();
        }
        
        public static void write__(IceInternal.BasicStream os__, IUpCommandPrx v__)
        {
            os__.writeProxy(v__);
        }
        
        public static IUpCommandPrx read__(IceInternal.BasicStream is__)
        {
            Ice.ObjectPrx proxy = is__.readProxy();
            if(proxy != null)
            {
                IUpCommandPrxHelper result = new IUpCommandPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }
    }
}
