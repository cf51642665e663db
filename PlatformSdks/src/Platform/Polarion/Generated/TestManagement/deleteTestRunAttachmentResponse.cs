/*
 * Models the reply to deleteTestRunAttachment; having no body members, the reply is an empty
 * deleteTestRunAttachmentResponse wrapper element with no data.
 */
namespace PlatformSdks.Platform.Polarion.Generated.TestManagement {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;


    [MessageContractAttribute(WrapperName="deleteTestRunAttachmentResponse", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    [DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class deleteTestRunAttachmentResponse {
        
        /// <summary>
        /// Lets the serializer create the instance when reading the reply.
        /// </summary>
        public deleteTestRunAttachmentResponse() {
        }
    }
}
