/*
 * Carries the uri and key arguments of the key-modification permission check as a wrapped message
 * body, with uri written before key as set by the Order values.
 */
namespace PlatformSdks.Platform.Polarion.Generated.Security {
    using System.ServiceModel;
    
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="canModifyKey", WrapperNamespace="http://ws.polarion.com/SecurityWebService-impl", IsWrapped=true)]
    public partial class canModifyKeyRequest {
        
        /// <summary>
        /// Order=0 here and Order=1 on key decide the element sequence inside the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/SecurityWebService-impl", Order=0)]
        public string uri;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/SecurityWebService-impl", Order=1)]
        public string key;
        
        public canModifyKeyRequest() {
        }
        
        /// <summary>
        /// Positional mapping: new canModifyKeyRequest("u", "k") sets uri to "u" and key to "k".
        /// </summary>
        public canModifyKeyRequest(string uri, string key) {
            this.uri = uri;
            this.key = key;
        }
    }
}
