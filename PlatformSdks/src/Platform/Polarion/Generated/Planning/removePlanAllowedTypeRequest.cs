namespace PlatformSdks.Platform.Polarion.Generated.Planning {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removePlanAllowedType", WrapperNamespace="http://ws.polarion.com/PlanningWebService-impl", IsWrapped=true)]
    public class removePlanAllowedTypeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/PlanningWebService-impl", Order=0)]
        public string uri;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/PlanningWebService-impl", Order=1)]
        public EnumOptionId workItemType;
        
        public removePlanAllowedTypeRequest() {
        }
        
        public removePlanAllowedTypeRequest(string uri, EnumOptionId workItemType) {
            this.uri = uri;
            this.workItemType = workItemType;
        }
    }
}
