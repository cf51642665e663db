namespace PlatformSdks.Platform.Polarion.Generated.Planning {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deletePlans", WrapperNamespace="http://ws.polarion.com/PlanningWebService-impl", IsWrapped=true)]
    public class deletePlansRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/PlanningWebService-impl", Order=0)]
        public string projectId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/PlanningWebService-impl", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("ids")]
        public string[] ids;
        
        public deletePlansRequest() {
        }
        
        public deletePlansRequest(string projectId, string[] ids) {
            this.projectId = projectId;
            this.ids = ids;
        }
    }
}
