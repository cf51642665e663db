/*
 * Models the reply to executeTest; it has no body members, so the reply is an empty
 * executeTestResponse wrapper element.
 */
namespace PlatformSdks.Platform.Polarion.Generated.TestManagement {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;


    [MessageContractAttribute(WrapperName="executeTestResponse", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    [DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class executeTestResponse {
        
        /// <summary>
        /// Lets the serializer create the instance when reading the reply.
        /// </summary>
        public executeTestResponse() {
        }
    }
}
