/*
 * Receives the attachments of a test run as a TestRunAttachment array from the
 * getTestRunAttachmentsResponse wrapper element.
 */
namespace PlatformSdks.Platform.Polarion.Generated.TestManagement {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;


    [MessageContractAttribute(WrapperName="getTestRunAttachmentsResponse", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    [DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class getTestRunAttachmentsResponse {
        
        /// <summary>
        /// Under XmlSerializer each attachment is its own getTestRunAttachmentsReturn element with
        /// no enclosing list; a reply with four such elements fills a four-item array in document
        /// order.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=0)]
        [XmlElementAttribute("getTestRunAttachmentsReturn")]
        public PlatformSdks.Platform.Polarion.Generated.TestManagement.TestRunAttachment[] getTestRunAttachmentsReturn;
        
        public getTestRunAttachmentsResponse() {
        }
        
        /// <summary>
        /// Keeps the array reference as passed.
        /// </summary>
        public getTestRunAttachmentsResponse(PlatformSdks.Platform.Polarion.Generated.TestManagement.TestRunAttachment[] getTestRunAttachmentsReturn) {
            this.getTestRunAttachmentsReturn = getTestRunAttachmentsReturn;
        }
    }
}
