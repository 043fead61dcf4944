namespace SMSClient.ZalredexWebservice {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://service.nineorange.com")]
    public class sendMmsMessagesBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string account;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string password;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string phones;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string mmsString;
        
        public sendMmsMessagesBody() {
        }
        
        public sendMmsMessagesBody(string account, string password, string phones, string mmsString) {
            this.account = account;
            this.password = password;
            this.phones = phones;
            this.mmsString = mmsString;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class sendMmsMessagesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="sendMmsMessagesResponse", Namespace="http://service.nineorange.com", Order=0)]
        public SMSClient.ZalredexWebservice.sendMmsMessagesResponseBody Body;
        
        public sendMmsMessagesResponse() {
        }
        
        public sendMmsMessagesResponse(SMSClient.ZalredexWebservice.sendMmsMessagesResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://service.nineorange.com")]
    public class sendMmsMessagesResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int sendMmsMessagesReturn;
        
        public sendMmsMessagesResponseBody() {
        }
        
        public sendMmsMessagesResponseBody(int sendMmsMessagesReturn) {
            this.sendMmsMessagesReturn = sendMmsMessagesReturn;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class gxmt {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="gxmt", Namespace="http://service.nineorange.com", Order=0)]
        public SMSClient.ZalredexWebservice.gxmtBody Body;
        
        public gxmt() {
        }
        
        public gxmt(SMSClient.ZalredexWebservice.gxmtBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://service.nineorange.com")]
    public class gxmtBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string account;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string password;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sendDateTime;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string destmobiles;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string msgTexts;
        
        public gxmtBody() {
        }
        
        public gxmtBody(string account, string password, string sendDateTime, string destmobiles, string msgTexts) {
            this.account = account;
            this.password = password;
            this.sendDateTime = sendDateTime;
            this.destmobiles = destmobiles;
            this.msgTexts = msgTexts;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class gxmtResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="gxmtResponse", Namespace="http://service.nineorange.com", Order=0)]
        public SMSClient.ZalredexWebservice.gxmtResponseBody Body;
        
        public gxmtResponse() {
        }
        
        public gxmtResponse(SMSClient.ZalredexWebservice.gxmtResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://service.nineorange.com")]
    public class gxmtResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int gxmtReturn;
        
        public gxmtResponseBody() {
        }
        
        public gxmtResponseBody(int gxmtReturn) {
            this.gxmtReturn = gxmtReturn;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getUserInfo {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getUserInfo", Namespace="http://service.nineorange.com", Order=0)]
        public SMSClient.ZalredexWebservice.getUserInfoBody Body;
        
        public getUserInfo() {
        }
        
        public getUserInfo(SMSClient.ZalredexWebservice.getUserInfoBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://service.nineorange.com")]
    public class getUserInfoBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string account;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string password;
        
        public getUserInfoBody() {
        }
        
        public getUserInfoBody(string account, string password) {
            this.account = account;
            this.password = password;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getUserInfoResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getUserInfoResponse", Namespace="http://service.nineorange.com", Order=0)]
        public SMSClient.ZalredexWebservice.getUserInfoResponseBody Body;
        
        public getUserInfoResponse() {
        }
        
        public getUserInfoResponse(SMSClient.ZalredexWebservice.getUserInfoResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://service.nineorange.com")]
    public class getUserInfoResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string getUserInfoReturn;
        
        public getUserInfoResponseBody() {
        }
        
        public getUserInfoResponseBody(string getUserInfoReturn) {
            this.getUserInfoReturn = getUserInfoReturn;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class sendAudio {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="sendAudio", Namespace="http://service.nineorange.com", Order=0)]
        public SMSClient.ZalredexWebservice.sendAudioBody Body;
        
        public sendAudio() {
        }
        
        public sendAudio(SMSClient.ZalredexWebservice.sendAudioBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://service.nineorange.com")]
    public class sendAudioBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string account;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string password;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sendDateTime;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string destmobile;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string msgText;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string srcMobile;
        
        public sendAudioBody() {
        }
        
        public sendAudioBody(string account, string password, string sendDateTime, string destmobile, string msgText, string srcMobile) {
            this.account = account;
            this.password = password;
            this.sendDateTime = sendDateTime;
            this.destmobile = destmobile;
            this.msgText = msgText;
            this.srcMobile = srcMobile;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class sendAudioResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="sendAudioResponse", Namespace="http://service.nineorange.com", Order=0)]
        public SMSClient.ZalredexWebservice.sendAudioResponseBody Body;
        
        public sendAudioResponse() {
        }
        
        public sendAudioResponse(SMSClient.ZalredexWebservice.sendAudioResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://service.nineorange.com")]
    public class sendAudioResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int @return;
        
        public sendAudioResponseBody() {
        }
        
        public sendAudioResponseBody(int @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class BusinessServiceClient : System.ServiceModel.ClientBase<SMSClient.ZalredexWebservice.BusinessService>, SMSClient.ZalredexWebservice.BusinessService {
        
        public BusinessServiceClient() {
        }
        
        public BusinessServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public BusinessServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BusinessServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BusinessServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SMSClient.ZalredexWebservice.getReceivedMsgResponse SMSClient.ZalredexWebservice.BusinessService.getReceivedMsg(SMSClient.ZalredexWebservice.getReceivedMsg request) {
            return base.Channel.getReceivedMsg(request);
        }
        
        public string getReceivedMsg(string account, string password, int param) {
            SMSClient.ZalredexWebservice.getReceivedMsg inValue = new SMSClient.ZalredexWebservice.getReceivedMsg();
            inValue.Body = new SMSClient.ZalredexWebservice.getReceivedMsgBody();
            inValue.Body.account = account;
            inValue.Body.password = password;
            inValue.Body.param = param;
            SMSClient.ZalredexWebservice.getReceivedMsgResponse retVal = ((SMSClient.ZalredexWebservice.BusinessService)(this)).getReceivedMsg(inValue);
            return retVal.Body.getReceivedMsgReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SMSClient.ZalredexWebservice.sendBatchMessageTimelyExtResponse SMSClient.ZalredexWebservice.BusinessService.sendBatchMessageTimelyExt(SMSClient.ZalredexWebservice.sendBatchMessageTimelyExt request) {
            return base.Channel.sendBatchMessageTimelyExt(request);
        }
        
        public int sendBatchMessageTimelyExt(string account, string password, string sendDateTime, string destmobile, string msgText, string ext) {
            SMSClient.ZalredexWebservice.sendBatchMessageTimelyExt inValue = new SMSClient.ZalredexWebservice.sendBatchMessageTimelyExt();
            inValue.Body = new SMSClient.ZalredexWebservice.sendBatchMessageTimelyExtBody();
            inValue.Body.account = account;
            inValue.Body.password = password;
            inValue.Body.sendDateTime = sendDateTime;
            inValue.Body.destmobile = destmobile;
            inValue.Body.msgText = msgText;
            inValue.Body.ext = ext;
            SMSClient.ZalredexWebservice.sendBatchMessageTimelyExtResponse retVal = ((SMSClient.ZalredexWebservice.BusinessService)(this)).sendBatchMessageTimelyExt(inValue);
            return retVal.Body.sendBatchMessageTimelyExtReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SMSClient.ZalredexWebservice.sendPersonalMessagesResponse SMSClient.ZalredexWebservice.BusinessService.sendPersonalMessages(SMSClient.ZalredexWebservice.sendPersonalMessages request) {
            return base.Channel.sendPersonalMessages(request);
        }
        
        public int sendPersonalMessages(string account, string password, string destMobiles, string msgContents) {
            SMSClient.ZalredexWebservice.sendPersonalMessages inValue = new SMSClient.ZalredexWebservice.sendPersonalMessages();
            inValue.Body = new SMSClient.ZalredexWebservice.sendPersonalMessagesBody();
            inValue.Body.account = account;
            inValue.Body.password = password;
            inValue.Body.destMobiles = destMobiles;
            inValue.Body.msgContents = msgContents;
            SMSClient.ZalredexWebservice.sendPersonalMessagesResponse retVal = ((SMSClient.ZalredexWebservice.BusinessService)(this)).sendPersonalMessages(inValue);
            return retVal.Body.sendPersonalMessagesReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SMSClient.ZalredexWebservice.modifyPasswordResponse SMSClient.ZalredexWebservice.BusinessService.modifyPassword(SMSClient.ZalredexWebservice.modifyPassword request) {
            return base.Channel.modifyPassword(request);
        }
        
        public int modifyPassword(string account, string oldPassword, string newPassword) {
            SMSClient.ZalredexWebservice.modifyPassword inValue = new SMSClient.ZalredexWebservice.modifyPassword();
            inValue.Body = new SMSClient.ZalredexWebservice.modifyPasswordBody();
            inValue.Body.account = account;
            inValue.Body.oldPassword = oldPassword;
            inValue.Body.newPassword = newPassword;
            SMSClient.ZalredexWebservice.modifyPasswordResponse retVal = ((SMSClient.ZalredexWebservice.BusinessService)(this)).modifyPassword(inValue);
            return retVal.Body.modifyPasswordReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SMSClient.ZalredexWebservice.getReceiptResponse SMSClient.ZalredexWebservice.BusinessService.getReceipt(SMSClient.ZalredexWebservice.getReceipt request) {
            return base.Channel.getReceipt(request);
        }
        
        public string getReceipt(string account, string password, int taskID) {
            SMSClient.ZalredexWebservice.getReceipt inValue = new SMSClient.ZalredexWebservice.getReceipt();
            inValue.Body = new SMSClient.ZalredexWebservice.getReceiptBody();
            inValue.Body.account = account;
            inValue.Body.password = password;
            inValue.Body.taskID = taskID;
            SMSClient.ZalredexWebservice.getReceiptResponse retVal = ((SMSClient.ZalredexWebservice.BusinessService)(this)).getReceipt(inValue);
            return retVal.Body.getReceiptReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SMSClient.ZalredexWebservice.sendBatchMessageResponse SMSClient.ZalredexWebservice.BusinessService.sendBatchMessage(SMSClient.ZalredexWebservice.sendBatchMessage request) {
            return base.Channel.sendBatchMessage(request);
        }
        
        public int sendBatchMessage(string account, string password, string destmobile, string msgText) {
            SMSClient.ZalredexWebservice.sendBatchMessage inValue = new SMSClient.ZalredexWebservice.sendBatchMessage();
            inValue.Body = new SMSClient.ZalredexWebservice.sendBatchMessageBody();
            inValue.Body.account = account;
            inValue.Body.password = password;
            inValue.Body.destmobile = destmobile;
            inValue.Body.msgText = msgText;
            SMSClient.ZalredexWebservice.sendBatchMessageResponse retVal = ((SMSClient.ZalredexWebservice.BusinessService)(this)).sendBatchMessage(inValue);
            return retVal.Body.sendBatchMessageReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SMSClient.ZalredexWebservice.sendGjBatchMessageResponse SMSClient.ZalredexWebservice.BusinessService.sendGjBatchMessage(SMSClient.ZalredexWebservice.sendGjBatchMessage request) {
            return base.Channel.sendGjBatchMessage(request);
        }
        
        public int sendGjBatchMessage(string account, string password, string sendDateTime, string destmobile, string msgText) {
            SMSClient.ZalredexWebservice.sendGjBatchMessage inValue = new SMSClient.ZalredexWebservice.sendGjBatchMessage();
            inValue.Body = new SMSClient.ZalredexWebservice.sendGjBatchMessageBody();
            inValue.Body.account = account;
            inValue.Body.password = password;
            inValue.Body.sendDateTime = sendDateTime;
            inValue.Body.destmobile = destmobile;
            inValue.Body.msgText = msgText;
            SMSClient.ZalredexWebservice.sendGjBatchMessageResponse retVal = ((SMSClient.ZalredexWebservice.BusinessService)(this)).sendGjBatchMessage(inValue);
            return retVal.Body.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SMSClient.ZalredexWebservice.validateUserResponse SMSClient.ZalredexWebservice.BusinessService.validateUser(SMSClient.ZalredexWebservice.validateUser request) {
            return base.Channel.validateUser(request);
        }
        
        public int validateUser(string account, string password) {
            SMSClient.ZalredexWebservice.validateUser inValue = new SMSClient.ZalredexWebservice.validateUser();
            inValue.Body = new SMSClient.ZalredexWebservice.validateUserBody();
            inValue.Body.account = account;
            inValue.Body.password = password;
            SMSClient.ZalredexWebservice.validateUserResponse retVal = ((SMSClient.ZalredexWebservice.BusinessService)(this)).validateUser(inValue);
            return retVal.Body.validateUserReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SMSClient.ZalredexWebservice.sendMessageResponse SMSClient.ZalredexWebservice.BusinessService.sendMessage(SMSClient.ZalredexWebservice.sendMessage request) {
            return base.Channel.sendMessage(request);
        }
        
        public int sendMessage(string account, string password, string destmobile, string msgText) {
            SMSClient.ZalredexWebservice.sendMessage inValue = new SMSClient.ZalredexWebservice.sendMessage();
            inValue.Body = new SMSClient.ZalredexWebservice.sendMessageBody();
            inValue.Body.account = account;
            inValue.Body.password = password;
            inValue.Body.destmobile = destmobile;
            inValue.Body.msgText = msgText;
            SMSClient.ZalredexWebservice.sendMessageResponse retVal = ((SMSClient.ZalredexWebservice.BusinessService)(this)).sendMessage(inValue);
            return retVal.Body.sendMessageReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SMSClient.ZalredexWebservice.sendTimelyMessageResponse SMSClient.ZalredexWebservice.BusinessService.sendTimelyMessage(SMSClient.ZalredexWebservice.sendTimelyMessage request) {
            return base.Channel.sendTimelyMessage(request);
        }
        
        public int sendTimelyMessage(string account, string password, string sendDateTime, string destmobile, string msgText) {
            SMSClient.ZalredexWebservice.sendTimelyMessage inValue = new SMSClient.ZalredexWebservice.sendTimelyMessage();
            inValue.Body = new SMSClient.ZalredexWebservice.sendTimelyMessageBody();
            inValue.Body.account = account;
            inValue.Body.password = password;
            inValue.Body.sendDateTime = sendDateTime;
            inValue.Body.destmobile = destmobile;
            inValue.Body.msgText = msgText;
            SMSClient.ZalredexWebservice.sendTimelyMessageResponse retVal = ((SMSClient.ZalredexWebservice.BusinessService)(this)).sendTimelyMessage(inValue);
            return retVal.Body.sendTimelyMessageReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SMSClient.ZalredexWebservice.sendMmsMessagesResponse SMSClient.ZalredexWebservice.BusinessService.sendMmsMessages(SMSClient.ZalredexWebservice.sendMmsMessages request) {
            return base.Channel.sendMmsMessages(request);
        }
        
        public int sendMmsMessages(string account, string password, string phones, string mmsString) {
            SMSClient.ZalredexWebservice.sendMmsMessages inValue = new SMSClient.ZalredexWebservice.sendMmsMessages();
            inValue.Body = new SMSClient.ZalredexWebservice.sendMmsMessagesBody();
            inValue.Body.account = account;
            inValue.Body.password = password;
            inValue.Body.phones = phones;
            inValue.Body.mmsString = mmsString;
            SMSClient.ZalredexWebservice.sendMmsMessagesResponse retVal = ((SMSClient.ZalredexWebservice.BusinessService)(this)).sendMmsMessages(inValue);
            return retVal.Body.sendMmsMessagesReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SMSClient.ZalredexWebservice.gxmtResponse SMSClient.ZalredexWebservice.BusinessService.gxmt(SMSClient.ZalredexWebservice.gxmt request) {
            return base.Channel.gxmt(request);
        }
        
        public int gxmt(string account, string password, string sendDateTime, string destmobiles, string msgTexts) {
            SMSClient.ZalredexWebservice.gxmt inValue = new SMSClient.ZalredexWebservice.gxmt();
            inValue.Body = new SMSClient.ZalredexWebservice.gxmtBody();
            inValue.Body.account = account;
            inValue.Body.password = password;
            inValue.Body.sendDateTime = sendDateTime;
            inValue.Body.destmobiles = destmobiles;
            inValue.Body.msgTexts = msgTexts;
            SMSClient.ZalredexWebservice.gxmtResponse retVal = ((SMSClient.ZalredexWebservice.BusinessService)(this)).gxmt(inValue);
            return retVal.Body.gxmtReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SMSClient.ZalredexWebservice.getUserInfoResponse SMSClient.ZalredexWebservice.BusinessService.getUserInfo(SMSClient.ZalredexWebservice.getUserInfo request) {
            return base.Channel.getUserInfo(request);
        }
        
        public string getUserInfo(string account, string password) {
            SMSClient.ZalredexWebservice.getUserInfo inValue = new SMSClient.ZalredexWebservice.getUserInfo();
            inValue.Body = new SMSClient.ZalredexWebservice.getUserInfoBody();
            inValue.Body.account = account;
            inValue.Body.password = password;
            SMSClient.ZalredexWebservice.getUserInfoResponse retVal = ((SMSClient.ZalredexWebservice.BusinessService)(this)).getUserInfo(inValue);
            return retVal.Body.getUserInfoReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SMSClient.ZalredexWebservice.sendAudioResponse SMSClient.ZalredexWebservice.BusinessService.sendAudio(SMSClient.ZalredexWebservice.sendAudio request) {
            return base.Channel.sendAudio(request);
        }
        
        public int sendAudio(string account, string password, string sendDateTime, string destmobile, string msgText, string srcMobile) {
            SMSClient.ZalredexWebservice.sendAudio inValue = new SMSClient.ZalredexWebservice.sendAudio();
            inValue.Body = new SMSClient.ZalredexWebservice.sendAudioBody();
            inValue.Body.account = account;
            inValue.Body.password = password;
            inValue.Body.sendDateTime = sendDateTime;
            inValue.Body.destmobile = destmobile;
            inValue.Body.msgText = msgText;
            inValue.Body.srcMobile = srcMobile;
            SMSClient.ZalredexWebservice.sendAudioResponse retVal = ((SMSClient.ZalredexWebservice.BusinessService)(this)).sendAudio(inValue);
            return retVal.Body.@return;
        }
    }
}
