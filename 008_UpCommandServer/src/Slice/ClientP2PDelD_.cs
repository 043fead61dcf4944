namespace P2P
{

using System.Runtime.CompilerServices;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
[global::System.Runtime.InteropServices.ComVisible(false)]
public sealed class ClientP2PDelD_ : Ice.ObjectDelD_, ClientP2PDel_
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool DoCmd(string sender, string receiver, string cmdInfo, out string strOutMsg, 
                      global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        strOutMsg = System.Text.Encoding.UTF8.GetString(
                System.Text.Encoding.Convert(System.Text.Encoding.ASCII, System.Text.Encoding.UTF8,
                 System.Text.Encoding.ASCII.GetBytes("operation `DoCmd' is not implemented")));
        return default;
    }
}
}
