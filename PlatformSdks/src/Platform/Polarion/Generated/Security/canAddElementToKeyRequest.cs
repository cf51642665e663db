/*
 * Carries the two string arguments of the key-addition permission check as a wrapped message body,
 * so WCF writes uri and then key inside one wrapper element named by the contract.
 */
namespace PlatformSdks.Platform.Polarion.Generated.Security {
    using System.ServiceModel;
    
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="canAddElementToKey", WrapperNamespace="http://ws.polarion.com/SecurityWebService-impl", IsWrapped=true)]
    public partial class canAddElementToKeyRequest {
        
        /// <summary>
        /// Order=0 and Order=1 fix the sequence in which the body members are written, uri before
        /// key.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/SecurityWebService-impl", Order=0)]
        public string uri;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/SecurityWebService-impl", Order=1)]
        public string key;
        
        /// <summary>
        /// Leaves uri and key null until they are assigned.
        /// </summary>
        public canAddElementToKeyRequest() {
        }
        
        public canAddElementToKeyRequest(string uri, string key) {
            this.uri = uri;
            this.key = key;
        }
    }
}
