/*
 * Carries the prototype and project identifier for the instance-creation permission check as a
 * wrapped message body, written prototype first and projectId second as the Order values require.
 */
namespace PlatformSdks.Platform.Polarion.Generated.Security {
    using System.ServiceModel;
    
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="canCreateInstances", WrapperNamespace="http://ws.polarion.com/SecurityWebService-impl", IsWrapped=true)]
    public partial class canCreateInstancesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/SecurityWebService-impl", Order=0)]
        public string prototype;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/SecurityWebService-impl", Order=1)]
        public string projectId;
        
        public canCreateInstancesRequest() {
        }
        
        /// <summary>
        /// Arguments map by position: new canCreateInstancesRequest("X", "P") sets prototype to "X"
        /// and projectId to "P", so swapping them sends each value under the other element.
        /// </summary>
        public canCreateInstancesRequest(string prototype, string projectId) {
            this.prototype = prototype;
            this.projectId = projectId;
        }
    }
}
