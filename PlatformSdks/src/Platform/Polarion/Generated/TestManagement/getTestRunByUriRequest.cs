/*
 * Looks up a test run by its uri alone, sending one uri string inside a getTestRunByUri wrapper
 * element.
 */
namespace PlatformSdks.Platform.Polarion.Generated.TestManagement {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;


    [MessageContractAttribute(WrapperName="getTestRunByUri", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    [DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class getTestRunByUriRequest {
        
        /// <summary>
        /// The element name uri comes from the field name; the by-id requests send project and id
        /// instead.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=0)]
        public string uri;
        
        public getTestRunByUriRequest() {
        }
        
        public getTestRunByUriRequest(string uri) {
            this.uri = uri;
        }
    }
}
