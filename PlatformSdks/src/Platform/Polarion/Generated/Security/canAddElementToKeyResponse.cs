/*
 * Holds the single boolean answer read from the wrapped response body of the key-addition
 * permission check; callers read canAddElementToKeyReturn after awaiting the call.
 */
namespace PlatformSdks.Platform.Polarion.Generated.Security {
    using System.ServiceModel;
    
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="canAddElementToKeyResponse", WrapperNamespace="http://ws.polarion.com/SecurityWebService-impl", IsWrapped=true)]
    public partial class canAddElementToKeyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/SecurityWebService-impl", Order=0)]
        public bool canAddElementToKeyReturn;
        
        /// <summary>
        /// A bool field starts as false, so a response built this way reads as a denial until the
        /// field is set.
        /// </summary>
        public canAddElementToKeyResponse() {
        }
        
        public canAddElementToKeyResponse(bool canAddElementToKeyReturn) {
            this.canAddElementToKeyReturn = canAddElementToKeyReturn;
        }
    }
}
