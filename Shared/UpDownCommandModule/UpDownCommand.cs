namespace UpDownCommandModule
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public interface IUpCommand : Ice.Object, IUpCommandOperations_, IUpCommandOperationsNC_
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public interface IUpCommandOperations_
    {
        bool Execute(string strCommandClass, string strCommandParam, out string ResultXML, Ice.Current current__);

        bool ExecuteBatch(COMMANDINFO[] CmdList, out COMMANDACK[] CmdAckList, Ice.Current current__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public delegate void Callback_IUpCommand_Execute(bool ret__, string ResultXML);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public delegate void Callback_IUpCommand_ExecuteBatch(bool ret__, COMMANDACK[] CmdAckList);

    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public interface IRemoteClassCall : Ice.Object, IRemoteClassCallOperations_, IRemoteClassCallOperationsNC_
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public interface IRemoteClassCallOperations_
    {
        bool RemoteClassCall(string strClassFullName, string strMethodParam, string strInitParam, out string strResult, Ice.Current current__);

        bool RemoteClassCallBatch(REMOTECLASSINFO[] ClassList, out REMOTECLASSACK[] ClassAckList, Ice.Current current__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public interface IRemoteClassCallDel_ : Ice.ObjectDel_
    {
        bool RemoteClassCall(string strClassFullName, string strMethodParam, string strInitParam, out string strResult, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);

        bool RemoteClassCallBatch(REMOTECLASSINFO[] ClassList, out REMOTECLASSACK[] ClassAckList, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public delegate void Callback_IRemoteClassCall_RemoteClassCall(bool ret__, string strResult);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public delegate void Callback_IRemoteClassCall_RemoteClassCallBatch(bool ret__, REMOTECLASSACK[] ClassAckList);
}
