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

        public bool Execute(string strCommandClass, string strCommandParam, out string ResultXML)
        {
            return Execute(strCommandClass, strCommandParam, out ResultXML, null, false);
        }

        public bool Execute(string strCommandClass, string strCommandParam, out string ResultXML, Dictionary<string, string> context__)
        {
            return Execute(strCommandClass, strCommandParam, out ResultXML, context__, true);
        }
        
        private bool Execute(string strCommandClass, string strCommandParam, out string ResultXML, Dictionary<string, string> context__, bool explicitContext__)
        {
            ResultXML = null;
            return true;
        }

        public bool ExecuteBatch(COMMANDINFO[] CmdList, out COMMANDACK[] CmdAckList)
        {
            return ExecuteBatch(CmdList, out CmdAckList, null, false);
        }

        public bool ExecuteBatch(COMMANDINFO[] CmdList, out COMMANDACK[] CmdAckList, Dictionary<string, string> context__)
        {
            return ExecuteBatch(CmdList, out CmdAckList, context__, true);
        }
        
        private bool ExecuteBatch(COMMANDINFO[] CmdList, out COMMANDACK[] CmdAckList, Dictionary<string, string> context__, bool explicitContext__)
        {
            CmdAckList = null;
            return true;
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
            ResultXML = null;
            return true;
        }
        
        private Ice.AsyncResult<Callback_IUpCommand_Execute> begin_Execute(string strCommandClass, string strCommandParam, Dictionary<string, string> ctx__, bool explicitCtx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return null;
        }
        private void Execute_completed(Ice.AsyncResult r__, Callback_IUpCommand_Execute cb__, Ice.ExceptionCallback excb__)
        {            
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
            CmdAckList = null;
            return true;
        }
        
        private Ice.AsyncResult<Callback_IUpCommand_ExecuteBatch> begin_ExecuteBatch(COMMANDINFO[] CmdList, Dictionary<string, string> ctx__, bool explicitCtx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return null;
        }
        private void ExecuteBatch_completed(Ice.AsyncResult r__, Callback_IUpCommand_ExecuteBatch cb__, Ice.ExceptionCallback excb__)
        {            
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
