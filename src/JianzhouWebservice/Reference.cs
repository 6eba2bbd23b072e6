namespace TOOL.JianzhouWebservice {
    using System.Runtime.Serialization;
    
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getReceivedMsg {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getReceivedMsg", Namespace="http://service.nineorange.com", Order=0)]
        public TOOL.JianzhouWebservice.getReceivedMsgBody Body;
        
        public getReceivedMsg() {
        }
        
        public getReceivedMsg(TOOL.JianzhouWebservice.getReceivedMsgBody Body) {
            this.Body = Body;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://service.nineorange.com")]
    public class getReceivedMsgBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string account;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string password;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int param;
        
        public getReceivedMsgBody() {
        }
        
        public getReceivedMsgBody(string account, string password, int param) {
            this.account = account;
            this.password = password;
            this.param = param;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getReceivedMsgResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getReceivedMsgResponse", Namespace="http://service.nineorange.com", Order=0)]
        public TOOL.JianzhouWebservice.getReceivedMsgResponseBody Body;
        
        public getReceivedMsgResponse() {
        }
        
        public getReceivedMsgResponse(TOOL.JianzhouWebservice.getReceivedMsgResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://service.nineorange.com")]
    public class getReceivedMsgResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string getReceivedMsgReturn;
        
        public getReceivedMsgResponseBody() {
        }
        
        public getReceivedMsgResponseBody(string getReceivedMsgReturn) {
            this.getReceivedMsgReturn = getReceivedMsgReturn;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class sendBatchMessageTimelyExt {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="sendBatchMessageTimelyExt", Namespace="http://service.nineorange.com", Order=0)]
        public TOOL.JianzhouWebservice.sendBatchMessageTimelyExtBody Body;
        
        public sendBatchMessageTimelyExt() {
        }
        
        public sendBatchMessageTimelyExt(TOOL.JianzhouWebservice.sendBatchMessageTimelyExtBody Body) {
            this.Body = Body;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://service.nineorange.com")]
    public class sendBatchMessageTimelyExtBody {
        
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
        public string ext;
        
        public sendBatchMessageTimelyExtBody() {
        }
        
        public sendBatchMessageTimelyExtBody(string account, string password, string sendDateTime, string destmobile, string msgText, string ext) {
            this.account = account;
            this.password = password;
            this.sendDateTime = sendDateTime;
            this.destmobile = destmobile;
            this.msgText = msgText;
            this.ext = ext;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class sendBatchMessageTimelyExtResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="sendBatchMessageTimelyExtResponse", Namespace="http://service.nineorange.com", Order=0)]
        public TOOL.JianzhouWebservice.sendBatchMessageTimelyExtResponseBody Body;
        
        public sendBatchMessageTimelyExtResponse() {
        }
        
        public sendBatchMessageTimelyExtResponse(TOOL.JianzhouWebservice.sendBatchMessageTimelyExtResponseBody Body) {
            this.Body = Body;
        }
    }
}
