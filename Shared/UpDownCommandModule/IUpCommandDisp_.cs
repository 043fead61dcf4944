namespace UpDownCommandModule
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public abstract class IUpCommandDisp_ : Ice.ObjectImpl, IUpCommand
    {
        public bool Execute(string strCommandClass, string strCommandParam, out string ResultXML)
        {
            return Execute(strCommandClass, strCommandParam, out ResultXML, null);
        }

        public abstract bool Execute(string strCommandClass, string strCommandParam, out string ResultXML, Ice.Current current__);

        public bool ExecuteBatch(COMMANDINFO[] CmdList, out COMMANDACK[] CmdAckList)
        {
            return ExecuteBatch(CmdList, out CmdAckList, null);
        }

        public abstract bool ExecuteBatch(COMMANDINFO[] CmdList, out COMMANDACK[] CmdAckList, Ice.Current current__);

        public static new readonly string[] ids__ =
        {
            global::ResourceCrypto.ResourceDecryptor.GetString(1080),
            global::ResourceCrypto.ResourceDecryptor.GetString(1468)
        };
        
        public override bool ice_isA(string s)
        {
            return System.Array.BinarySearch(ids__, s, System.StringComparer.Ordinal) >= 0;
        }
        
        public override bool ice_isA(string s, Ice.Current current__)
        {
            return System.Array.BinarySearch(ids__, s, System.StringComparer.Ordinal) >= 0;
        }
        
        public override string[] ice_ids()
        {
            return ids__;
        }
        
        public override string[] ice_ids(Ice.Current current__)
        {
            return ids__;
        }
        
        public override string ice_id()
        {
            return ice_staticId();
        }
        
        public override string ice_id(Ice.Current current__)
        {
            return ice_staticId();
        }
        
        public static new string ice_staticId()
        {
            return ids__[1];
        }
        
        #region Slice operations
        
        public static Ice.DispatchStatus Execute___(IUpCommand obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            IceInternal.BasicStream is__ = inS__.startReadParams();
            string iceP_strCommandClass;
            string iceP_strCommandParam;
            iceP_strCommandClass = is__.readString();
            iceP_strCommandParam = is__.readString();
            inS__.endReadParams();
            string iceP_ResultXML;
            bool ret__ = obj__.Execute(iceP_strCommandClass, iceP_strCommandParam, out iceP_ResultXML, current__);
            IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            os__.writeString(iceP_ResultXML);
            os__.writeBool(ret__);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }
        
        public static Ice.DispatchStatus ExecuteBatch___(IUpCommand obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            IceInternal.BasicStream is__ = inS__.startReadParams();
            UpDownCommandModule.COMMANDINFO[] iceP_CmdList;
            int szCmdList = is__.readAndCheckSeqSize(10);
            iceP_CmdList = new UpDownCommandModule.COMMANDINFO[szCmdList];
            for(int i = 0; i < szCmdList; ++i)
            {
                iceP_CmdList[i] = new UpDownCommandModule.COMMANDINFO();
                iceP_CmdList[i].read__(is__);
            }
            inS__.endReadParams();
            UpDownCommandModule.COMMANDACK[] iceP_CmdAckList;
            bool ret__ = obj__.ExecuteBatch(iceP_CmdList, out iceP_CmdAckList, current__);
            IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            if(iceP_CmdAckList == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(iceP_CmdAckList.Length);
                for(int i = 0; i < iceP_CmdAckList.Length; ++i)
                {
                    iceP_CmdAckList[i].write__(os__);
                }
            }
            os__.writeBool(ret__);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }
        
        private static string[] all__ =
        {
            global::ResourceCrypto.ResourceDecryptor.GetString(1422),
            global::ResourceCrypto.ResourceDecryptor.GetString(1440),
            global::ResourceCrypto.ResourceDecryptor.GetString(1192),
            global::ResourceCrypto.ResourceDecryptor.GetString(1208),
            global::ResourceCrypto.ResourceDecryptor.GetString(1226),
            global::ResourceCrypto.ResourceDecryptor.GetString(1244)
        };
        
        #region IceInternal.Dispatcher members
        
        public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
        {
            try
            {
                int pos = System.Array.BinarySearch(all__, current__.operation, System.StringComparer.Ordinal);
                if(pos >= 0)
                {
                    switch(pos)
                    {
                        case 0:
                        {
                            return Execute___(this, inS__, current__);
                        }
                        case 1:
                        {
                            return ExecuteBatch___(this, inS__, current__);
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
                        default:
                        {
                            System.Diagnostics.Debug.Assert(false);
                            throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                        }
                    }
                }
                else
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
            }
            catch(Ice.LocalException ex__)
            {
                inS__.setException(ex__);
            }
            return Ice.DispatchStatus.DispatchFailed;
        }
        #endregion
        
        #endregion
        
        #region Marshaling support
        
        protected override void writeImpl__(IceInternal.BasicStream os__)
        {
            os__.startWriteSlice(ice_staticId(), -1, true);
            os__.endWriteSlice();
        }
        
        protected override void readImpl__(IceInternal.BasicStream is__)
        {
            is__.startReadSlice();
            is__.endReadSlice();
        }
        #endregion
    }
}
