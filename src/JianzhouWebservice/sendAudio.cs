namespace TOOL.JianzhouWebservice {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class sendAudio {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="sendAudio", Namespace="http://service.nineorange.com", Order=0)]
        public TOOL.JianzhouWebservice.sendAudioBody Body;
        
        public sendAudio() {
        }
        
        public sendAudio(TOOL.JianzhouWebservice.sendAudioBody Body) {
            this.Body = Body;
        }
    }
}
