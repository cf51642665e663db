/*
 * Receives one ParametersLibrary object, the reply to getTestParametersLibrary, from the
 * getTestParametersLibraryResponse wrapper element.
 */
namespace PlatformSdks.Platform.Polarion.Generated.TestManagement {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;


    [MessageContractAttribute(WrapperName="getTestParametersLibraryResponse", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    [DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class getTestParametersLibraryResponse {
        
        /// <summary>
        /// A single object rather than an array, read from the element named
        /// getTestParametersLibraryReturn after this field, so renaming the field changes which
        /// element is read.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=0)]
        public PlatformSdks.Platform.Polarion.Generated.TestManagement.ParametersLibrary getTestParametersLibraryReturn;
        
        /// <summary>
        /// Leaves the field null until the serializer assigns it.
        /// </summary>
        public getTestParametersLibraryResponse() {
        }
        
        /// <summary>
        /// Stores the passed ParametersLibrary reference without copying it.
        /// </summary>
        public getTestParametersLibraryResponse(PlatformSdks.Platform.Polarion.Generated.TestManagement.ParametersLibrary getTestParametersLibraryReturn) {
            this.getTestParametersLibraryReturn = getTestParametersLibraryReturn;
        }
    }
}
