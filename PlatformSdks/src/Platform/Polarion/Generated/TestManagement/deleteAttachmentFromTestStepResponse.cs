/*
 * Models the reply to deleteAttachmentFromTestStep; with no body members the reply is an empty
 * deleteAttachmentFromTestStepResponse wrapper element and carries no data.
 */
namespace PlatformSdks.Platform.Polarion.Generated.TestManagement {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;


    [MessageContractAttribute(WrapperName="deleteAttachmentFromTestStepResponse", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    [DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class deleteAttachmentFromTestStepResponse {
        
        /// <summary>
        /// Lets the serializer create the instance when reading the reply.
        /// </summary>
        public deleteAttachmentFromTestStepResponse() {
        }
    }
}
