namespace TOOL.JianzhouWebservice {
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://service.nineorange.com", ConfigurationName="JianzhouWebservice.BusinessService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface BusinessService {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        TOOL.JianzhouWebservice.getReceivedMsgResponse getReceivedMsg(TOOL.JianzhouWebservice.getReceivedMsg request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        TOOL.JianzhouWebservice.sendBatchMessageTimelyExtResponse sendBatchMessageTimelyExt(TOOL.JianzhouWebservice.sendBatchMessageTimelyExt request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        TOOL.JianzhouWebservice.sendPersonalMessagesResponse sendPersonalMessages(TOOL.JianzhouWebservice.sendPersonalMessages request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        TOOL.JianzhouWebservice.modifyPasswordResponse modifyPassword(TOOL.JianzhouWebservice.modifyPassword request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        TOOL.JianzhouWebservice.getReceiptResponse getReceipt(TOOL.JianzhouWebservice.getReceipt request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        TOOL.JianzhouWebservice.sendBatchMessageResponse sendBatchMessage(TOOL.JianzhouWebservice.sendBatchMessage request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        TOOL.JianzhouWebservice.sendGjBatchMessageResponse sendGjBatchMessage(TOOL.JianzhouWebservice.sendGjBatchMessage request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        TOOL.JianzhouWebservice.validateUserResponse validateUser(TOOL.JianzhouWebservice.validateUser request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        TOOL.JianzhouWebservice.sendMessageResponse sendMessage(TOOL.JianzhouWebservice.sendMessage request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        TOOL.JianzhouWebservice.sendTimelyMessageResponse sendTimelyMessage(TOOL.JianzhouWebservice.sendTimelyMessage request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        TOOL.JianzhouWebservice.sendMmsMessagesResponse sendMmsMessages(TOOL.JianzhouWebservice.sendMmsMessages request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        TOOL.JianzhouWebservice.gxmtResponse gxmt(TOOL.JianzhouWebservice.gxmt request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        TOOL.JianzhouWebservice.getUserInfoResponse getUserInfo(TOOL.JianzhouWebservice.getUserInfo request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        TOOL.JianzhouWebservice.sendAudioResponse sendAudio(TOOL.JianzhouWebservice.sendAudio request);
    }
}
