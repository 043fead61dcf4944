namespace SMSClient.ZalredexWebservice {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://service.nineorange.com", ConfigurationName="ZalredexWebservice.BusinessService")]
    public interface BusinessService {
        
        // CODEGEN: Generating message contract since the operation getReceivedMsg is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SMSClient.ZalredexWebservice.getReceivedMsgResponse getReceivedMsg(SMSClient.ZalredexWebservice.getReceivedMsg request);

        // CODEGEN: Generating message contract since the operation sendBatchMessageTimelyExt is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SMSClient.ZalredexWebservice.sendBatchMessageTimelyExtResponse sendBatchMessageTimelyExt(SMSClient.ZalredexWebservice.sendBatchMessageTimelyExt request);

        // CODEGEN: Generating message contract since the operation sendPersonalMessages is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SMSClient.ZalredexWebservice.sendPersonalMessagesResponse sendPersonalMessages(SMSClient.ZalredexWebservice.sendPersonalMessages request);

        // CODEGEN: Generating message contract since the operation modifyPassword is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SMSClient.ZalredexWebservice.modifyPasswordResponse modifyPassword(SMSClient.ZalredexWebservice.modifyPassword request);

        // CODEGEN: Generating message contract since the operation getReceipt is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SMSClient.ZalredexWebservice.getReceiptResponse getReceipt(SMSClient.ZalredexWebservice.getReceipt request);

        // CODEGEN: Generating message contract since the operation sendBatchMessage is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SMSClient.ZalredexWebservice.sendBatchMessageResponse sendBatchMessage(SMSClient.ZalredexWebservice.sendBatchMessage request);

        // CODEGEN: Generating message contract since the operation sendGjBatchMessage is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SMSClient.ZalredexWebservice.sendGjBatchMessageResponse sendGjBatchMessage(SMSClient.ZalredexWebservice.sendGjBatchMessage request);

        // CODEGEN: Generating message contract since the operation validateUser is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SMSClient.ZalredexWebservice.validateUserResponse validateUser(SMSClient.ZalredexWebservice.validateUser request);

        // CODEGEN: Generating message contract since the operation sendMessage is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SMSClient.ZalredexWebservice.sendMessageResponse sendMessage(SMSClient.ZalredexWebservice.sendMessage request);

        // CODEGEN: Generating message contract since the operation sendTimelyMessage is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SMSClient.ZalredexWebservice.sendTimelyMessageResponse sendTimelyMessage(SMSClient.ZalredexWebservice.sendTimelyMessage request);

        // CODEGEN: Generating message contract since the operation sendMmsMessages is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SMSClient.ZalredexWebservice.sendMmsMessagesResponse sendMmsMessages(SMSClient.ZalredexWebservice.sendMmsMessages request);

        // CODEGEN: Generating message contract since the operation gxmt is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SMSClient.ZalredexWebservice.gxmtResponse gxmt(SMSClient.ZalredexWebservice.gxmt request);

        // CODEGEN: Generating message contract since the operation getUserInfo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SMSClient.ZalredexWebservice.getUserInfoResponse getUserInfo(SMSClient.ZalredexWebservice.getUserInfo request);

        // CODEGEN: Generating message contract since the operation sendAudio is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SMSClient.ZalredexWebservice.sendAudioResponse sendAudio(SMSClient.ZalredexWebservice.sendAudio request);
    }
}
