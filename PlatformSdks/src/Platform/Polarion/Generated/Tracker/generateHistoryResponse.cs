namespace PlatformSdks.Platform.Polarion.Generated.Tracker {
    using System.Diagnostics;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="generateHistoryResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl")]
    public partial class generateHistoryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("generateHistoryReturn")]
        public Change[] generateHistoryReturn;
        
        public generateHistoryResponse() {
        }
        
        public generateHistoryResponse(Change[] generateHistoryReturn) {
            this.generateHistoryReturn = generateHistoryReturn;
        }
    }
}
