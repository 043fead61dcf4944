namespace P2P
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public interface ServerP2P : Ice.Object, ServerP2POperations_, ServerP2POperationsNC_
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public interface ServerP2PPrx : Ice.ObjectPrx
    {
        bool Login(Ice.Identity ident);

        bool Login(Ice.Identity ident, System.Collections.Generic.Dictionary<string, string> context__);

        Ice.AsyncResult<Callback_ServerP2P_Login> begin_Login(Ice.Identity ident);

        Ice.AsyncResult<Callback_ServerP2P_Login> begin_Login(Ice.Identity ident, System.Collections.Generic.Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_Login(Ice.Identity ident, Ice.AsyncCallback cb__, object cookie__);

        Ice.AsyncResult begin_Login(Ice.Identity ident, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        bool end_Login(Ice.AsyncResult r__);

        bool SendCmd(string sender, string receiver, string cmdInfo, out string strOutMsg);

        bool SendCmd(string sender, string receiver, string cmdInfo, out string strOutMsg, System.Collections.Generic.Dictionary<string, string> context__);

        Ice.AsyncResult<Callback_ServerP2P_SendCmd> begin_SendCmd(string sender, string receiver, string cmdInfo);

        Ice.AsyncResult<Callback_ServerP2P_SendCmd> begin_SendCmd(string sender, string receiver, string cmdInfo, System.Collections.Generic.Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_SendCmd(string sender, string receiver, string cmdInfo, Ice.AsyncCallback cb__, object cookie__);

        Ice.AsyncResult begin_SendCmd(string sender, string receiver, string cmdInfo, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        bool end_SendCmd(out string strOutMsg, Ice.AsyncResult r__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public interface ServerP2POperations_
    {
        bool Login(Ice.Identity ident, Ice.Current current__);

        bool SendCmd(string sender, string receiver, string cmdInfo, out string strOutMsg, Ice.Current current__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public interface ServerP2POperationsNC_
    {
        bool Login(Ice.Identity ident);

        bool SendCmd(string sender, string receiver, string cmdInfo, out string strOutMsg);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public interface ServerP2PDel_ : Ice.ObjectDel_
    {
        bool Login(Ice.Identity ident, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);

        bool SendCmd(string sender, string receiver, string cmdInfo, out string strOutMsg, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public delegate void Callback_ServerP2P_Login(bool ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public delegate void Callback_ServerP2P_SendCmd(bool ret__, string strOutMsg);

    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public interface ClientP2P : Ice.Object, ClientP2POperations_, ClientP2POperationsNC_
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public interface ClientP2PPrx : Ice.ObjectPrx
    {
        bool DoCmd(string sender, string receiver, string cmdInfo, out string strOutMsg);

        bool DoCmd(string sender, string receiver, string cmdInfo, out string strOutMsg, System.Collections.Generic.Dictionary<string, string> context__);

        Ice.AsyncResult<Callback_ClientP2P_DoCmd> begin_DoCmd(string sender, string receiver, string cmdInfo);

        Ice.AsyncResult<Callback_ClientP2P_DoCmd> begin_DoCmd(string sender, string receiver, string cmdInfo, System.Collections.Generic.Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_DoCmd(string sender, string receiver, string cmdInfo, Ice.AsyncCallback cb__, object cookie__);

        Ice.AsyncResult begin_DoCmd(string sender, string receiver, string cmdInfo, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        bool end_DoCmd(out string strOutMsg, Ice.AsyncResult r__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public interface ClientP2POperations_
    {
        bool DoCmd(string sender, string receiver, string cmdInfo, out string strOutMsg, Ice.Current current__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public interface ClientP2POperationsNC_
    {
        bool DoCmd(string sender, string receiver, string cmdInfo, out string strOutMsg);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public interface ClientP2PDel_ : Ice.ObjectDel_
    {
        bool DoCmd(string sender, string receiver, string cmdInfo, out string strOutMsg, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public delegate void Callback_ClientP2P_DoCmd(bool ret__, string strOutMsg);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed class ServerP2PPrxHelper : Ice.ObjectPrxHelperBase, ServerP2PPrx
    {
        public static readonly string[] ids__ =
        {
            "::Ice::Object",
            "::P2P::ServerP2P"
        };

        private const string __Login_name = "Login";

        private const string __SendCmd_name = "SendCmd";

        public bool Login(Ice.Identity ident)
        {
            return Login(ident, null, false);
        }

        public bool Login(Ice.Identity ident, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return Login(ident, context__, true);
        }

        public Ice.AsyncResult<Callback_ServerP2P_Login> begin_Login(Ice.Identity ident)
        {
            return begin_Login(ident, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_ServerP2P_Login> begin_Login(Ice.Identity ident, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_Login(ident, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_Login(Ice.Identity ident, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_Login(ident, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_Login(Ice.Identity ident, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_Login(ident, ctx__, true, cb__, cookie__);
        }

        public bool SendCmd(string sender, string receiver, string cmdInfo, out string strOutMsg)
        {
            return SendCmd(sender, receiver, cmdInfo, out strOutMsg, null, false);
        }

        public bool SendCmd(string sender, string receiver, string cmdInfo, out string strOutMsg, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return SendCmd(sender, receiver, cmdInfo, out strOutMsg, context__, true);
        }

        public Ice.AsyncResult<Callback_ServerP2P_SendCmd> begin_SendCmd(string sender, string receiver, string cmdInfo)
        {
            return begin_SendCmd(sender, receiver, cmdInfo, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_ServerP2P_SendCmd> begin_SendCmd(string sender, string receiver, string cmdInfo, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_SendCmd(sender, receiver, cmdInfo, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_SendCmd(string sender, string receiver, string cmdInfo, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SendCmd(sender, receiver, cmdInfo, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_SendCmd(string sender, string receiver, string cmdInfo, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SendCmd(sender, receiver, cmdInfo, ctx__, true, cb__, cookie__);
        }

        private bool Login(Ice.Identity ident, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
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
                    checkTwowayOnly__(__Login_name);
                    delBase__ = getDelegate__(false);
                    ServerP2PDel_ del__ = (ServerP2PDel_)delBase__;
                    return del__.Login(ident, context__, null);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, true, ref cnt__, null);
                }
            }
        }

        private Ice.AsyncResult<Callback_ServerP2P_Login> begin_Login(Ice.Identity ident, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__Login_name);
            IceInternal.TwowayOutgoingAsync<Callback_ServerP2P_Login> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ServerP2P_Login>(this, __Login_name, Login_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__Login_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                if(ident == null)
                {
                    Ice.Identity tmp__ = new Ice.Identity();
                    tmp__.write__(os__);
                }
                else
                {
                    ident.write__(os__);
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

        public bool end_Login(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsync.check__(outAsync__, this, __Login_name);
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

        private void Login_completed__(Ice.AsyncResult r__, Callback_ServerP2P_Login cb__, Ice.ExceptionCallback excb__)
        {
            bool ret__;
            try
            {
                ret__ = end_Login(r__);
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

        private bool SendCmd(string sender, string receiver, string cmdInfo, out string strOutMsg, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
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
                    checkTwowayOnly__(__SendCmd_name);
                    delBase__ = getDelegate__(false);
                    ServerP2PDel_ del__ = (ServerP2PDel_)delBase__;
                    return del__.SendCmd(sender, receiver, cmdInfo, out strOutMsg, context__, null);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, true, ref cnt__, null);
                }
            }
        }

        private Ice.AsyncResult<Callback_ServerP2P_SendCmd> begin_SendCmd(string sender, string receiver, string cmdInfo, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__SendCmd_name);
            IceInternal.TwowayOutgoingAsync<Callback_ServerP2P_SendCmd> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ServerP2P_SendCmd>(this, __SendCmd_name, SendCmd_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__SendCmd_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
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

        public bool end_SendCmd(out string strOutMsg, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsync.check__(outAsync__, this, __SendCmd_name);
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

        private void SendCmd_completed__(Ice.AsyncResult r__, Callback_ServerP2P_SendCmd cb__, Ice.ExceptionCallback excb__)
        {
            string strOutMsg;
            bool ret__;
            try
            {
                ret__ = end_SendCmd(out strOutMsg, r__);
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

        public static ServerP2PPrx checkedCast(Ice.ObjectPrx b)
        {
            ServerP2PPrx d = null;
            if(b != null)
            {
                d = b as ServerP2PPrx;
                if(d == null && b.ice_isA(ice_staticId()))
                {
                    ServerP2PPrxHelper h = new ServerP2PPrxHelper();
                    h.copyFrom__(b);
                    d = h;
                }
            }
            return d;
        }

        public static ServerP2PPrx checkedCast(Ice.ObjectPrx b, System.Collections.Generic.Dictionary<string, string> ctx)
        {
            ServerP2PPrx d = null;
            if(b != null)
            {
                d = b as ServerP2PPrx;
                if(d == null && b.ice_isA(ice_staticId(), ctx))
                {
                    ServerP2PPrxHelper h = new ServerP2PPrxHelper();
                    h.copyFrom__(b);
                    d = h;
                }
            }
            return d;
        }

        public static ServerP2PPrx checkedCast(Ice.ObjectPrx b, string f)
        {
            ServerP2PPrx d = null;
            if(b != null)
            {
                Ice.ObjectPrx bb = b.ice_facet(f);
                try
                {
                    if(bb.ice_isA(ice_staticId()))
                    {
                        ServerP2PPrxHelper h = new ServerP2PPrxHelper();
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

        public static ServerP2PPrx checkedCast(Ice.ObjectPrx b, string f, System.Collections.Generic.Dictionary<string, string> ctx)
        {
            ServerP2PPrx d = null;
            if(b != null)
            {
                Ice.ObjectPrx bb = b.ice_facet(f);
                try
                {
                    if(bb.ice_isA(ice_staticId(), ctx))
                    {
                        ServerP2PPrxHelper h = new ServerP2PPrxHelper();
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

        public static ServerP2PPrx uncheckedCast(Ice.ObjectPrx b)
        {
            ServerP2PPrx d = null;
            if(b != null)
            {
                d = b as ServerP2PPrx;
                if(d == null)
                {
                    ServerP2PPrxHelper h = new ServerP2PPrxHelper();
                    h.copyFrom__(b);
                    d = h;
                }
            }
            return d;
        }

        public static ServerP2PPrx uncheckedCast(Ice.ObjectPrx b, string f)
        {
            ServerP2PPrx d = null;
            if(b != null)
            {
                Ice.ObjectPrx bb = b.ice_facet(f);
                ServerP2PPrxHelper h = new ServerP2PPrxHelper();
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
            return new ServerP2PDelM_();
        }

        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return new ServerP2PDelD_();
        }

        public static void write__(IceInternal.BasicStream os__, ServerP2PPrx v__)
        {
            os__.writeProxy(v__);
        }

        public static ServerP2PPrx read__(IceInternal.BasicStream is__)
        {
            Ice.ObjectPrx proxy = is__.readProxy();
            if(proxy != null)
            {
                ServerP2PPrxHelper result = new ServerP2PPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed class ServerP2PDelM_ : Ice.ObjectDelM_, ServerP2PDel_
    {
        public bool Login(Ice.Identity ident, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing og__ = handler__.getOutgoing("Login", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                IceInternal.BasicStream os__ = og__.startWriteParams(Ice.FormatType.DefaultFormat);
                if(ident == null)
                {
                    Ice.Identity tmp__ = new Ice.Identity();
                    tmp__.write__(os__);
                }
                else
                {
                    ident.write__(os__);
                }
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

        public bool SendCmd(string sender, string receiver, string cmdInfo, out string strOutMsg, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing og__ = handler__.getOutgoing("SendCmd", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                IceInternal.BasicStream os__ = og__.startWriteParams(Ice.FormatType.DefaultFormat);
                os__.writeString(sender);
                os__.writeString(receiver);
                os__.writeString(cmdInfo);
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
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed class ClientP2PDelM_ : Ice.ObjectDelM_, ClientP2PDel_
    {
        public bool DoCmd(string sender, string receiver, string cmdInfo, out string strOutMsg, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing og__ = handler__.getOutgoing("DoCmd", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                IceInternal.BasicStream os__ = og__.startWriteParams(Ice.FormatType.DefaultFormat);
                os__.writeString(sender);
                os__.writeString(receiver);
                os__.writeString(cmdInfo);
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
    }

    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public abstract class ClientP2PDisp_ : Ice.ObjectImpl, ClientP2P
    {
        #region Slice operations

        public bool DoCmd(string sender, string receiver, string cmdInfo, out string strOutMsg)
        {
            return DoCmd(sender, receiver, cmdInfo, out strOutMsg, null);
        }

        public abstract bool DoCmd(string sender, string receiver, string cmdInfo, out string strOutMsg, Ice.Current current__);

        #endregion

        #region Slice type-related members

        public static new readonly string[] ids__ =
        {
            "::Ice::Object",
            "::P2P::ClientP2P"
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

        public static Ice.DispatchStatus DoCmd___(ClientP2P obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            IceInternal.BasicStream is__ = inS__.startReadParams();
            string sender;
            sender = is__.readString();
            string receiver;
            receiver = is__.readString();
            string cmdInfo;
            cmdInfo = is__.readString();
            inS__.endReadParams();
            string strOutMsg;
            bool ret__ = obj__.DoCmd(sender, receiver, cmdInfo, out strOutMsg, current__);
            IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            os__.writeString(strOutMsg);
            os__.writeBool(ret__);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }

        private static string[] all__ =
        {
            "DoCmd",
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
                    return DoCmd___(this, inS__, current__);
                }
                case 1:
                {
                    return ice_id___(this, inS__, current__);
                }
                case 2:
                {
                    return ice_ids___(this, inS__, current__);
                }
                case 3:
                {
                    return ice_isA___(this, inS__, current__);
                }
                case 4:
                {
                    return ice_ping___(this, inS__, current__);
                }
            }

            System.Diagnostics.Debug.Assert(false);
            throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
        }

        #endregion
    }
}
