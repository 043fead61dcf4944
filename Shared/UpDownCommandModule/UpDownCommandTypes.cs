namespace UpDownCommandModule
{
    using Ice;
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using IceInternal;

    public class COMMANDINFO : ICloneable
    {
        [GeneratedCode("slice2cs", "3.5.0")]
        public long Id;
        [GeneratedCode("slice2cs", "3.5.0")]
        public string strCommandClass;
        [GeneratedCode("slice2cs", "3.5.0")]
        public string strCommandParam;

        [GeneratedCode("slice2cs", "3.5.0"), MethodImpl(MethodImplOptions.NoInlining)]
        public COMMANDINFO()
        {
        }

        [GeneratedCode("slice2cs", "3.5.0"), MethodImpl(MethodImplOptions.NoInlining)]
        public COMMANDINFO(long Id, string strCommandClass, string strCommandParam)
        {
            this.Id = Id;
            this.strCommandClass = strCommandClass;
            this.strCommandParam = strCommandParam;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [GeneratedCode("slice2cs", "3.5.0")]
        public object Clone()
        {
            return MemberwiseClone();
        }

        [MethodImpl(MethodImplOptions.NoInlining), GeneratedCode("slice2cs", "3.5.0")]
        public override int GetHashCode()
        {
            int num = 0;
            num = (num * 5) + ((int) this.Id);
            if (this.strCommandClass != null)
            {
                num = (num * 5) + this.strCommandClass.GetHashCode();
            }
            if (this.strCommandParam != null)
            {
                num = (num * 5) + this.strCommandParam.GetHashCode();
            }
            return num;
        }

        [MethodImpl(MethodImplOptions.NoInlining), GeneratedCode("slice2cs", "3.5.0")]
        public override bool Equals(object other__)
        {
            if (object.ReferenceEquals(this, other__))
            {
                return true;
            }
            if (other__ == null)
            {
                return false;
            }
            COMMANDINFO commandinfo = other__ as COMMANDINFO;
            if ((commandinfo == null) || (this.Id != commandinfo.Id))
            {
                return false;
            }
            if (!string.Equals(this.strCommandClass, commandinfo.strCommandClass))
            {
                return false;
            }
            if (!string.Equals(this.strCommandParam, commandinfo.strCommandParam))
            {
                return false;
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining), GeneratedCode("slice2cs", "3.5.0")]
        public static bool operator ==(COMMANDINFO lhs__, COMMANDINFO rhs__)
        {
            return (object.ReferenceEquals(lhs__, rhs__) || (!object.ReferenceEquals(lhs__, null) && lhs__.Equals(rhs__)));
        }

        [MethodImpl(MethodImplOptions.NoInlining), GeneratedCode("slice2cs", "3.5.0")]
        public static bool operator !=(COMMANDINFO lhs__, COMMANDINFO rhs__)
        {
            return !(lhs__ == rhs__);
        }

        [MethodImpl(MethodImplOptions.NoInlining), GeneratedCode("slice2cs", "3.5.0")]
        public void write__(BasicStream os__)
        {
            os__.writeLong(this.Id);
            os__.writeString(this.strCommandClass);
            os__.writeString(this.strCommandParam);
        }

        [GeneratedCode("slice2cs", "3.5.0"), MethodImpl(MethodImplOptions.NoInlining)]
        public void read__(BasicStream is__)
        {
            this.Id = is__.readLong();
            this.strCommandClass = is__.readString();
            this.strCommandParam = is__.readString();
        }
    }

    public class COMMANDACK : ICloneable
    {
        [GeneratedCode("slice2cs", "3.5.0")]
        public long Id;
        [GeneratedCode("slice2cs", "3.5.0")]
        public int nErrNo;
        [GeneratedCode("slice2cs", "3.5.0")]
        public string strErrMsg;

        [MethodImpl(MethodImplOptions.NoInlining), GeneratedCode("slice2cs", "3.5.0")]
        public COMMANDACK()
        {
            this.strErrMsg = "";
        }

        [GeneratedCode("slice2cs", "3.5.0"), MethodImpl(MethodImplOptions.NoInlining)]
        public COMMANDACK(long Id, int nErrNo, string strErrMsg)
        {
            this.Id = Id;
            this.nErrNo = nErrNo;
            this.strErrMsg = strErrMsg;
        }

        [MethodImpl(MethodImplOptions.NoInlining), GeneratedCode("slice2cs", "3.5.0")]
        public object Clone()
        {
            return MemberwiseClone();
        }

        [GeneratedCode("slice2cs", "3.5.0"), MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            int num = 0;
            num = (num * 5) + ((int) this.Id);
            num = (num * 5) + this.nErrNo;
            if (this.strErrMsg != null)
            {
                num = (num * 5) + this.strErrMsg.GetHashCode();
            }
            return num;
        }

        [MethodImpl(MethodImplOptions.NoInlining), GeneratedCode("slice2cs", "3.5.0")]
        public override bool Equals(object other__)
        {
            if (object.ReferenceEquals(this, other__))
            {
                return true;
            }
            if (other__ == null)
            {
                return false;
            }
            COMMANDACK commandack = other__ as COMMANDACK;
            if ((commandack == null) || (this.Id != commandack.Id) || (this.nErrNo != commandack.nErrNo))
            {
                return false;
            }
            if (!string.Equals(this.strErrMsg, commandack.strErrMsg))
            {
                return false;
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining), GeneratedCode("slice2cs", "3.5.0")]
        public static bool operator ==(COMMANDACK lhs__, COMMANDACK rhs__)
        {
            return (object.ReferenceEquals(lhs__, rhs__) || (!object.ReferenceEquals(lhs__, null) && lhs__.Equals(rhs__)));
        }

        [MethodImpl(MethodImplOptions.NoInlining), GeneratedCode("slice2cs", "3.5.0")]
        public static bool operator !=(COMMANDACK lhs__, COMMANDACK rhs__)
        {
            return !(lhs__ == rhs__);
        }

        [GeneratedCode("slice2cs", "3.5.0"), MethodImpl(MethodImplOptions.NoInlining)]
        public void write__(BasicStream os__)
        {
            os__.writeLong(this.Id);
            os__.writeInt(this.nErrNo);
            os__.writeString(this.strErrMsg);
        }

        [GeneratedCode("slice2cs", "3.5.0"), MethodImpl(MethodImplOptions.NoInlining)]
        public void read__(BasicStream is__)
        {
            this.Id = is__.readLong();
            this.nErrNo = is__.readInt();
            this.strErrMsg = is__.readString();
        }
    }

    [GeneratedCode("slice2cs", "3.5.0")]
    public sealed class COMMANDLISTHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void write(BasicStream os__, COMMANDINFO[] v__)
        {
            if (v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Length);
                for (int i__ = 0; i__ < v__.Length; i__++)
                {
                    v__[i__].write__(os__);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static COMMANDINFO[] read(BasicStream is__)
        {
            COMMANDINFO[] array = new COMMANDINFO[is__.readAndCheckSeqSize(10)];
            for (int i__ = 0; i__ < array.Length; i__++)
            {
                array[i__] = new COMMANDINFO();
                array[i__].read__(is__);
            }
            return array;
        }
    }

    [GeneratedCode("slice2cs", "3.5.0")]
    public sealed class COMMANDACKLISTHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void write(BasicStream os__, COMMANDACK[] v__)
        {
            if (v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Length);
                for (int i__ = 0; i__ < v__.Length; i__++)
                {
                    v__[i__].write__(os__);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static COMMANDACK[] read(BasicStream is__)
        {
            COMMANDACK[] commandackArray = new COMMANDACK[is__.readAndCheckSeqSize(13)];
            for (int i = 0; i < commandackArray.Length; i++)
            {
                commandackArray[i] = new COMMANDACK();
                commandackArray[i].read__(is__);
            }
            return commandackArray;
        }
    }

    [ComVisible(false), GeneratedCode("slice2cs", "3.5.0")]
    public sealed class IRemoteClassCallDelD_ : ObjectDelD_, IRemoteClassCallDel_, ObjectDel_
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool RemoteClassCall(string strClassFullName, string strMethodParam, string strInitParam, out string strResult, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Current current__ = new Current();
            initCurrent__(ref current__, "RemoteClassCall", OperationMode.Normal, context__);
            RemoteClassCallContext callContext = new RemoteClassCallContext();
            callContext.Result = null;
            callContext.Succeeded = false;
            callContext.ClassFullName = strClassFullName;
            callContext.MethodParam = strMethodParam;
            callContext.InitParam = strInitParam;
            Direct direct__ = new Direct(current__, callContext.Dispatch);
            try
            {
                direct__.getServant().collocDispatch__(direct__);
            }
            finally
            {
                direct__.destroy();
            }
            strResult = callContext.Result;
            return callContext.Succeeded;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool RemoteClassCallBatch(REMOTECLASSINFO[] ClassList, out REMOTECLASSACK[] ClassAckList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Current current__ = new Current();
            initCurrent__(ref current__, "RemoteClassCallBatch", OperationMode.Normal, context__);
            RemoteClassCallBatchContext callContext = new RemoteClassCallBatchContext();
            callContext.AckList = null;
            callContext.Succeeded = false;
            callContext.InfoList = ClassList;
            Direct direct__ = new Direct(current__, callContext.Dispatch);
            try
            {
                direct__.getServant().collocDispatch__(direct__);
            }
            finally
            {
                direct__.destroy();
            }
            ClassAckList = callContext.AckList;
            return callContext.Succeeded;
        }

        private sealed class RemoteClassCallContext
        {
            public string ClassFullName;
            public bool Succeeded;
            public string MethodParam;
            public string InitParam;
            public string Result;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public RemoteClassCallContext()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public DispatchStatus Dispatch(Ice.Object obj__)
            {
                IRemoteClassCall call = (IRemoteClassCall) obj__;
                this.Succeeded = call.RemoteClassCall(this.ClassFullName, this.MethodParam, this.InitParam, out this.Result, null);
                return DispatchStatus.DispatchOK;
            }
        }

        private sealed class RemoteClassCallBatchContext
        {
            public REMOTECLASSACK[] AckList;
            public bool Succeeded;
            public REMOTECLASSINFO[] InfoList;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public RemoteClassCallBatchContext()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public DispatchStatus Dispatch(Ice.Object obj__)
            {
                IRemoteClassCall call = (IRemoteClassCall) obj__;
                this.Succeeded = call.RemoteClassCallBatch(this.InfoList, out this.AckList, null);
                return DispatchStatus.DispatchOK;
            }
        }
    }

    public class REMOTECLASSINFO : ICloneable
    {
        [GeneratedCode("slice2cs", "3.5.0")]
        public long Id;
        [GeneratedCode("slice2cs", "3.5.0")]
        public string strClassFullName;
        [GeneratedCode("slice2cs", "3.5.0")]
        public string strMethodParam;
        [GeneratedCode("slice2cs", "3.5.0")]
        public string strInitParam;

        [GeneratedCode("slice2cs", "3.5.0"), MethodImpl(MethodImplOptions.NoInlining)]
        public REMOTECLASSINFO()
        {
        }

        [GeneratedCode("slice2cs", "3.5.0"), MethodImpl(MethodImplOptions.NoInlining)]
        public REMOTECLASSINFO(long Id, string strClassFullName, string strMethodParam, string strInitParam)
        {
            this.Id = Id;
            this.strClassFullName = strClassFullName;
            this.strMethodParam = strMethodParam;
            this.strInitParam = strInitParam;
        }

        [MethodImpl(MethodImplOptions.NoInlining), GeneratedCode("slice2cs", "3.5.0")]
        public object Clone()
        {
            return MemberwiseClone();
        }

        [MethodImpl(MethodImplOptions.NoInlining), GeneratedCode("slice2cs", "3.5.0")]
        public override int GetHashCode()
        {
            int num = 0;
            num = (num * 5) + ((int) this.Id);
            if (this.strClassFullName != null)
            {
                num = (num * 5) + this.strClassFullName.GetHashCode();
            }
            if (this.strMethodParam != null)
            {
                num = (num * 5) + this.strMethodParam.GetHashCode();
            }
            if (this.strInitParam != null)
            {
                num = (num * 5) + this.strInitParam.GetHashCode();
            }
            return num;
        }

        [GeneratedCode("slice2cs", "3.5.0"), MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object other__)
        {
            if (object.ReferenceEquals(this, other__))
            {
                return true;
            }
            if (other__ == null)
            {
                return false;
            }
            REMOTECLASSINFO remoteclassinfo = other__ as REMOTECLASSINFO;
            if (((remoteclassinfo == null) || (this.Id != remoteclassinfo.Id)) || !string.Equals(this.strClassFullName, remoteclassinfo.strClassFullName))
            {
                return false;
            }
            if (!string.Equals(this.strMethodParam, remoteclassinfo.strMethodParam))
            {
                return false;
            }
            if (!string.Equals(this.strInitParam, remoteclassinfo.strInitParam))
            {
                return false;
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining), GeneratedCode("slice2cs", "3.5.0")]
        public static bool operator ==(REMOTECLASSINFO lhs__, REMOTECLASSINFO rhs__)
        {
            return (object.ReferenceEquals(lhs__, rhs__) || (!object.ReferenceEquals(lhs__, null) && lhs__.Equals(rhs__)));
        }

        [MethodImpl(MethodImplOptions.NoInlining), GeneratedCode("slice2cs", "3.5.0")]
        public static bool operator !=(REMOTECLASSINFO lhs__, REMOTECLASSINFO rhs__)
        {
            return !(lhs__ == rhs__);
        }

        [MethodImpl(MethodImplOptions.NoInlining), GeneratedCode("slice2cs", "3.5.0")]
        public void write__(BasicStream os__)
        {
            os__.writeLong(this.Id);
            os__.writeString(this.strClassFullName);
            os__.writeString(this.strMethodParam);
            os__.writeString(this.strInitParam);
        }

        [MethodImpl(MethodImplOptions.NoInlining), GeneratedCode("slice2cs", "3.5.0")]
        public void read__(BasicStream is__)
        {
            this.Id = is__.readLong();
            this.strClassFullName = is__.readString();
            this.strMethodParam = is__.readString();
            this.strInitParam = is__.readString();
        }
    }

    public class REMOTECLASSACK : ICloneable
    {
        [GeneratedCode("slice2cs", "3.5.0")]
        public long Id;
        [GeneratedCode("slice2cs", "3.5.0")]
        public int nErrNo;
        [GeneratedCode("slice2cs", "3.5.0")]
        public string strErrMsg;

        [GeneratedCode("slice2cs", "3.5.0"), MethodImpl(MethodImplOptions.NoInlining)]
        public REMOTECLASSACK()
        {
            this.strErrMsg = "";
        }

        [GeneratedCode("slice2cs", "3.5.0"), MethodImpl(MethodImplOptions.NoInlining)]
        public REMOTECLASSACK(long Id, int nErrNo, string strErrMsg)
        {
            this.Id = Id;
            this.nErrNo = nErrNo;
            this.strErrMsg = strErrMsg;
        }

        [GeneratedCode("slice2cs", "3.5.0"), MethodImpl(MethodImplOptions.NoInlining)]
        public object Clone()
        {
            return MemberwiseClone();
        }

        [GeneratedCode("slice2cs", "3.5.0"), MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            int num = 0;
            num = (num * 5) + ((int) this.Id);
            num = (num * 5) + this.nErrNo;
            if (this.strErrMsg != null)
            {
                num = (num * 5) + this.strErrMsg.GetHashCode();
            }
            return num;
        }

        [GeneratedCode("slice2cs", "3.5.0"), MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object other__)
        {
            if (object.ReferenceEquals(this, other__))
            {
                return true;
            }
            if (other__ == null)
            {
                return false;
            }
            REMOTECLASSACK remoteclassack = other__ as REMOTECLASSACK;
            if ((remoteclassack == null) || (this.Id != remoteclassack.Id) || (this.nErrNo != remoteclassack.nErrNo))
            {
                return false;
            }
            if (!string.Equals(this.strErrMsg, remoteclassack.strErrMsg))
            {
                return false;
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining), GeneratedCode("slice2cs", "3.5.0")]
        public static bool operator ==(REMOTECLASSACK lhs__, REMOTECLASSACK rhs__)
        {
            return (object.ReferenceEquals(lhs__, rhs__) || (!object.ReferenceEquals(lhs__, null) && lhs__.Equals(rhs__)));
        }

        [MethodImpl(MethodImplOptions.NoInlining), GeneratedCode("slice2cs", "3.5.0")]
        public static bool operator !=(REMOTECLASSACK lhs__, REMOTECLASSACK rhs__)
        {
            return !(lhs__ == rhs__);
        }

        [GeneratedCode("slice2cs", "3.5.0"), MethodImpl(MethodImplOptions.NoInlining)]
        public void write__(BasicStream os__)
        {
            os__.writeLong(this.Id);
            os__.writeInt(this.nErrNo);
            os__.writeString(this.strErrMsg);
        }

        [GeneratedCode("slice2cs", "3.5.0"), MethodImpl(MethodImplOptions.NoInlining)]
        public void read__(BasicStream is__)
        {
            this.Id = is__.readLong();
            this.nErrNo = is__.readInt();
            this.strErrMsg = is__.readString();
        }
    }

    [GeneratedCode("slice2cs", "3.5.0")]
    public sealed class REMOTECLASSLISTHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void write(BasicStream os__, REMOTECLASSINFO[] v__)
        {
            if (v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Length);
                for (int i__ = 0; i__ < v__.Length; i__++)
                {
                    v__[i__].write__(os__);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static REMOTECLASSINFO[] read(BasicStream is__)
        {
            REMOTECLASSINFO[] remoteclassinfoArray = new REMOTECLASSINFO[is__.readAndCheckSeqSize(11)];
            for (int i__ = 0; i__ < remoteclassinfoArray.Length; i__++)
            {
                remoteclassinfoArray[i__] = new REMOTECLASSINFO();
                remoteclassinfoArray[i__].read__(is__);
            }
            return remoteclassinfoArray;
        }
    }

    [GeneratedCode("slice2cs", "3.5.0")]
    public sealed class REMOTECLASSACKLISTHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void write(BasicStream os__, REMOTECLASSACK[] v__)
        {
            if (v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Length);
                for (int i__ = 0; i__ < v__.Length; i__++)
                {
                    v__[i__].write__(os__);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static REMOTECLASSACK[] read(BasicStream is__)
        {
            REMOTECLASSACK[] remoteclassackArray = new REMOTECLASSACK[is__.readAndCheckSeqSize(13)];
            for (int i__ = 0; i__ < remoteclassackArray.Length; i__++)
            {
                remoteclassackArray[i__] = new REMOTECLASSACK();
                remoteclassackArray[i__].read__(is__);
            }
            return remoteclassackArray;
        }
    }

    [GeneratedCode("slice2cs", "3.5.0"), ComVisible(false)]
    public sealed class IUpCommandDelD_ : ObjectDelD_, IUpCommandDel_, ObjectDel_
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Execute(string strCommandClass, string strCommandParam, out string ResultXML, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Current current__ = new Current();
            initCurrent__(ref current__, "Execute", OperationMode.Normal, context__);
            ExecuteContext callContext = new ExecuteContext();
            callContext.ResultXml = null;
            callContext.Succeeded = false;
            callContext.CommandClass = strCommandClass;
            callContext.CommandParam = strCommandParam;
            Direct direct__ = new Direct(current__, callContext.Dispatch);
            try
            {
                direct__.getServant().collocDispatch__(direct__);
            }
            finally
            {
                direct__.destroy();
            }
            ResultXML = callContext.ResultXml;
            return callContext.Succeeded;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ExecuteBatch(COMMANDINFO[] CmdList, out COMMANDACK[] CmdAckList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Current current__ = new Current();
            initCurrent__(ref current__, "ExecuteBatch", OperationMode.Normal, context__);
            ExecuteBatchContext callContext = new ExecuteBatchContext();
            callContext.CmdAckList = null;
            callContext.Succeeded = false;
            callContext.CmdList = CmdList;
            Direct direct__ = new Direct(current__, callContext.Dispatch);
            try
            {
                direct__.getServant().collocDispatch__(direct__);
            }
            finally
            {
                direct__.destroy();
            }
            CmdAckList = callContext.CmdAckList;
            return callContext.Succeeded;
        }

        private sealed class ExecuteContext
        {
            public string CommandClass;
            public bool Succeeded;
            public string CommandParam;
            public string ResultXml;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public ExecuteContext()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public DispatchStatus Dispatch(Ice.Object obj__)
            {
                IUpCommand command = (IUpCommand) obj__;
                this.Succeeded = command.Execute(this.CommandClass, this.CommandParam, out this.ResultXml, null);
                return DispatchStatus.DispatchOK;
            }
        }

        private sealed class ExecuteBatchContext
        {
            public COMMANDACK[] CmdAckList;
            public bool Succeeded;
            public COMMANDINFO[] CmdList;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public ExecuteBatchContext()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public DispatchStatus Dispatch(Ice.Object obj__)
            {
                IUpCommand command = (IUpCommand) obj__;
                this.Succeeded = command.ExecuteBatch(this.CmdList, out this.CmdAckList, null);
                return DispatchStatus.DispatchOK;
            }
        }
    }
}
