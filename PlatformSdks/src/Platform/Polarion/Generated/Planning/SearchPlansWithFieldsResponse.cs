namespace PlatformSdks.Platform.Polarion.Generated.Planning {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchPlansWithFieldsResponse", WrapperNamespace="http://ws.polarion.com/PlanningWebService-impl", IsWrapped=true)]
    public class searchPlansWithFieldsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/PlanningWebService-impl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("searchPlansWithFieldsReturn")]
        public Plan[] searchPlansWithFieldsReturn;
        
        public searchPlansWithFieldsResponse() {
        }
        
        public searchPlansWithFieldsResponse(Plan[] searchPlansWithFieldsReturn) {
            this.searchPlansWithFieldsReturn = searchPlansWithFieldsReturn;
        }
    }
}
