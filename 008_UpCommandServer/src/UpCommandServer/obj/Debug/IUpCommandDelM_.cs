namespace UpDownCommandModule
{
    using System.Collections.Generic;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public sealed class IUpCommandDelM_ : Ice.ObjectDelM_, IUpCommandDel_
    {
        public bool Execute(string strCommandClass, string strCommandParam, out string ResultXML, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            ResultXML = null;
            return true;
        }
        
        public bool ExecuteBatch(COMMANDINFO[] CmdList, out COMMANDACK[] CmdAckList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            CmdAckList = null;
            return true;
        }
    }
}
