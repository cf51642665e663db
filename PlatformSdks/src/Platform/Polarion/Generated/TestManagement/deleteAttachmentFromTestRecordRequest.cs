/*
 * Holds the three values of a deleteAttachmentFromTestRecord call so WCF can write them, in Order
 * 0 to 2, inside one deleteAttachmentFromTestRecord wrapper element for the test management
 * service.
 */
namespace PlatformSdks.Platform.Polarion.Generated.TestManagement {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;


    [MessageContractAttribute(WrapperName="deleteAttachmentFromTestRecord", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    [DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class deleteAttachmentFromTestRecordRequest {
        
        /// <summary>
        /// No Name is set on these body members, so each field name is also its XML element name;
        /// renaming a field or changing an Order value changes the message the server receives.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=0)]
        public string testRunUri;
        
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=1)]
        public int index;
        
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=2)]
        public string fileName;
        
        public deleteAttachmentFromTestRecordRequest() {
        }
        
        /// <summary>
        /// Example: ("uri", 2, "log.txt") yields testRunUri, index and fileName elements in that
        /// order, holding those values.
        /// </summary>
        public deleteAttachmentFromTestRecordRequest(string testRunUri, int index, string fileName) {
            this.testRunUri = testRunUri;
            this.index = index;
            this.fileName = fileName;
        }
    }
}
