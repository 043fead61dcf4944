/*
 * Server-side skeleton for the IRemoteClassCall interface. An incoming request enters dispatch__,
 * which finds the operation name in a sorted table and passes the request to a static helper. The
 * helper reads the arguments from the input stream, calls the matching abstract method that a
 * subclass implements, then writes the out parameter followed by the bool result. The short
 * overloads forward to the abstract ones with a null Ice.Current. The type-id members all answer
 * from the ids__ array.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace UpDownCommandModule
{
/// <summary>
/// A concrete servant only has to implement the two abstract methods; all request routing and
/// marshaling is done here.
/// </summary>
[ComVisible(false), GeneratedCode("slice2cs", "3.5.0")]
public abstract class IRemoteClassCallDisp_ : Ice.ObjectImpl, IRemoteClassCall, IRemoteClassCallOperations_, IRemoteClassCallOperationsNC_
{
    #region Slice operations

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool RemoteClassCall(string strClassFullName, string strMethodParam, string strInitParam, out string strResult)
    {
        // Direct local calls pass null for Ice.Current, so implementations must not assume a
        // current context is present.
        return RemoteClassCall(strClassFullName, strMethodParam, strInitParam, out strResult, null);
    }

    public abstract bool RemoteClassCall(string strClassFullName, string strMethodParam, string strInitParam, out string strResult, Ice.Current current__);

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool RemoteClassCallBatch(REMOTECLASSINFO[] ClassList, out REMOTECLASSACK[] ClassAckList)
    {
        return RemoteClassCallBatch(ClassList, out ClassAckList, null);
    }

    public abstract bool RemoteClassCallBatch(REMOTECLASSINFO[] ClassList, out REMOTECLASSACK[] ClassAckList, Ice.Current current__);

    #endregion

    #region Slice type-related members

    /// <summary>
    /// Must stay in ordinal sorted order because ice_isA binary-searches it; index 1 holds the
    /// most-derived id returned by ice_id and ice_staticId.
    /// </summary>
    public static new readonly string[] ids__ =
    {
        "::Ice::Object",
        "::UpDownCommandModule::IRemoteClassCall"
    };

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override bool ice_isA(string s)
    {
        // Only an exact ordinal match is true: "::Ice::Object" finds index 0, while a name with
        // different casing gives a negative result and false.
        return System.Array.BinarySearch(ids__, s, System.StringComparer.Ordinal) >= 0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override bool ice_isA(string s, Ice.Current current__)
    {
        return System.Array.BinarySearch(ids__, s, System.StringComparer.Ordinal) >= 0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string[] ice_ids()
    {
        return ids__;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string[] ice_ids(Ice.Current current__)
    {
        return ids__;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string ice_id()
    {
        return ids__[1];
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string ice_id(Ice.Current current__)
    {
        return ids__[1];
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static new string ice_staticId()
    {
        return ids__[1];
    }
    #endregion

    #region Operation dispatch

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static Ice.DispatchStatus RemoteClassCall___(IRemoteClassCall obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        // The three strings are read in the order the caller wrote them; changing the read order
        // would misassign the arguments.
        IceInternal.BasicStream is__ = inS__.startReadParams();
        string strClassFullName;
        strClassFullName = is__.readString();
        string strMethodParam;
        strMethodParam = is__.readString();
        string strInitParam;
        strInitParam = is__.readString();
        inS__.endReadParams();
        string strResult;
        bool ret__ = obj__.RemoteClassCall(strClassFullName, strMethodParam, strInitParam, out strResult, current__);
        // The reply carries strResult first and the bool result last, and the caller reads them in
        // that same order.
        IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
        os__.writeString(strResult);
        os__.writeBool(ret__);
        // Passing true marks the reply as a normal result rather than a user exception.
        inS__.endWriteParams__(true);
        return Ice.DispatchStatus.DispatchOK;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static Ice.DispatchStatus RemoteClassCallBatch___(IRemoteClassCall obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        IceInternal.BasicStream is__ = inS__.startReadParams();
        REMOTECLASSINFO[] ClassList;
        // The whole ClassList sequence is decoded by its helper before endReadParams closes the
        // input.
        ClassList = UpDownCommandModule.REMOTECLASSLISTHelper.read(is__);
        inS__.endReadParams();
        REMOTECLASSACK[] ClassAckList;
        bool ret__ = obj__.RemoteClassCallBatch(ClassList, out ClassAckList, current__);
        IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
        UpDownCommandModule.REMOTECLASSACKLISTHelper.write(os__, ClassAckList);
        os__.writeBool(ret__);
        inS__.endWriteParams__(true);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// Must stay ordinal-sorted, and each position must match its case number in dispatch__; adding
    /// an operation means inserting it in sorted order and renumbering the cases.
    /// </summary>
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
        // For example, "ice_ping" is found at index 5 and reaches ice_ping___, while
        // "RemoteClassCall" is found at 0.
        int pos = System.Array.BinarySearch(all__, current__.operation, System.StringComparer.Ordinal);
        if(pos < 0)
        {
            // Operation names not in all__ are reported back to the caller as a nonexistent
            // operation.
            throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
        }

        switch(pos)
        {
            case 0:
            {
                return RemoteClassCall___(this, inS__, current__);
            }
            case 1:
            {
                return RemoteClassCallBatch___(this, inS__, current__);
            }
            case 2:
            {
                return ice_id___(this, inS__, current__);
            }
            case 3:
            {
                return ice_ids___(this, inS__, current__);
            }
            case 4:
            {
                return ice_isA___(this, inS__, current__);
            }
            case 5:
            {
                return ice_ping___(this, inS__, current__);
            }
        }

        // Every index from 0 to 5 has a case, so this point is reached only if all__ and the
        // switch fall out of step.
        System.Diagnostics.Debug.Assert(false);
        throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
    }
    #endregion

    #region Marshaling support

    /// <summary>
    /// The class declares no instance state, so there is nothing to marshal or unmarshal.
    /// </summary>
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
