/*
 * Holds the boolean answer from the wrapped response of the instance-deletion permission check in
 * one body member.
 */
namespace PlatformSdks.Platform.Polarion.Generated.Security {
    using System.ServiceModel;
    
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="canDeleteInstanceResponse", WrapperNamespace="http://ws.polarion.com/SecurityWebService-impl", IsWrapped=true)]
    public partial class canDeleteInstanceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/SecurityWebService-impl", Order=0)]
        public bool canDeleteInstanceReturn;
        
        /// <summary>
        /// Leaves canDeleteInstanceReturn at its default of false, so an unset response reads as
        /// not permitted.
        /// </summary>
        public canDeleteInstanceResponse() {
        }
        
        /// <summary>
        /// For example new canDeleteInstanceResponse(true) reads back true.
        /// </summary>
        public canDeleteInstanceResponse(bool canDeleteInstanceReturn) {
            this.canDeleteInstanceReturn = canDeleteInstanceReturn;
        }
    }
}
