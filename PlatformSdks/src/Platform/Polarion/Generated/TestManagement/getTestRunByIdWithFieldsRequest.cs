/*
 * Looks up a test run by project and id like getTestRunByIdRequest, adding a keys string array;
 * all three are sent in Order 0 to 2 inside a getTestRunByIdWithFields wrapper element.
 */
namespace PlatformSdks.Platform.Polarion.Generated.TestManagement {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;


    [MessageContractAttribute(WrapperName="getTestRunByIdWithFields", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    [DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class getTestRunByIdWithFieldsRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=0)]
        public string project;
        
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=1)]
        public string id;
        
        /// <summary>
        /// Under XmlSerializer each key becomes its own keys element directly after id, with no
        /// enclosing list; two keys give two keys elements, in array order.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=2)]
        [XmlElementAttribute("keys")]
        public string[] keys;
        
        public getTestRunByIdWithFieldsRequest() {
        }
        
        /// <summary>
        /// Stores the keys array reference, so edits to that array before sending change what is
        /// sent.
        /// </summary>
        public getTestRunByIdWithFieldsRequest(string project, string id, string[] keys) {
            this.project = project;
            this.id = id;
            this.keys = keys;
        }
    }
}
