namespace TOOL.JianzhouWebservice {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class BusinessServiceClient : System.ServiceModel.ClientBase<TOOL.JianzhouWebservice.BusinessService>, TOOL.JianzhouWebservice.BusinessService {
        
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
        TOOL.JianzhouWebservice.getReceivedMsgResponse TOOL.JianzhouWebservice.BusinessService.getReceivedMsg(TOOL.JianzhouWebservice.getReceivedMsg request) {
            return base.Channel.getReceivedMsg(request);
        }
        
        public string getReceivedMsg(string account, string password, int param) {
            TOOL.JianzhouWebservice.getReceivedMsg inValue = new TOOL.JianzhouWebservice.getReceivedMsg();
            inValue.Body = new TOOL.JianzhouWebservice.getReceivedMsgBody();
            inValue.Body.account = account;
            inValue.Body.password = password;
            inValue.Body.param = param;
            TOOL.JianzhouWebservice.getReceivedMsgResponse retVal = ((TOOL.JianzhouWebservice.BusinessService)(this)).getReceivedMsg(inValue);
            return retVal.Body.getReceivedMsgReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TOOL.JianzhouWebservice.sendBatchMessageTimelyExtResponse TOOL.JianzhouWebservice.BusinessService.sendBatchMessageTimelyExt(TOOL.JianzhouWebservice.sendBatchMessageTimelyExt request) {
            return base.Channel.sendBatchMessageTimelyExt(request);
        }
        
        public int sendBatchMessageTimelyExt(string account, string password, string sendDateTime, string destmobile, string msgText, string ext) {
            TOOL.JianzhouWebservice.sendBatchMessageTimelyExt inValue = new TOOL.JianzhouWebservice.sendBatchMessageTimelyExt();
            inValue.Body = new TOOL.JianzhouWebservice.sendBatchMessageTimelyExtBody();
            inValue.Body.account = account;
            inValue.Body.password = password;
            inValue.Body.sendDateTime = sendDateTime;
            inValue.Body.destmobile = destmobile;
            inValue.Body.msgText = msgText;
            inValue.Body.ext = ext;
            TOOL.JianzhouWebservice.sendBatchMessageTimelyExtResponse retVal = ((TOOL.JianzhouWebservice.BusinessService)(this)).sendBatchMessageTimelyExt(inValue);
            return retVal.Body.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TOOL.JianzhouWebservice.sendPersonalMessagesResponse TOOL.JianzhouWebservice.BusinessService.sendPersonalMessages(TOOL.JianzhouWebservice.sendPersonalMessages request) {
            return base.Channel.sendPersonalMessages(request);
        }
        
        public int sendPersonalMessages(string account, string password, string destMobiles, string msgContents) {
            TOOL.JianzhouWebservice.sendPersonalMessages inValue = new TOOL.JianzhouWebservice.sendPersonalMessages();
            inValue.Body = new TOOL.JianzhouWebservice.sendPersonalMessagesBody();
            inValue.Body.account = account;
            inValue.Body.password = password;
            inValue.Body.destMobiles = destMobiles;
            inValue.Body.msgContents = msgContents;
            TOOL.JianzhouWebservice.sendPersonalMessagesResponse retVal = ((TOOL.JianzhouWebservice.BusinessService)(this)).sendPersonalMessages(inValue);
            return retVal.Body.sendPersonalMessagesReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TOOL.JianzhouWebservice.modifyPasswordResponse TOOL.JianzhouWebservice.BusinessService.modifyPassword(TOOL.JianzhouWebservice.modifyPassword request) {
            return base.Channel.modifyPassword(request);
        }
        
        public int modifyPassword(string account, string oldPassword, string newPassword) {
            TOOL.JianzhouWebservice.modifyPassword inValue = new TOOL.JianzhouWebservice.modifyPassword();
            inValue.Body = new TOOL.JianzhouWebservice.modifyPasswordBody();
            inValue.Body.account = account;
            inValue.Body.oldPassword = oldPassword;
            inValue.Body.newPassword = newPassword;
            TOOL.JianzhouWebservice.modifyPasswordResponse retVal = ((TOOL.JianzhouWebservice.BusinessService)(this)).modifyPassword(inValue);
            return retVal.Body.modifyPasswordReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TOOL.JianzhouWebservice.getReceiptResponse TOOL.JianzhouWebservice.BusinessService.getReceipt(TOOL.JianzhouWebservice.getReceipt request) {
            return base.Channel.getReceipt(request);
        }
        
        public string getReceipt(string account, string password, int taskID) {
            TOOL.JianzhouWebservice.getReceipt inValue = new TOOL.JianzhouWebservice.getReceipt();
            inValue.Body = new TOOL.JianzhouWebservice.getReceiptBody();
            inValue.Body.account = account;
            inValue.Body.password = password;
            inValue.Body.taskID = taskID;
            TOOL.JianzhouWebservice.getReceiptResponse retVal = ((TOOL.JianzhouWebservice.BusinessService)(this)).getReceipt(inValue);
            return retVal.Body.getReceiptReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TOOL.JianzhouWebservice.sendBatchMessageResponse TOOL.JianzhouWebservice.BusinessService.sendBatchMessage(TOOL.JianzhouWebservice.sendBatchMessage request) {
            return base.Channel.sendBatchMessage(request);
        }
        
        public int sendBatchMessage(string account, string password, string destmobile, string msgText) {
            TOOL.JianzhouWebservice.sendBatchMessage inValue = new TOOL.JianzhouWebservice.sendBatchMessage();
            inValue.Body = new TOOL.JianzhouWebservice.sendBatchMessageBody();
            inValue.Body.account = account;
            inValue.Body.password = password;
            inValue.Body.destmobile = destmobile;
            inValue.Body.msgText = msgText;
            TOOL.JianzhouWebservice.sendBatchMessageResponse retVal = ((TOOL.JianzhouWebservice.BusinessService)(this)).sendBatchMessage(inValue);
            return retVal.Body.sendBatchMessageReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TOOL.JianzhouWebservice.sendGjBatchMessageResponse TOOL.JianzhouWebservice.BusinessService.sendGjBatchMessage(TOOL.JianzhouWebservice.sendGjBatchMessage request) {
            return base.Channel.sendGjBatchMessage(request);
        }
        
        public int sendGjBatchMessage(string account, string password, string sendDateTime, string destmobile, string msgText) {
            TOOL.JianzhouWebservice.sendGjBatchMessage inValue = new TOOL.JianzhouWebservice.sendGjBatchMessage();
            inValue.Body = new TOOL.JianzhouWebservice.sendGjBatchMessageBody();
            inValue.Body.account = account;
            inValue.Body.password = password;
            inValue.Body.sendDateTime = sendDateTime;
            inValue.Body.destmobile = destmobile;
            inValue.Body.msgText = msgText;
            TOOL.JianzhouWebservice.sendGjBatchMessageResponse retVal = ((TOOL.JianzhouWebservice.BusinessService)(this)).sendGjBatchMessage(inValue);
            return retVal.Body.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TOOL.JianzhouWebservice.validateUserResponse TOOL.JianzhouWebservice.BusinessService.validateUser(TOOL.JianzhouWebservice.validateUser request) {
            return base.Channel.validateUser(request);
        }
        
        public int validateUser(string account, string password) {
            TOOL.JianzhouWebservice.validateUser inValue = new TOOL.JianzhouWebservice.validateUser();
            inValue.Body = new TOOL.JianzhouWebservice.validateUserBody();
            inValue.Body.account = account;
            inValue.Body.password = password;
            TOOL.JianzhouWebservice.validateUserResponse retVal = ((TOOL.JianzhouWebservice.BusinessService)(this)).validateUser(inValue);
            return retVal.Body.validateUserReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TOOL.JianzhouWebservice.sendMessageResponse TOOL.JianzhouWebservice.BusinessService.sendMessage(TOOL.JianzhouWebservice.sendMessage request) {
            return base.Channel.sendMessage(request);
        }
        
        public int sendMessage(string account, string password, string destmobile, string msgText) {
            TOOL.JianzhouWebservice.sendMessage inValue = new TOOL.JianzhouWebservice.sendMessage();
            inValue.Body = new TOOL.JianzhouWebservice.sendMessageBody();
            inValue.Body.account = account;
            inValue.Body.password = password;
            inValue.Body.destmobile = destmobile;
            inValue.Body.msgText = msgText;
            TOOL.JianzhouWebservice.sendMessageResponse retVal = ((TOOL.JianzhouWebservice.BusinessService)(this)).sendMessage(inValue);
            return retVal.Body.sendMessageReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TOOL.JianzhouWebservice.sendTimelyMessageResponse TOOL.JianzhouWebservice.BusinessService.sendTimelyMessage(TOOL.JianzhouWebservice.sendTimelyMessage request) {
            return base.Channel.sendTimelyMessage(request);
        }
        
        public int sendTimelyMessage(string account, string password, string sendDateTime, string destmobile, string msgText) {
            TOOL.JianzhouWebservice.sendTimelyMessage inValue = new TOOL.JianzhouWebservice.sendTimelyMessage();
            inValue.Body = new TOOL.JianzhouWebservice.sendTimelyMessageBody();
            inValue.Body.account = account;
            inValue.Body.password = password;
            inValue.Body.sendDateTime = sendDateTime;
            inValue.Body.destmobile = destmobile;
            inValue.Body.msgText = msgText;
            TOOL.JianzhouWebservice.sendTimelyMessageResponse retVal = ((TOOL.JianzhouWebservice.BusinessService)(this)).sendTimelyMessage(inValue);
            return retVal.Body.sendTimelyMessageReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TOOL.JianzhouWebservice.sendMmsMessagesResponse TOOL.JianzhouWebservice.BusinessService.sendMmsMessages(TOOL.JianzhouWebservice.sendMmsMessages request) {
            return base.Channel.sendMmsMessages(request);
        }
        
        public int sendMmsMessages(string account, string password, string phones, string mmsString) {
            TOOL.JianzhouWebservice.sendMmsMessages inValue = new TOOL.JianzhouWebservice.sendMmsMessages();
            inValue.Body = new TOOL.JianzhouWebservice.sendMmsMessagesBody();
            inValue.Body.account = account;
            inValue.Body.password = password;
            inValue.Body.phones = phones;
            inValue.Body.mmsString = mmsString;
            TOOL.JianzhouWebservice.sendMmsMessagesResponse retVal = ((TOOL.JianzhouWebservice.BusinessService)(this)).sendMmsMessages(inValue);
            return retVal.Body.sendMmsMessagesReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TOOL.JianzhouWebservice.gxmtResponse TOOL.JianzhouWebservice.BusinessService.gxmt(TOOL.JianzhouWebservice.gxmt request) {
            return base.Channel.gxmt(request);
        }
        
        public int gxmt(string account, string password, string sendDateTime, string destmobiles, string msgTexts) {
            TOOL.JianzhouWebservice.gxmt inValue = new TOOL.JianzhouWebservice.gxmt();
            inValue.Body = new TOOL.JianzhouWebservice.gxmtBody();
            inValue.Body.account = account;
            inValue.Body.password = password;
            inValue.Body.sendDateTime = sendDateTime;
            inValue.Body.destmobiles = destmobiles;
            inValue.Body.msgTexts = msgTexts;
            TOOL.JianzhouWebservice.gxmtResponse retVal = ((TOOL.JianzhouWebservice.BusinessService)(this)).gxmt(inValue);
            return retVal.Body.gxmtReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TOOL.JianzhouWebservice.getUserInfoResponse TOOL.JianzhouWebservice.BusinessService.getUserInfo(TOOL.JianzhouWebservice.getUserInfo request) {
            return base.Channel.getUserInfo(request);
        }
        
        public string getUserInfo(string account, string password) {
            TOOL.JianzhouWebservice.getUserInfo inValue = new TOOL.JianzhouWebservice.getUserInfo();
            inValue.Body = new TOOL.JianzhouWebservice.getUserInfoBody();
            inValue.Body.account = account;
            inValue.Body.password = password;
            TOOL.JianzhouWebservice.getUserInfoResponse retVal = ((TOOL.JianzhouWebservice.BusinessService)(this)).getUserInfo(inValue);
            return retVal.Body.getUserInfoReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TOOL.JianzhouWebservice.sendAudioResponse TOOL.JianzhouWebservice.BusinessService.sendAudio(TOOL.JianzhouWebservice.sendAudio request) {
            return base.Channel.sendAudio(request);
        }
        
        public int sendAudio(string account, string password, string sendDateTime, string destmobile, string msgText, string srcMobile) {
            TOOL.JianzhouWebservice.sendAudio inValue = new TOOL.JianzhouWebservice.sendAudio();
            inValue.Body = new TOOL.JianzhouWebservice.sendAudioBody();
            inValue.Body.account = account;
            inValue.Body.password = password;
            inValue.Body.sendDateTime = sendDateTime;
            inValue.Body.destmobile = destmobile;
            inValue.Body.msgText = msgText;
            inValue.Body.srcMobile = srcMobile;
            TOOL.JianzhouWebservice.sendAudioResponse retVal = ((TOOL.JianzhouWebservice.BusinessService)(this)).sendAudio(inValue);
            return retVal.Body.@return;
        }
    }
}
