namespace PlatformSdks.Platform.Polarion.Generated.Tracker {
    using System.Diagnostics;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="editApproval", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl")]
    public partial class editApprovalRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string workitemURI;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string approveeId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public EnumOptionId status;
        
        public editApprovalRequest() {
        }
        
        public editApprovalRequest(string workitemURI, string approveeId, EnumOptionId status) {
            this.workitemURI = workitemURI;
            this.approveeId = approveeId;
            this.status = status;
        }
    }
}
