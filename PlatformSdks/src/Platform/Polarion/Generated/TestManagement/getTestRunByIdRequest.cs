/*
 * Looks up a test run by project and id, sending both strings in Order 0 and 1 inside a
 * getTestRunById wrapper element; getTestRunByUriRequest identifies a run by a single uri instead.
 */
namespace PlatformSdks.Platform.Polarion.Generated.TestManagement {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;


    [MessageContractAttribute(WrapperName="getTestRunById", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    [DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class getTestRunByIdRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=0)]
        public string project;
        
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=1)]
        public string id;
        
        public getTestRunByIdRequest() {
        }
        
        /// <summary>
        /// Example: ("p", "r1") sends a project element holding p followed by an id element holding
        /// r1.
        /// </summary>
        public getTestRunByIdRequest(string project, string id) {
            this.project = project;
            this.id = id;
        }
    }
}
