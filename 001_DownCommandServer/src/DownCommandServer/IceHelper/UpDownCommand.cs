namespace UpDownCommandModule
{
    using System.Collections.Generic;
    using System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public interface IDownCommandPrx : Ice.ObjectPrx
    {
        
        
        bool TcpHeart(CLIENTINFO Client, out string strServerInfo);

        bool TcpHeart(CLIENTINFO Client, out string strServerInfo, global::System.Collections.Generic.Dictionary<string, string> context__);

        Ice.AsyncResult<UpDownCommandModule.Callback_IDownCommand_TcpHeart> begin_TcpHeart(CLIENTINFO Client);

        Ice.AsyncResult<UpDownCommandModule.Callback_IDownCommand_TcpHeart> begin_TcpHeart(CLIENTINFO Client, global::System.Collections.Generic.Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_TcpHeart(CLIENTINFO Client, Ice.AsyncCallback cb__, object cookie__);

        Ice.AsyncResult begin_TcpHeart(CLIENTINFO Client, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        bool end_TcpHeart(out string strServerInfo, Ice.AsyncResult r__);

        bool GetCommand(CLIENTINFO Client, out COMMANDINFO[] CmdList);

        bool GetCommand(CLIENTINFO Client, out COMMANDINFO[] CmdList, global::System.Collections.Generic.Dictionary<string, string> context__);

        Ice.AsyncResult<UpDownCommandModule.Callback_IDownCommand_GetCommand> begin_GetCommand(CLIENTINFO Client);

        Ice.AsyncResult<UpDownCommandModule.Callback_IDownCommand_GetCommand> begin_GetCommand(CLIENTINFO Client, global::System.Collections.Generic.Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_GetCommand(CLIENTINFO Client, Ice.AsyncCallback cb__, object cookie__);

        Ice.AsyncResult begin_GetCommand(CLIENTINFO Client, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        bool end_GetCommand(out COMMANDINFO[] CmdList, Ice.AsyncResult r__);
        
        bool GetCommandAck(CLIENTINFO Client, COMMANDACK[] CmdAckList);

        bool GetCommandAck(CLIENTINFO Client, COMMANDACK[] CmdAckList, global::System.Collections.Generic.Dictionary<string, string> context__);

        Ice.AsyncResult<UpDownCommandModule.Callback_IDownCommand_GetCommandAck> begin_GetCommandAck(CLIENTINFO Client, COMMANDACK[] CmdAckList);

        Ice.AsyncResult<UpDownCommandModule.Callback_IDownCommand_GetCommandAck> begin_GetCommandAck(CLIENTINFO Client, COMMANDACK[] CmdAckList, global::System.Collections.Generic.Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_GetCommandAck(CLIENTINFO Client, COMMANDACK[] CmdAckList, Ice.AsyncCallback cb__, object cookie__);

        Ice.AsyncResult begin_GetCommandAck(CLIENTINFO Client, COMMANDACK[] CmdAckList, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        bool end_GetCommandAck(Ice.AsyncResult r__);

        bool ExecuteCommandAck(CLIENTINFO Client, COMMANDACK[] CmddAckList);
        

        bool ExecuteCommandAck(CLIENTINFO Client, COMMANDACK[] CmddAckList, global::System.Collections.Generic.Dictionary<string, string> context__);
        

        Ice.AsyncResult<UpDownCommandModule.Callback_IDownCommand_ExecuteCommandAck> begin_ExecuteCommandAck(CLIENTINFO Client, COMMANDACK[] CmddAckList);
        
        Ice.AsyncResult<UpDownCommandModule.Callback_IDownCommand_ExecuteCommandAck> begin_ExecuteCommandAck(CLIENTINFO Client, COMMANDACK[] CmddAckList, global::System.Collections.Generic.Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_ExecuteCommandAck(CLIENTINFO Client, COMMANDACK[] CmddAckList, Ice.AsyncCallback cb__, object cookie__);

        Ice.AsyncResult begin_ExecuteCommandAck(CLIENTINFO Client, COMMANDACK[] CmddAckList, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        bool end_ExecuteCommandAck(Ice.AsyncResult r__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public interface IDownCommandOperationsNC_
    {

        bool TcpHeart(CLIENTINFO Client, out string strServerInfo);

        bool GetCommand(CLIENTINFO Client, out COMMANDINFO[] CmdList);
        
        bool GetCommandAck(CLIENTINFO Client, COMMANDACK[] CmdAckList);
        
        bool ExecuteCommandAck(CLIENTINFO Client, COMMANDACK[] CmddAckList);
        
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public interface IDownCommandOperations_ : IDownCommandOperationsNC_
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public interface IDownCommandDel_ : Ice.ObjectDel_
    {
        
        
        bool TcpHeart(CLIENTINFO Client, out string strServerInfo, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);

        bool GetCommand(CLIENTINFO Client, out COMMANDINFO[] CmdList, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        bool GetCommandAck(CLIENTINFO Client, COMMANDACK[] CmdAckList, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);

        bool ExecuteCommandAck(CLIENTINFO Client, COMMANDACK[] CmddAckList, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    }

	[global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public interface IDownCommand:Ice.Object, IDownCommandOperations_, IDownCommandOperationsNC_
    {
    }

    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public abstract class IDownCommandDisp_ : Ice.ObjectImpl, IDownCommand
    {

        #region Slice operations
        
        public bool TcpHeart(CLIENTINFO Client, out string strServerInfo)
        {
            strServerInfo = null;
			return true;
        }

        public abstract bool TcpHeart(CLIENTINFO Client, out string strServerInfo, Ice.Current current__);

        public bool GetCommand(CLIENTINFO Client, out COMMANDINFO[] CmdList)
        {
            CmdList = null;
			return true;
        }

        public abstract bool GetCommand(CLIENTINFO Client, out COMMANDINFO[] CmdList, Ice.Current current__);
        
        public bool GetCommandAck(CLIENTINFO Client, COMMANDACK[] CmdAckList)
        {
			return true;
        }

        public abstract bool GetCommandAck(CLIENTINFO Client, COMMANDACK[] CmdAckList, Ice.Current current__);

        public bool ExecuteCommandAck(CLIENTINFO Client, COMMANDACK[] CmddAckList)
        {
			return true;
        }

        public abstract bool ExecuteCommandAck(CLIENTINFO Client, COMMANDACK[] CmddAckList, Ice.Current current__);
        #endregion

        #region Slice type-related members

        public override bool ice_isA(string s)
        {
			return true;
        }

        public override bool ice_isA(string s, Ice.Current current__)
        {
			return true;
        }

        public override string[] ice_ids()
        {
			return null;
        }

        public override string[] ice_ids(Ice.Current current__)
        {
			return null;
        }

        public override string ice_id()
        {
			return null;
        }

        public override string ice_id(Ice.Current current__)
        {
			return null;
        }

        public static new string ice_staticId()
        {
			return null;
        }
        #endregion

        #region Marshaling support

        protected override void writeImpl__(IceInternal.BasicStream os__)
        {
        }

        protected override void readImpl__(IceInternal.BasicStream is__)
        {
        }
        #endregion
    }
}
