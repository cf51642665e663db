/*
 * Asks for the test records of one test case within one test run, sending testRunUri then
 * testCaseUri inside a getTestCaseRecords wrapper element.
 */
namespace PlatformSdks.Platform.Polarion.Generated.TestManagement {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;


    [MessageContractAttribute(WrapperName="getTestCaseRecords", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    [DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class getTestCaseRecordsRequest {
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=0)]
        public string testRunUri;

        /// <summary>
        /// Both values are URI strings, so passing them to the constructor in the wrong order still
        /// compiles but sends them swapped.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=1)]
        public string testCaseUri;
        
        public getTestCaseRecordsRequest() {
        }
        
        public getTestCaseRecordsRequest(string testRunUri, string testCaseUri) {
            this.testRunUri = testRunUri;
            this.testCaseUri = testCaseUri;
        }
    }
}
