namespace PlatformSdks.Platform.Polarion.Generated.Project {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    public partial class ProjectWebServiceClient : System.ServiceModel.ClientBase<ProjectWebService>, ProjectWebService {
        
        public ProjectWebServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getContainedGroupsResponse> ProjectWebService.getContainedGroupsAsync(getContainedGroupsRequest request) {
            return base.Channel.getContainedGroupsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getContainedGroupsResponse> getContainedGroupsAsync(string projectGroupURI) {
            getContainedGroupsRequest inValue = new getContainedGroupsRequest();
            inValue.projectGroupURI = projectGroupURI;
            return ((ProjectWebService)(this)).getContainedGroupsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getContainedProjectsResponse> ProjectWebService.getContainedProjectsAsync(getContainedProjectsRequest request) {
            return base.Channel.getContainedProjectsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getContainedProjectsResponse> getContainedProjectsAsync(string projectGroupURI) {
            getContainedProjectsRequest inValue = new getContainedProjectsRequest();
            inValue.projectGroupURI = projectGroupURI;
            return ((ProjectWebService)(this)).getContainedProjectsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getProjectResponse> ProjectWebService.getProjectAsync(getProjectRequest request) {
            return base.Channel.getProjectAsync(request);
        }
        
        public System.Threading.Tasks.Task<getProjectResponse> getProjectAsync(string projectID) {
            getProjectRequest inValue = new getProjectRequest();
            inValue.projectID = projectID;
            return ((ProjectWebService)(this)).getProjectAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getProjectUsersResponse> ProjectWebService.getProjectUsersAsync(getProjectUsersRequest request) {
            return base.Channel.getProjectUsersAsync(request);
        }
        
        public System.Threading.Tasks.Task<getProjectUsersResponse> getProjectUsersAsync(string projectID) {
            getProjectUsersRequest inValue = new getProjectUsersRequest();
            inValue.projectID = projectID;
            return ((ProjectWebService)(this)).getProjectUsersAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getUserResponse> ProjectWebService.getUserAsync(getUserRequest request) {
            return base.Channel.getUserAsync(request);
        }
        
        public System.Threading.Tasks.Task<getUserResponse> getUserAsync(string userID) {
            getUserRequest inValue = new getUserRequest();
            inValue.userID = userID;
            return ((ProjectWebService)(this)).getUserAsync(inValue);
        }
    }
}
