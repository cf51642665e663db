/*
 * Sends a test run URI together with an array of TestRecord objects in one executeTest wrapper
 * element, Order 0 then Order 1.
 */
namespace PlatformSdks.Platform.Polarion.Generated.TestManagement {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;


    [MessageContractAttribute(WrapperName="executeTest", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    [DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class executeTestRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=0)]
        public string testRunUri;
        
        /// <summary>
        /// Under XmlSerializer the XmlElement attribute writes each array item as its own
        /// testRecords element directly in the wrapper, with no enclosing list element; three
        /// records give three sibling testRecords elements.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=1)]
        [XmlElementAttribute("testRecords")]
        public PlatformSdks.Platform.Polarion.Generated.TestManagement.TestRecord[] testRecords;
        
        public executeTestRequest() {
        }
        
        /// <summary>
        /// Stores the array reference as passed, so changes to the caller's array before sending
        /// show up in the message.
        /// </summary>
        public executeTestRequest(string testRunUri, PlatformSdks.Platform.Polarion.Generated.TestManagement.TestRecord[] testRecords) {
            this.testRunUri = testRunUri;
            this.testRecords = testRecords;
        }
    }
}
