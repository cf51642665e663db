/*
 * Receives one TestRun object from the getTestRunByIdResponse wrapper element as the reply to a
 * lookup by project and id.
 */
namespace PlatformSdks.Platform.Polarion.Generated.TestManagement {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;


    [MessageContractAttribute(WrapperName="getTestRunByIdResponse", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    [DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class getTestRunByIdResponse {
        
        /// <summary>
        /// Read from the getTestRunByIdReturn element, named after this field; it is a single
        /// TestRun, so no XmlElement attribute is needed.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=0)]
        public PlatformSdks.Platform.Polarion.Generated.TestManagement.TestRun getTestRunByIdReturn;
        
        public getTestRunByIdResponse() {
        }
        
        /// <summary>
        /// Stores the TestRun reference as passed.
        /// </summary>
        public getTestRunByIdResponse(PlatformSdks.Platform.Polarion.Generated.TestManagement.TestRun getTestRunByIdReturn) {
            this.getTestRunByIdReturn = getTestRunByIdReturn;
        }
    }
}
