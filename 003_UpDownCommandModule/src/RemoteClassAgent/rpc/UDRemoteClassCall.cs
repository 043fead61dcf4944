using System;
using System.Collections.Generic;

namespace UpDownCommandModule
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public sealed class IRemoteClassCallDelD_ : Ice.ObjectDelD_, UpDownCommandModule.IRemoteClassCallDel_
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool RemoteClassCall(string strClassFullName, string strMethodParam, string strInitParam, out string strResult, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            strResult = null;
            return true; 
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool RemoteClassCallBatch(UpDownCommandModule.REMOTECLASSINFO[] ClassList, out UpDownCommandModule.REMOTECLASSACK[] ClassAckList, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            ClassAckList = null;
            return true;
        }
    }

    public class REMOTECLASSINFO : System.ICloneable
    {
        #region Slice data members

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
        public long Id;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
        public string strClassFullName;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
        public string strMethodParam;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
        public string strInitParam;

        #endregion

        #region Constructors

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
        public REMOTECLASSINFO()
        {
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
        public REMOTECLASSINFO(long Id, string strClassFullName, string strMethodParam, string strInitParam)
        {
        }

        #endregion

        #region ICloneable members

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
        public object Clone()
        {
            return null;
        }

        #endregion

        #region Object members

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
        public override int GetHashCode()
        {
            return 0;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
        public override bool Equals(object other__)
        {
            return true;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
        public static bool operator==(UpDownCommandModule.REMOTECLASSINFO lhs__, UpDownCommandModule.REMOTECLASSINFO rhs__)
        {
            return true;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
        public static bool operator!=(UpDownCommandModule.REMOTECLASSINFO lhs__, UpDownCommandModule.REMOTECLASSINFO rhs__)
        {
            return true;
        }

        #endregion
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
        public void write__(IceInternal.BasicStream os__)
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
        public void read__(IceInternal.BasicStream is__)
        {
        }

    }

    public class REMOTECLASSACK : global::System.ICloneable
    {
        #region Slice data members
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
        public long Id;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
        public int nErrNo;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
        public string strErrMsg;
        
        #endregion

        #region Constructors

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
        public REMOTECLASSACK()
        {
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
        public REMOTECLASSACK(long Id, int nErrNo, string strErrMsg)
        {
        }
        
        #endregion

        #region ICloneable members

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
        public object Clone()
        {
            return null; 
        }
        
        #endregion

        #region Object members

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
        public override int GetHashCode()
        {
            return 0;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
        public override bool Equals(object other__)
        {
            return true;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
        public static bool operator==(UpDownCommandModule.REMOTECLASSACK lhs__, UpDownCommandModule.REMOTECLASSACK rhs__)
        {
            return true;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
        public static bool operator!=(UpDownCommandModule.REMOTECLASSACK lhs__, UpDownCommandModule.REMOTECLASSACK rhs__)
        {
            return true;
        }

        #endregion

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
        public void write__(IceInternal.BasicStream os__)
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
        public void read__(IceInternal.BasicStream is__)
        {
        }
        
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public sealed class REMOTECLASSLISTHelper
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void write(IceInternal.BasicStream os__, UpDownCommandModule.REMOTECLASSINFO[] v__)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static UpDownCommandModule.REMOTECLASSINFO[] read(IceInternal.BasicStream is__)
        {
            return null;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    public sealed class REMOTECLASSACKLISTHelper
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void write(IceInternal.BasicStream os__, UpDownCommandModule.REMOTECLASSACK[] v__)
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static UpDownCommandModule.REMOTECLASSACK[] read(IceInternal.BasicStream is__)
        {
            return null;
        }
    }
}
