namespace P2P {

using System.Runtime.CompilerServices;

[global::System.Runtime.InteropServices.ComVisible(false)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
public sealed class ServerP2PDelD_ : Ice.ObjectDelD_, ServerP2PDel_
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool Login(Ice.Identity ident, 
                      global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        return default;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool SendCmd(string sender, string receiver, string cmdInfo, out string strOutMsg, 
                        global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        strOutMsg = System.Text.Encoding.UTF8.GetString(
                    System.Text.Encoding.Convert(System.Text.Encoding.ASCII, System.Text.Encoding.UTF8,
                        System.Text.Encoding.ASCII.GetBytes("operation `SendCmd' is not implemented")));
        return default;
    }
}
}
