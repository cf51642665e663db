/*
 * Receives the test records for one test case in a test run as a TestRecord array from the
 * getTestCaseRecordsResponse wrapper element.
 */
namespace PlatformSdks.Platform.Polarion.Generated.TestManagement {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;


    [MessageContractAttribute(WrapperName="getTestCaseRecordsResponse", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    [DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class getTestCaseRecordsResponse {
        
        /// <summary>
        /// Each record is a separate getTestCaseRecordsReturn element under XmlSerializer, with no
        /// enclosing list, and the records land in the array in the order they appear;
        /// executeTestRequest sends the same TestRecord type.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=0)]
        [XmlElementAttribute("getTestCaseRecordsReturn")]
        public PlatformSdks.Platform.Polarion.Generated.TestManagement.TestRecord[] getTestCaseRecordsReturn;
        
        public getTestCaseRecordsResponse() {
        }

        /// <summary>
        /// Keeps the array reference as passed.
        /// </summary>
        public getTestCaseRecordsResponse(PlatformSdks.Platform.Polarion.Generated.TestManagement.TestRecord[] getTestCaseRecordsReturn) {
            this.getTestCaseRecordsReturn = getTestCaseRecordsReturn;
        }
    }
}
