/*
 * Asks for the test parameters library of one project, sending projectId alone inside a
 * getTestParametersLibrary wrapper element.
 */
namespace PlatformSdks.Platform.Polarion.Generated.TestManagement {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;


    [MessageContractAttribute(WrapperName="getTestParametersLibrary", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    [DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class getTestParametersLibraryRequest {
        
        /// <summary>
        /// The element name is projectId with a lowercase d, taken from the field name; XML names
        /// are case sensitive, so renaming it to projectID would change the message.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=0)]
        public string projectId;
        
        public getTestParametersLibraryRequest() {
        }
        
        public getTestParametersLibraryRequest(string projectId) {
            this.projectId = projectId;
        }
    }
}
