/*
 * Runs a DoCmd call against a servant in the same process, with no network hop. It fills an
 * Ice.Current, wraps the servant call in a delegate, and dispatches it through IceInternal.Direct.
 */
namespace P2P
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public sealed class ClientP2PDelD_ : Ice.ObjectDelD_, P2P.ClientP2PDel_
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool DoCmd(string sender, string receiver, string cmdInfo, out string strOutMsg, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {//	传入需指定执行的命令即可: sender发送方、receiver接收方、cmdInfo数据体 strOutMsg 输出参数---命令执行的结果
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "DoCmd", Ice.OperationMode.Normal, context__);
            // An anonymous method cannot assign the caller's out parameter, so the servant writes
            // into this captured local. It is copied to strOutMsg once dispatch returns.
            string strOutMsgHolder__ = null;
            bool result__ = false;
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                // The servant registered for the target identity must implement ClientP2P, or this
                // cast throws InvalidCastException.
                ClientP2P servant__ = (ClientP2P)obj__;
                result__ = servant__.DoCmd(sender, receiver, cmdInfo, out strOutMsgHolder__, current__);
                return Ice.DispatchStatus.DispatchOK;
            };
            IceInternal.Direct direct__ = new IceInternal.Direct(current__, run__);
            try
            {
                direct__.getServant().collocDispatch__(direct__);
            }
            finally
            {
                // Runs in finally so the Direct is released even when the servant throws.
                direct__.destroy();
            }
            strOutMsg = strOutMsgHolder__;
            return result__;
        }
    }
}
