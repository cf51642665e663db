namespace PlatformSdks.Platform.Polarion.Generated.Tracker {
    using System.Diagnostics;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="editApprovalResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl")]
    public partial class editApprovalResponse {
        
        public editApprovalResponse() {
        }
    }
}
