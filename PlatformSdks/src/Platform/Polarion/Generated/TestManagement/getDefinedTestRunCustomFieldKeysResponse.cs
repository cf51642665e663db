/*
 * Receives the test run custom field keys as a string array read from the
 * getDefinedTestRunCustomFieldKeysResponse wrapper element.
 */
namespace PlatformSdks.Platform.Polarion.Generated.TestManagement {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;


    [MessageContractAttribute(WrapperName="getDefinedTestRunCustomFieldKeysResponse", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    [DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class getDefinedTestRunCustomFieldKeysResponse {
        
        /// <summary>
        /// Each key arrives as its own getDefinedTestRunCustomFieldKeysReturn element; under
        /// XmlSerializer they are collected into this array in document order, so two elements give
        /// a two-item array.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=0)]
        [XmlElementAttribute("getDefinedTestRunCustomFieldKeysReturn")]
        public string[] getDefinedTestRunCustomFieldKeysReturn;
        
        /// <summary>
        /// Used when reading the reply; the array stays null until the serializer assigns it.
        /// </summary>
        public getDefinedTestRunCustomFieldKeysResponse() {
        }
        
        public getDefinedTestRunCustomFieldKeysResponse(string[] getDefinedTestRunCustomFieldKeysReturn) {
            this.getDefinedTestRunCustomFieldKeysReturn = getDefinedTestRunCustomFieldKeysReturn;
        }
    }
}
