/*
 * Receives one TestRunAttachment object from the getTestRunAttachmentResponse wrapper element, in
 * reply to a request naming a test run URI and a file name.
 */
namespace PlatformSdks.Platform.Polarion.Generated.TestManagement {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;


    [MessageContractAttribute(WrapperName="getTestRunAttachmentResponse", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    [DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class getTestRunAttachmentResponse {
        
        /// <summary>
        /// A single object read from the getTestRunAttachmentReturn element, named after the field;
        /// the plural response carries an array of the same TestRunAttachment type.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=0)]
        public PlatformSdks.Platform.Polarion.Generated.TestManagement.TestRunAttachment getTestRunAttachmentReturn;
        
        public getTestRunAttachmentResponse() {
        }
        
        /// <summary>
        /// Stores the reference as passed.
        /// </summary>
        public getTestRunAttachmentResponse(PlatformSdks.Platform.Polarion.Generated.TestManagement.TestRunAttachment getTestRunAttachmentReturn) {
            this.getTestRunAttachmentReturn = getTestRunAttachmentReturn;
        }
    }
}
