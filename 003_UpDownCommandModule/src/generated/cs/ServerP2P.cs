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
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SendCmd(string sender, string receiver, string cmdInfo, out string strOutMsg)
        {
            strOutMsg = null;
            return true;
        }

        #region Slice type-related members

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool ice_isA(string s)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool ice_isA(string s, Ice.Current current__)
        {
            return true;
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
        public static Ice.DispatchStatus Login___(ServerP2P obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            return new Ice.DispatchStatus();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Ice.DispatchStatus SendCmd___(ServerP2P obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            return new Ice.DispatchStatus();
        }

        private static string[] ids__ = new string[2]
        {
            "::Ice::Object",
            "::P2P::ServerP2P"
        };

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
        {
            return new Ice.DispatchStatus();
        }

        #endregion

        #region Marshalling support

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void writeImpl__(IceInternal.BasicStream os__)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void readImpl__(IceInternal.BasicStream is__)
        {
        }

        private static string[] allOperations__ = new string[6]
        {
            "::Ice::Object",
            "::P2P::ServerP2P",
            "Login",
            "SendCmd",
            "ice_id",
            "ice_ids"
        };

        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected ServerP2PDisp_()
        {
        }
    }
}
