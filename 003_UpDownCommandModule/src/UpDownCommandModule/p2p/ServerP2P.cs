namespace P2P
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed class ServerP2PDelD_ : Ice.ObjectDelD_, P2P.ServerP2PDel_
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Login(Ice.Identity ident, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
           return false;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool SendCmd(string sender, string receiver, string cmdInfo, out string strOutMsg, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {// sender发送方、receiver接收方、cmdInfo数据体 输出参数---命令执行的结果
           strOutMsg = null;
           return true;
        }
    }
}
