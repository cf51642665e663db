namespace PlatformSdks.Platform.Polarion.Generated.Tracker
{
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="addAssigneeResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class addAssigneeResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public bool addAssigneeReturn;
        
        public addAssigneeResponse()
        {
        }
        
        public addAssigneeResponse(bool addAssigneeReturn)
        {
            this.addAssigneeReturn = addAssigneeReturn;
        }
    }
}
