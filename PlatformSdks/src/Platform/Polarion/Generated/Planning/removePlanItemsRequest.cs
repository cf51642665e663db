namespace PlatformSdks.Platform.Polarion.Generated.Planning {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removePlanItems", WrapperNamespace="http://ws.polarion.com/PlanningWebService-impl", IsWrapped=true)]
    public class removePlanItemsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/PlanningWebService-impl", Order=0)]
        public string uri;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/PlanningWebService-impl", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("items")]
        public string[] items;
        
        public removePlanItemsRequest() {
        }
        
        public removePlanItemsRequest(string uri, string[] items) {
            this.uri = uri;
            this.items = items;
        }
    }
}
