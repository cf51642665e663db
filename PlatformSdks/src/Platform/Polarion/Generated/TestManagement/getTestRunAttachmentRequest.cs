/*
 * Asks for one attachment of a test run, named by testRunUri and filename in Order 0 and 1 inside
 * a getTestRunAttachment wrapper element.
 */
namespace PlatformSdks.Platform.Polarion.Generated.TestManagement {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;


    [MessageContractAttribute(WrapperName="getTestRunAttachment", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    [DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class getTestRunAttachmentRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=0)]
        public string testRunUri;
        
        /// <summary>
        /// This field is filename, all lowercase, while the delete requests use fileName; each
        /// element name comes from its own field, so this spelling is what goes on the wire.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=1)]
        public string filename;
        
        public getTestRunAttachmentRequest() {
        }
        
        public getTestRunAttachmentRequest(string testRunUri, string filename) {
            this.testRunUri = testRunUri;
            this.filename = filename;
        }
    }
}
