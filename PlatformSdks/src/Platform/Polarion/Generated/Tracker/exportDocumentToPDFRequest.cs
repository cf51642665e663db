namespace PlatformSdks.Platform.Polarion.Generated.Tracker {
    using System.Diagnostics;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="exportDocumentToPDF", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl")]
    public partial class exportDocumentToPDFRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string uri;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public PdfProperties exportPdfProperties;
        
        public exportDocumentToPDFRequest() {
        }
        
        public exportDocumentToPDFRequest(string uri, PdfProperties exportPdfProperties) {
            this.uri = uri;
            this.exportPdfProperties = exportPdfProperties;
        }
    }
}
