namespace PlatformSdks.Platform.Polarion.Generated.Tracker {
    using System.Diagnostics;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getAllEnumOptionsForKeyResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl")]
    public partial class getAllEnumOptionsForKeyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("getAllEnumOptionsForKeyReturn")]
        public EnumOption[] getAllEnumOptionsForKeyReturn;
        
        public getAllEnumOptionsForKeyResponse() {
        }
        
        public getAllEnumOptionsForKeyResponse(EnumOption[] getAllEnumOptionsForKeyReturn) {
            this.getAllEnumOptionsForKeyReturn = getAllEnumOptionsForKeyReturn;
        }
    }
}
