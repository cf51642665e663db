namespace PlatformSdks.Platform.Polarion.Generated.Builder {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    public partial class BuilderWebServiceClient : System.ServiceModel.ClientBase<BuilderWebService>, BuilderWebService {
        
        public BuilderWebServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
    }
}
