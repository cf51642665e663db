/*
 * Asks for the type of one test run custom field, naming the project and the field key, in Order 0
 * and 1 inside a getDefinedTestRunCustomFieldType wrapper element.
 */
namespace PlatformSdks.Platform.Polarion.Generated.TestManagement {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;


    [MessageContractAttribute(WrapperName="getDefinedTestRunCustomFieldType", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    [DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class getDefinedTestRunCustomFieldTypeRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=0)]
        public string projectID;
        
        /// <summary>
        /// key is written after projectID because of its Order value; the element name key comes
        /// straight from the field name.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=1)]
        public string key;
        
        public getDefinedTestRunCustomFieldTypeRequest() {
        }
        
        /// <summary>
        /// Example: ("projA", "env") sets projectID to projA and key to env.
        /// </summary>
        public getDefinedTestRunCustomFieldTypeRequest(string projectID, string key) {
            this.projectID = projectID;
            this.key = key;
        }
    }
}
