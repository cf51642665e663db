/*
 * Asks for the attachments of one test run, sending only testRunUri inside a getTestRunAttachments
 * wrapper element.
 */
namespace PlatformSdks.Platform.Polarion.Generated.TestManagement {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;


    [MessageContractAttribute(WrapperName="getTestRunAttachments", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    [DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class getTestRunAttachmentsRequest {
        
        /// <summary>
        /// No file name is sent, unlike getTestRunAttachmentRequest; the run URI alone scopes this
        /// request.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=0)]
        public string testRunUri;
        
        public getTestRunAttachmentsRequest() {
        }
        
        public getTestRunAttachmentsRequest(string testRunUri) {
            this.testRunUri = testRunUri;
        }
    }
}
