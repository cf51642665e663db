/*
 * Receives the type of one test run custom field as a single CustomFieldType object from the
 * getDefinedTestRunCustomFieldTypeResponse wrapper element, the reply to a request naming a
 * project and a key.
 */
namespace PlatformSdks.Platform.Polarion.Generated.TestManagement {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;


    [MessageContractAttribute(WrapperName="getDefinedTestRunCustomFieldTypeResponse", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    [DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class getDefinedTestRunCustomFieldTypeResponse {
        
        /// <summary>
        /// A single object, not an array, so there is no XmlElement attribute; the element name is
        /// the field name getDefinedTestRunCustomFieldTypeReturn, and renaming the field breaks
        /// reading the reply.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=0)]
        public PlatformSdks.Platform.Polarion.Generated.TestManagement.CustomFieldType getDefinedTestRunCustomFieldTypeReturn;
        
        public getDefinedTestRunCustomFieldTypeResponse() {
        }
        
        /// <summary>
        /// Stores the given CustomFieldType reference as is, without copying it.
        /// </summary>
        public getDefinedTestRunCustomFieldTypeResponse(PlatformSdks.Platform.Polarion.Generated.TestManagement.CustomFieldType getDefinedTestRunCustomFieldTypeReturn) {
            this.getDefinedTestRunCustomFieldTypeReturn = getDefinedTestRunCustomFieldTypeReturn;
        }
    }
}
