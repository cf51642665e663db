/*
 * Packs a test run URI and a file name, in Order 0 then 1, into a deleteTestRunAttachment wrapper
 * element; unlike the test record and test step variants it has no index fields.
 */
namespace PlatformSdks.Platform.Polarion.Generated.TestManagement {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;


    [MessageContractAttribute(WrapperName="deleteTestRunAttachment", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    [DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class deleteTestRunAttachmentRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=0)]
        public string testRunUri;
        
        /// <summary>
        /// The element name fileName comes from the field name and must match in case exactly,
        /// because XML names are case sensitive.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=1)]
        public string fileName;
        
        public deleteTestRunAttachmentRequest() {
        }
        
        public deleteTestRunAttachmentRequest(string testRunUri, string fileName) {
            this.testRunUri = testRunUri;
            this.fileName = fileName;
        }
    }
}
