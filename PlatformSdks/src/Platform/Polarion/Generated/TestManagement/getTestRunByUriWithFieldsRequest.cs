/*
 * Looks up a test run by uri together with a keys string array, sending uri then keys in Order 0
 * and 1 inside a getTestRunByUriWithFields wrapper element.
 */
namespace PlatformSdks.Platform.Polarion.Generated.TestManagement {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;


    [MessageContractAttribute(WrapperName="getTestRunByUriWithFields", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    [DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class getTestRunByUriWithFieldsRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=0)]
        public string uri;
        
        /// <summary>
        /// Under XmlSerializer each key is written as a separate keys element after uri, with no
        /// enclosing list; an array of three keys gives three elements in array order.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=1)]
        [XmlElementAttribute("keys")]
        public string[] keys;
        
        public getTestRunByUriWithFieldsRequest() {
        }
        
        /// <summary>
        /// Stores the keys array reference as passed.
        /// </summary>
        public getTestRunByUriWithFieldsRequest(string uri, string[] keys) {
            this.uri = uri;
            this.keys = keys;
        }
    }
}
