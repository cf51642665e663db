namespace PlatformSdks.Platform.Polarion.Generated.Tracker {
    using System.Diagnostics;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getAllEnumOptionIdsForKeyResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl")]
    public partial class getAllEnumOptionIdsForKeyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("getAllEnumOptionIdsForKeyReturn")]
        public EnumOptionId[] getAllEnumOptionIdsForKeyReturn;
        
        public getAllEnumOptionIdsForKeyResponse() {
        }
        
        public getAllEnumOptionIdsForKeyResponse(EnumOptionId[] getAllEnumOptionIdsForKeyReturn) {
            this.getAllEnumOptionIdsForKeyReturn = getAllEnumOptionIdsForKeyReturn;
        }
    }
}
