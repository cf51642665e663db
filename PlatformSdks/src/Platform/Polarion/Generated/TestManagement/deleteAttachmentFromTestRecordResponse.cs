/*
 * Models the reply to deleteAttachmentFromTestRecord; it has no body members, so the reply is just
 * an empty deleteAttachmentFromTestRecordResponse wrapper element and a successful return carries
 * no data.
 */
namespace PlatformSdks.Platform.Polarion.Generated.TestManagement {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;


    [MessageContractAttribute(WrapperName="deleteAttachmentFromTestRecordResponse", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    [DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class deleteAttachmentFromTestRecordResponse {
        
        /// <summary>
        /// The parameterless constructor lets the serializer create the instance when reading the
        /// reply.
        /// </summary>
        public deleteAttachmentFromTestRecordResponse() {
        }
    }
}
