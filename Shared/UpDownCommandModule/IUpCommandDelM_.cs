namespace UpDownCommandModule
{
    using System.Collections.Generic;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public sealed class IUpCommandDelM_ : Ice.ObjectDelM_, IUpCommandDel_
    {
        public bool Execute(string strCommandClass, string strCommandParam, out string ResultXML, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing og__ = handler__.getOutgoing("Execute", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                IceInternal.BasicStream os__ = og__.startWriteParams(Ice.FormatType.DefaultFormat);
                os__.writeString(strCommandClass);
                os__.writeString(strCommandParam);
                og__.endWriteParams();
                if(!og__.invoke())
                {
                    og__.throwUserException();
                }
                IceInternal.BasicStream is__ = og__.startReadParams();
                bool ret__;
                ResultXML = is__.readString();
                ret__ = is__.readBool();
                og__.endReadParams();
                return ret__;
            }
            finally
            {
                handler__.reclaimOutgoing(og__);
            }
        }

        public bool ExecuteBatch(COMMANDINFO[] CmdList, out COMMANDACK[] CmdAckList, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing og__ = handler__.getOutgoing("ExecuteBatch", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                IceInternal.BasicStream os__ = og__.startWriteParams(Ice.FormatType.DefaultFormat);
                UpDownCommandModule.COMMANDLISTHelper.write(os__, CmdList);
                og__.endWriteParams();
                if(!og__.invoke())
                {
                    og__.throwUserException();
                }
                IceInternal.BasicStream is__ = og__.startReadParams();
                bool ret__;
                CmdAckList = UpDownCommandModule.COMMANDACKLISTHelper.read(is__);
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
}
