namespace PlatformSdks.Platform.Polarion.Generated.Tracker {
    using System.Diagnostics;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="generateHistory", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl")]
    public partial class generateHistoryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string workitemURI;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("ignoredFields")]
        public string[] ignoredFields;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("fieldOrder")]
        public string[] fieldOrder;
        
        public generateHistoryRequest() {
        }
        
        public generateHistoryRequest(string workitemURI, string[] ignoredFields, string[] fieldOrder) {
            this.workitemURI = workitemURI;
            this.ignoredFields = ignoredFields;
            this.fieldOrder = fieldOrder;
        }
    }
}
