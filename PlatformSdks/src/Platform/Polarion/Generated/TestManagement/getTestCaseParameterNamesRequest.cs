/*
 * Asks for the parameter names of one test case, identified by testCaseUri, sent alone in a
 * getTestCaseParameterNames wrapper element.
 */
namespace PlatformSdks.Platform.Polarion.Generated.TestManagement {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;


    [MessageContractAttribute(WrapperName="getTestCaseParameterNames", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    [DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class getTestCaseParameterNamesRequest {
        
        /// <summary>
        /// This request identifies a test case rather than a test run; the element name testCaseUri
        /// is taken from the field name.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=0)]
        public string testCaseUri;
        
        public getTestCaseParameterNamesRequest() {
        }
        
        public getTestCaseParameterNamesRequest(string testCaseUri) {
            this.testCaseUri = testCaseUri;
        }
    }
}
