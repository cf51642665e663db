namespace PlatformSdks.Platform.Polarion.Generated.Planning {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPlanStatistics", WrapperNamespace="http://ws.polarion.com/PlanningWebService-impl", IsWrapped=true)]
    public class getPlanStatisticsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/PlanningWebService-impl", Order=0)]
        public string uri;
        
        public getPlanStatisticsRequest() {
        }
        
        public getPlanStatisticsRequest(string uri) {
            this.uri = uri;
        }
    }
}
