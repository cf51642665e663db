/*
 * Carries the uri and key arguments of the key-removal permission check as a wrapped message body,
 * so WCF writes uri and then key inside one wrapper element named by the contract.
 */
namespace PlatformSdks.Platform.Polarion.Generated.Security {
    using System.ServiceModel;
    
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="canRemoveElementFromKey", WrapperNamespace="http://ws.polarion.com/SecurityWebService-impl", IsWrapped=true)]
    public partial class canRemoveElementFromKeyRequest {
        
        /// <summary>
        /// Order=0 and Order=1 decide that uri is written before key.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/SecurityWebService-impl", Order=0)]
        public string uri;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/SecurityWebService-impl", Order=1)]
        public string key;
        
        /// <summary>
        /// Leaves uri and key null until they are assigned.
        /// </summary>
        public canRemoveElementFromKeyRequest() {
        }
        
        /// <summary>
        /// Positional mapping: new canRemoveElementFromKeyRequest("u", "k") sets uri to "u" and key
        /// to "k".
        /// </summary>
        public canRemoveElementFromKeyRequest(string uri, string key) {
            this.uri = uri;
            this.key = key;
        }
    }
}
