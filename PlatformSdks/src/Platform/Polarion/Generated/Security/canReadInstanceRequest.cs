/*
 * Carries one string, uri, as the only member of the wrapped body for the instance-read permission
 * check.
 */
namespace PlatformSdks.Platform.Polarion.Generated.Security {
    using System.ServiceModel;
    
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="canReadInstance", WrapperNamespace="http://ws.polarion.com/SecurityWebService-impl", IsWrapped=true)]
    public partial class canReadInstanceRequest {
        
        /// <summary>
        /// Order=0 places uri as the first and only child of the wrapper element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/SecurityWebService-impl", Order=0)]
        public string uri;
        
        /// <summary>
        /// uri stays null after this constructor and must be set before the request is sent.
        /// </summary>
        public canReadInstanceRequest() {
        }
        
        public canReadInstanceRequest(string uri) {
            this.uri = uri;
        }
    }
}
