/*
 * Receives the test run custom field types of a project as a CustomFieldType array read from the
 * getDefinedTestRunCustomFieldTypesResponse wrapper element.
 */
namespace PlatformSdks.Platform.Polarion.Generated.TestManagement {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;


    [MessageContractAttribute(WrapperName="getDefinedTestRunCustomFieldTypesResponse", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    [DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class getDefinedTestRunCustomFieldTypesResponse {
        
        /// <summary>
        /// Under XmlSerializer each type arrives as its own getDefinedTestRunCustomFieldTypesReturn
        /// element with no list wrapper, and the elements fill this array in the order they appear.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=0)]
        [XmlElementAttribute("getDefinedTestRunCustomFieldTypesReturn")]
        public PlatformSdks.Platform.Polarion.Generated.TestManagement.CustomFieldType[] getDefinedTestRunCustomFieldTypesReturn;
        
        public getDefinedTestRunCustomFieldTypesResponse() {
        }
        
        /// <summary>
        /// Keeps the passed array reference; this plural response holds an array, while the
        /// singular getDefinedTestRunCustomFieldTypeResponse holds one CustomFieldType.
        /// </summary>
        public getDefinedTestRunCustomFieldTypesResponse(PlatformSdks.Platform.Polarion.Generated.TestManagement.CustomFieldType[] getDefinedTestRunCustomFieldTypesReturn) {
            this.getDefinedTestRunCustomFieldTypesReturn = getDefinedTestRunCustomFieldTypesReturn;
        }
    }
}
