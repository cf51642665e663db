/*
 * Holds the boolean answer from the wrapped response of the instance-creation permission check as
 * its only body member.
 */
namespace PlatformSdks.Platform.Polarion.Generated.Security {
    using System.ServiceModel;
    
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="canCreateInstancesResponse", WrapperNamespace="http://ws.polarion.com/SecurityWebService-impl", IsWrapped=true)]
    public partial class canCreateInstancesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/SecurityWebService-impl", Order=0)]
        public bool canCreateInstancesReturn;
        
        /// <summary>
        /// The field starts false, so a default-built response reports no permission until a value
        /// is assigned.
        /// </summary>
        public canCreateInstancesResponse() {
        }
        
        /// <summary>
        /// Used when the result is already known; for example new canCreateInstancesResponse(true)
        /// reads back true.
        /// </summary>
        public canCreateInstancesResponse(bool canCreateInstancesReturn) {
            this.canCreateInstancesReturn = canCreateInstancesReturn;
        }
    }
}
