/*
 * Asks for the test run custom field types of one project, sending only projectID inside a
 * getDefinedTestRunCustomFieldTypes wrapper element.
 */
namespace PlatformSdks.Platform.Polarion.Generated.TestManagement {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;


    [MessageContractAttribute(WrapperName="getDefinedTestRunCustomFieldTypes", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    [DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class getDefinedTestRunCustomFieldTypesRequest {
        
        /// <summary>
        /// Same single projectID element as the keys request; only the wrapper name differs between
        /// the two messages.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=0)]
        public string projectID;
        
        public getDefinedTestRunCustomFieldTypesRequest() {
        }
        
        public getDefinedTestRunCustomFieldTypesRequest(string projectID) {
            this.projectID = projectID;
        }
    }
}
