/*
 * Holds the boolean answer from the wrapped response of the instance-read permission check as its
 * single body member.
 */
namespace PlatformSdks.Platform.Polarion.Generated.Security {
    using System.ServiceModel;
    
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="canReadInstanceResponse", WrapperNamespace="http://ws.polarion.com/SecurityWebService-impl", IsWrapped=true)]
    public partial class canReadInstanceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/SecurityWebService-impl", Order=0)]
        public bool canReadInstanceReturn;
        
        /// <summary>
        /// Leaves canReadInstanceReturn at false, so a default-built response reads as a denial
        /// until it is assigned.
        /// </summary>
        public canReadInstanceResponse() {
        }
        
        /// <summary>
        /// For example new canReadInstanceResponse(true) reads back true.
        /// </summary>
        public canReadInstanceResponse(bool canReadInstanceReturn) {
            this.canReadInstanceReturn = canReadInstanceReturn;
        }
    }
}
