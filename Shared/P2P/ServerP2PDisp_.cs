/*
 * Server-side dispatch base for the ServerP2P Ice interface: an abstract servant that takes an
 * incoming request, finds its operation name in a sorted table, unmarshals the parameters, calls
 * the abstract Login or SendCmd that a subclass supplies, and marshals the result back. The
 * overloads without a Current forward with null so local callers reach the same implementation.
 * Type-identity queries are answered from a small sorted id array.
 */
namespace P2P
{
    using System;
    using Ice;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false), GeneratedCode("slice2cs", "3.5.0")]
    public abstract class ServerP2PDisp_ : Ice.ObjectImpl, P2P.ServerP2P, Ice.Object, ICloneable, P2P.ServerP2POperations_, P2P.ServerP2POperationsNC_
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Login(Ice.Identity ident)
        {
            // Passes null for the Current, so an implementation must cope with a null context when
            // called directly rather than through Ice.
            return Login(ident, null);
        }

        public abstract bool Login(Ice.Identity ident, Ice.Current current__);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SendCmd(string sender, string receiver, string cmdInfo, out string strOutMsg)
        {
            return SendCmd(sender, receiver, cmdInfo, out strOutMsg, null);
        }

        public abstract bool SendCmd(string sender, string receiver, string cmdInfo, out string strOutMsg, Ice.Current current__);

        #region Slice type-related members

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool ice_isA(string s)
        {
            // BinarySearch needs ids__ in ordinal order; "::Ice::Object" sorts before
            // "::P2P::ServerP2P" because 'I' precedes 'P'.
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
            // Index 1 is this interface's own id; index 0 is the base Ice::Object id.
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
        public static Ice.DispatchStatus Login___(ServerP2P obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Ice.Identity ident;
            ident = new Ice.Identity();
            ident.read__(is__);
            inS__.endReadParams();
            // All parameters are read and endReadParams is called before the servant runs, and the
            // reply stream is only started after it returns.
            bool ret__ = obj__.Login(ident, current__);
            IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            os__.writeBool(ret__);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Ice.DispatchStatus SendCmd___(ServerP2P obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            IceInternal.BasicStream is__ = inS__.startReadParams();
            string sender;
            sender = is__.readString();
            string receiver;
            receiver = is__.readString();
            string cmdInfo;
            cmdInfo = is__.readString();
            inS__.endReadParams();
            string strOutMsg;
            bool ret__ = obj__.SendCmd(sender, receiver, cmdInfo, out strOutMsg, current__);
            IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            // The out parameter goes on the wire before the return value, and the reader on the
            // other side must take them in that order.
            os__.writeString(strOutMsg);
            os__.writeBool(ret__);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }

        /// <summary>
        /// Kept in ordinal order for the binary searches in ice_isA.
        /// </summary>
        private static string[] ids__ = new string[2]
        {
            "::Ice::Object",
            "::P2P::ServerP2P"
        };

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
        {
            // BinarySearch requires allOperations__ sorted ordinally. For example, "SendCmd" is
            // found at 3 and goes to SendCmd___. A missing name gives a negative result, and the
            // type ids at 0 and 1 have no case, so both fall through to the exception.
            int pos = System.Array.BinarySearch(allOperations__, current__.operation, System.StringComparer.Ordinal);
            switch(pos)
            {
                case 2:
                {
                    return Login___(this, inS__, current__);
                }
                case 3:
                {
                    return SendCmd___(this, inS__, current__);
                }
                case 4:
                {
                    return ice_id___(this, inS__, current__);
                }
                case 5:
                {
                    return ice_ids___(this, inS__, current__);
                }
                case 6:
                {
                    return ice_isA___(this, inS__, current__);
                }
                case 7:
                {
                    return ice_ping___(this, inS__, current__);
                }
            }
            // Carries the target identity, facet and operation name back to the caller.
            throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
        }

        #endregion

        #region Marshalling support

        /// <summary>
        /// The interface declares no data members, so there is nothing to write or read here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void writeImpl__(IceInternal.BasicStream os__)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void readImpl__(IceInternal.BasicStream is__)
        {
        }

        /// <summary>
        /// The case numbers in dispatch__ are these indices, so the array must stay in ordinal
        /// order; inserting a name shifts every index after it and needs the switch updated.
        /// </summary>
        private static string[] allOperations__ = new string[8]
        {
            "::Ice::Object",
            "::P2P::ServerP2P",
            "Login",
            "SendCmd",
            "ice_id",
            "ice_ids",
            "ice_isA",
            "ice_ping"
        };

        #endregion

        /// <summary>
        /// Protected, so instances come only from subclasses that implement Login and SendCmd.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected ServerP2PDisp_()
        {
        }
    }
}
