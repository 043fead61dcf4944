namespace P2P
{
    using System.Collections.Generic;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public sealed class ClientP2PPrxHelper : Ice.ObjectPrxHelperBase, ClientP2PPrx
    {
        public static readonly string[] ids__ =
        {
            global::ResourceCrypto.ResourceDecryptor.GetString(1080),
            global::ResourceCrypto.ResourceDecryptor.GetString(2324)
        };

        private const string __DoCmd_name = "DoCmd";

        public bool DoCmd(string sender, string receiver, string cmdInfo, out string strOutMsg)
        {
            return DoCmd(sender, receiver, cmdInfo, out strOutMsg, null, false);
        }

        public bool DoCmd(string sender, string receiver, string cmdInfo, out string strOutMsg, Dictionary<string, string> context__)
        {
            return DoCmd(sender, receiver, cmdInfo, out strOutMsg, context__, true);
        }
        
        private bool DoCmd(string sender, string receiver, string cmdInfo, out string strOutMsg, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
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
                    checkTwowayOnly__(__DoCmd_name);
                    delBase__ = getDelegate__(false);
                    ClientP2PDel_ del__ = (ClientP2PDel_)delBase__;
                    return del__.DoCmd(sender, receiver, cmdInfo, out strOutMsg, context__, null);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, true, ref cnt__, null);
                }
            }
        }

        public Ice.AsyncResult<Callback_ClientP2P_DoCmd> begin_DoCmd(string sender, string receiver, string cmdInfo)
        {
            return begin_DoCmd(sender, receiver, cmdInfo, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_ClientP2P_DoCmd> begin_DoCmd(string sender, string receiver, string cmdInfo, Dictionary<string, string> ctx__)
        {
            return begin_DoCmd(sender, receiver, cmdInfo, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_DoCmd(string sender, string receiver, string cmdInfo, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_DoCmd(sender, receiver, cmdInfo, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_DoCmd(string sender, string receiver, string cmdInfo, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_DoCmd(sender, receiver, cmdInfo, ctx__, true, cb__, cookie__);
        }

        public bool end_DoCmd(out string strOutMsg, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsync.check__(outAsync__, this, __DoCmd_name);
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
        

        private Ice.AsyncResult<Callback_ClientP2P_DoCmd> begin_DoCmd(string sender, string receiver, string cmdInfo, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__DoCmd_name);
            IceInternal.TwowayOutgoingAsync<Callback_ClientP2P_DoCmd> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ClientP2P_DoCmd>(this, __DoCmd_name, DoCmd_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__DoCmd_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                os__.writeString(sender);
                os__.writeString(receiver);
                os__.writeString(cmdInfo);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        private void DoCmd_completed__(Ice.AsyncResult r__, Callback_ClientP2P_DoCmd cb__, Ice.ExceptionCallback excb__)
        {
            string strOutMsg;
            bool ret__;
            try
            {
                ret__ = end_DoCmd(out strOutMsg, r__);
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
        public static ClientP2PPrx checkedCast(Ice.ObjectPrx b)
        {
            ClientP2PPrx d = null;
            if(b != null)
            {
                d = b as ClientP2PPrx;
                if(d == null && b.ice_isA(ice_staticId()))
                {
                    ClientP2PPrxHelper h = new ClientP2PPrxHelper();
                    h.copyFrom__(b);
                    d = h;
                }
            }
            return d;
        }

        public static ClientP2PPrx checkedCast(Ice.ObjectPrx b, Dictionary<string, string> ctx)
        {
            ClientP2PPrx d = null;
            if(b != null)
            {
                d = b as ClientP2PPrx;
                if(d == null && b.ice_isA(ice_staticId(), ctx))
                {
                    ClientP2PPrxHelper h = new ClientP2PPrxHelper();
                    h.copyFrom__(b);
                    d = h;
                }
            }
            return d;
        }

        public static ClientP2PPrx checkedCast(Ice.ObjectPrx b, string f)
        {
            ClientP2PPrx d = null;
            if(b != null)
            {
                Ice.ObjectPrx bb = b.ice_facet(f);
                try
                {
                    if(bb.ice_isA(ice_staticId()))
                    {
                        ClientP2PPrxHelper h = new ClientP2PPrxHelper();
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

        public static ClientP2PPrx checkedCast(Ice.ObjectPrx b, string f, Dictionary<string, string> ctx)
        {
            ClientP2PPrx d = null;
            if(b != null)
            {
                Ice.ObjectPrx bb = b.ice_facet(f);
                try
                {
                    if(bb.ice_isA(ice_staticId(), ctx))
                    {
                        ClientP2PPrxHelper h = new ClientP2PPrxHelper();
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
        
        public static ClientP2PPrx uncheckedCast(Ice.ObjectPrx b)
        {
            ClientP2PPrx d = null;
            if(b != null)
            {
                d = b as ClientP2PPrx;
                if(d == null)
                {
                    ClientP2PPrxHelper h = new ClientP2PPrxHelper();
                    h.copyFrom__(b);
                    d = h;
                }
            }
            return d;
        }

        public static ClientP2PPrx uncheckedCast(Ice.ObjectPrx b, string f)
        {
            ClientP2PPrx d = null;
            if(b != null)
            {
                Ice.ObjectPrx bb = b.ice_facet(f);
                ClientP2PPrxHelper h = new ClientP2PPrxHelper();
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
            return new ClientP2PDelM_();
        }
        
        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return new ClientP2PDelD_();
        }
        
        public static void write__(IceInternal.BasicStream os__, ClientP2PPrx v__)
        {
            os__.writeProxy(v__);
        }
        
        public static ClientP2PPrx read__(IceInternal.BasicStream is__)
        {
            Ice.ObjectPrx proxy = is__.readProxy();
            if(proxy != null)
            {
                ClientP2PPrxHelper result = new ClientP2PPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }
    }
}
