/*
 * Holds the boolean answer from the wrapped response of the key-modification permission check in
 * one body member.
 */
namespace PlatformSdks.Platform.Polarion.Generated.Security {
    using System.ServiceModel;
    
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="canModifyKeyResponse", WrapperNamespace="http://ws.polarion.com/SecurityWebService-impl", IsWrapped=true)]
    public partial class canModifyKeyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/SecurityWebService-impl", Order=0)]
        public bool canModifyKeyReturn;
        
        /// <summary>
        /// canModifyKeyReturn keeps its default of false, so an unset response reads as not
        /// permitted.
        /// </summary>
        public canModifyKeyResponse() {
        }
        
        /// <summary>
        /// For example new canModifyKeyResponse(true) reads back true.
        /// </summary>
        public canModifyKeyResponse(bool canModifyKeyReturn) {
            this.canModifyKeyReturn = canModifyKeyReturn;
        }
    }
}
