/*
 * Receives one TestRun object from the getTestRunByIdWithFieldsResponse wrapper element, in reply
 * to a lookup by project, id and keys.
 */
namespace PlatformSdks.Platform.Polarion.Generated.TestManagement {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;


    [MessageContractAttribute(WrapperName="getTestRunByIdWithFieldsResponse", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    [DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class getTestRunByIdWithFieldsResponse {
        
        /// <summary>
        /// Same TestRun type as getTestRunByIdResponse, but read from the element
        /// getTestRunByIdWithFieldsReturn, named after this field.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=0)]
        public PlatformSdks.Platform.Polarion.Generated.TestManagement.TestRun getTestRunByIdWithFieldsReturn;
        
        public getTestRunByIdWithFieldsResponse() {
        }
        
        /// <summary>
        /// Stores the TestRun reference as passed.
        /// </summary>
        public getTestRunByIdWithFieldsResponse(PlatformSdks.Platform.Polarion.Generated.TestManagement.TestRun getTestRunByIdWithFieldsReturn) {
            this.getTestRunByIdWithFieldsReturn = getTestRunByIdWithFieldsReturn;
        }
    }
}
