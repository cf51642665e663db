/*
 * Holds the boolean answer from the wrapped response of the instance-modification permission check
 * as its single body member.
 */
namespace PlatformSdks.Platform.Polarion.Generated.Security {
    using System.ServiceModel;
    
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="canModifyInstanceResponse", WrapperNamespace="http://ws.polarion.com/SecurityWebService-impl", IsWrapped=true)]
    public partial class canModifyInstanceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/SecurityWebService-impl", Order=0)]
        public bool canModifyInstanceReturn;
        
        /// <summary>
        /// Leaves canModifyInstanceReturn at false, so a response built here reads as a denial
        /// until it is assigned.
        /// </summary>
        public canModifyInstanceResponse() {
        }
        
        /// <summary>
        /// For example new canModifyInstanceResponse(true) reads back true.
        /// </summary>
        public canModifyInstanceResponse(bool canModifyInstanceReturn) {
            this.canModifyInstanceReturn = canModifyInstanceReturn;
        }
    }
}
