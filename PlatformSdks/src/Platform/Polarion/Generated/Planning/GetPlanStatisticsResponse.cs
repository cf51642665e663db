namespace PlatformSdks.Platform.Polarion.Generated.Planning {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPlanStatisticsResponse", WrapperNamespace="http://ws.polarion.com/PlanningWebService-impl", IsWrapped=true)]
    public class getPlanStatisticsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/PlanningWebService-impl", Order=0)]
        public PlanStatistics getPlanStatisticsReturn;
        
        public getPlanStatisticsResponse() {
        }
        
        public getPlanStatisticsResponse(PlanStatistics getPlanStatisticsReturn) {
            this.getPlanStatisticsReturn = getPlanStatisticsReturn;
        }
    }
}
