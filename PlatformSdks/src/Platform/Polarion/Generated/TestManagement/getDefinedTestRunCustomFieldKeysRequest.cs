/*
 * Asks for the custom field keys defined for test runs in one project, sending only the projectID
 * string inside a getDefinedTestRunCustomFieldKeys wrapper element.
 */
namespace PlatformSdks.Platform.Polarion.Generated.TestManagement {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;


    [MessageContractAttribute(WrapperName="getDefinedTestRunCustomFieldKeys", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    [DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class getDefinedTestRunCustomFieldKeysRequest {
        
        /// <summary>
        /// The element name is projectID exactly as the field is spelled, while the
        /// getTestParametersLibrary request spells its field projectId.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=0)]
        public string projectID;
        
        public getDefinedTestRunCustomFieldKeysRequest() {
        }
        
        public getDefinedTestRunCustomFieldKeysRequest(string projectID) {
            this.projectID = projectID;
        }
    }
}
