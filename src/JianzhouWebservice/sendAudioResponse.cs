namespace TOOL.JianzhouWebservice {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class sendAudioResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="sendAudioResponse", Namespace="http://service.nineorange.com", Order=0)]
        public TOOL.JianzhouWebservice.sendAudioResponseBody Body;
        
        public sendAudioResponse() {
        }
        
        public sendAudioResponse(TOOL.JianzhouWebservice.sendAudioResponseBody Body) {
            this.Body = Body;
        }
    }
}
