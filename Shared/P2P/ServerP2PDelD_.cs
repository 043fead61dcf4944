/*
 * Runs Login and SendCmd against a ServerP2P servant in the same process. Each method follows the
 * same order: fill an Ice.Current with the operation name and context, capture the servant call in
 * a delegate, dispatch it through IceInternal.Direct, release the Direct, then return the captured
 * result. Out values pass through a captured local, because an anonymous method cannot write the
 * caller's out parameter.
 */
namespace P2P
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed class ServerP2PDelD_ : Ice.ObjectDelD_, P2P.ServerP2PDel_
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Login(Ice.Identity ident, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            // The operation name given here must match the servant's operation, since it is what
            // the dispatch machinery sees in current__.
            initCurrent__(ref current__, "Login", Ice.OperationMode.Normal, context__);
            bool result__ = false;
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                ServerP2P servant__ = (ServerP2P)obj__;
                // result__ keeps its default false unless this line completes.
                result__ = servant__.Login(ident, current__);
                return Ice.DispatchStatus.DispatchOK;
            };
            IceInternal.Direct direct__ = new IceInternal.Direct(current__, run__);
            try
            {
                // Any exception from the servant propagates out of this call after the finally
                // block runs, and Login then returns nothing.
                direct__.getServant().collocDispatch__(direct__);
            }
            finally
            {
                // Destroying in finally keeps the Direct from leaking on both the normal and the
                // exception path.
                direct__.destroy();
            }
            return result__;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool SendCmd(string sender, string receiver, string cmdInfo, out string strOutMsg, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {// sender发送方、receiver接收方、cmdInfo数据体 输出参数---命令执行的结果
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "SendCmd", Ice.OperationMode.Normal, context__);
            // The holder starts as null, so strOutMsg is null if the servant never assigns it.
            string strOutMsgHolder__ = null;
            bool result__ = false;
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                ServerP2P servant__ = (ServerP2P)obj__;
                result__ = servant__.SendCmd(sender, receiver, cmdInfo, out strOutMsgHolder__, current__);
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
            // The holder is read only after dispatch finishes, so the caller gets the servant's
            // final value.
            strOutMsg = strOutMsgHolder__;
            return result__;
        }
    }
}
