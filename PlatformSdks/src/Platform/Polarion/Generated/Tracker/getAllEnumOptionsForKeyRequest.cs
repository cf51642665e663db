namespace PlatformSdks.Platform.Polarion.Generated.Tracker {
    using System.Diagnostics;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getAllEnumOptionsForKey", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl")]
    public partial class getAllEnumOptionsForKeyRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string projectID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string key;
        
        public getAllEnumOptionsForKeyRequest() {
        }
        
        public getAllEnumOptionsForKeyRequest(string projectID, string key) {
            this.projectID = projectID;
            this.key = key;
        }
    }
}
