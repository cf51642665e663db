namespace PlatformSdks.Platform.Polarion.Generated.Builder {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.polarion.com/BuilderWebService", ConfigurationName="BuilderWebService")]
    public interface BuilderWebService {
    }
}
