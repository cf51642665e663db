namespace PlatformSdks.Platform.Polarion.Generated.Project {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getContainedGroups", WrapperNamespace="http://ws.polarion.com/ProjectWebService-impl", IsWrapped=true)]
    public partial class getContainedGroupsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/ProjectWebService-impl", Order=0)]
        public string projectGroupURI;
        
        public getContainedGroupsRequest() {
        }
        
        public getContainedGroupsRequest(string projectGroupURI) {
            this.projectGroupURI = projectGroupURI;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getContainedGroupsResponse", WrapperNamespace="http://ws.polarion.com/ProjectWebService-impl", IsWrapped=true)]
    public partial class getContainedGroupsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/ProjectWebService-impl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("getContainedGroupsReturn")]
        public ProjectGroup[] getContainedGroupsReturn;
        
        public getContainedGroupsResponse() {
        }
        
        public getContainedGroupsResponse(ProjectGroup[] getContainedGroupsReturn) {
            this.getContainedGroupsReturn = getContainedGroupsReturn;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getContainedProjects", WrapperNamespace="http://ws.polarion.com/ProjectWebService-impl", IsWrapped=true)]
    public partial class getContainedProjectsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/ProjectWebService-impl", Order=0)]
        public string projectGroupURI;
        
        public getContainedProjectsRequest() {
        }
        
        public getContainedProjectsRequest(string projectGroupURI) {
            this.projectGroupURI = projectGroupURI;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getContainedProjectsResponse", WrapperNamespace="http://ws.polarion.com/ProjectWebService-impl", IsWrapped=true)]
    public partial class getContainedProjectsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/ProjectWebService-impl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("getContainedProjectsReturn")]
        public Project[] getContainedProjectsReturn;
        
        public getContainedProjectsResponse() {
        }
        
        public getContainedProjectsResponse(Project[] getContainedProjectsReturn) {
            this.getContainedProjectsReturn = getContainedProjectsReturn;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getProject", WrapperNamespace="http://ws.polarion.com/ProjectWebService-impl", IsWrapped=true)]
    public partial class getProjectRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/ProjectWebService-impl", Order=0)]
        public string projectID;
        
        public getProjectRequest() {
        }
        
        public getProjectRequest(string projectID) {
            this.projectID = projectID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getProjectResponse", WrapperNamespace="http://ws.polarion.com/ProjectWebService-impl", IsWrapped=true)]
    public partial class getProjectResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/ProjectWebService-impl", Order=0)]
        public Project getProjectReturn;
        
        public getProjectResponse() {
        }
        
        public getProjectResponse(Project getProjectReturn) {
            this.getProjectReturn = getProjectReturn;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getProjectUsers", WrapperNamespace="http://ws.polarion.com/ProjectWebService-impl", IsWrapped=true)]
    public partial class getProjectUsersRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/ProjectWebService-impl", Order=0)]
        public string projectID;
        
        public getProjectUsersRequest() {
        }
        
        public getProjectUsersRequest(string projectID) {
            this.projectID = projectID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getProjectUsersResponse", WrapperNamespace="http://ws.polarion.com/ProjectWebService-impl", IsWrapped=true)]
    public partial class getProjectUsersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/ProjectWebService-impl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("getProjectUsersReturn")]
        public User[] getProjectUsersReturn;
        
        public getProjectUsersResponse() {
        }
        
        public getProjectUsersResponse(User[] getProjectUsersReturn) {
            this.getProjectUsersReturn = getProjectUsersReturn;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getUser", WrapperNamespace="http://ws.polarion.com/ProjectWebService-impl", IsWrapped=true)]
    public partial class getUserRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/ProjectWebService-impl", Order=0)]
        public string userID;
        
        public getUserRequest() {
        }
        
        public getUserRequest(string userID) {
            this.userID = userID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getUserResponse", WrapperNamespace="http://ws.polarion.com/ProjectWebService-impl", IsWrapped=true)]
    public partial class getUserResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/ProjectWebService-impl", Order=0)]
        public User getUserReturn;
        
        public getUserResponse() {
        }
        
        public getUserResponse(User getUserReturn) {
            this.getUserReturn = getUserReturn;
        }
    }
}
