using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace UpDownCommandModule
{
[ComVisible(false), GeneratedCode("slice2cs", "3.5.0")]
public abstract class IRemoteClassCallDisp_ : Ice.ObjectImpl, IRemoteClassCall, IRemoteClassCallOperations_, IRemoteClassCallOperationsNC_
{
    #region Slice operations

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool RemoteClassCall(string strClassFullName, string strMethodParam, string strInitParam, out string strResult)
    {
        strResult = null; return false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool RemoteClassCallBatch(REMOTECLASSINFO[] ClassList, out REMOTECLASSACK[] ClassAckList)
    {
        ClassAckList = null; return false;
    }

    #endregion

    #region Slice type-related members

    private static string[] ids__ =
    {
        "::Ice::Object",
        "::UpDownCommandModule::IRemoteClassCall"
    };

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override bool ice_isA(string s)
    {
        return false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override bool ice_isA(string s, Ice.Current current__)
    {
        return false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string[] ice_ids()
    {
        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string[] ice_ids(Ice.Current current__)
    {
        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string ice_id()
    {
        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string ice_id(Ice.Current current__)
    {
        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static new string ice_staticId()
    {
        return null;
    }
    #endregion

    #region Operation dispatch

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static Ice.DispatchStatus RemoteClassCall___(IRemoteClassCall obj__, IceInternal.Incoming inS__,
                                                        Ice.Current current__)
    {
        return default(Ice.DispatchStatus);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static Ice.DispatchStatus RemoteClassCallBatch___(IRemoteClassCall obj__, IceInternal.Incoming inS__,
                                                             Ice.Current current__)
    {
        return default(Ice.DispatchStatus);
    }

    private static string[] all__ =
    {
        "RemoteClassCall",
        "RemoteClassCallBatch",
        "ice_id",
        "ice_ids",
        "ice_isA",
        "ice_ping"
    };

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
    {
        return default(Ice.DispatchStatus);
    }
    #endregion

    #region Marshaling support

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void writeImpl__(IceInternal.BasicStream os__)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void readImpl__(IceInternal.BasicStream is__)
    {
    }
    #endregion
}

}
