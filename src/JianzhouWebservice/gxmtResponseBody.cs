namespace TOOL.JianzhouWebservice {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://service.nineorange.com")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class gxmtResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int gxmtReturn;
        
        public gxmtResponseBody() {
        }
        
        public gxmtResponseBody(int gxmtReturn) {
            this.gxmtReturn = gxmtReturn;
        }
    }
}
