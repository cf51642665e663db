namespace PlatformSdks.Platform.Polarion.Generated.Tracker {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createDocumentComment", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class createDocumentCommentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string documentURI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public Text text;
        
        public createDocumentCommentRequest() {
        }
        
        public createDocumentCommentRequest(string documentURI, Text text) {
            this.documentURI = documentURI;
            this.text = text;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createDocumentCommentResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class createDocumentCommentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string createDocumentCommentReturn;
        
        public createDocumentCommentResponse() {
        }
        
        public createDocumentCommentResponse(string createDocumentCommentReturn) {
            this.createDocumentCommentReturn = createDocumentCommentReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createDocumentCommentReferringWI", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class createDocumentCommentReferringWIRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string documentURI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string workItemURI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public Text text;
        
        public createDocumentCommentReferringWIRequest() {
        }
        
        public createDocumentCommentReferringWIRequest(string documentURI, string workItemURI, Text text) {
            this.documentURI = documentURI;
            this.workItemURI = workItemURI;
            this.text = text;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createDocumentCommentReferringWIResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class createDocumentCommentReferringWIResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string createDocumentCommentReferringWIReturn;
        
        public createDocumentCommentReferringWIResponse() {
        }
        
        public createDocumentCommentReferringWIResponse(string createDocumentCommentReferringWIReturn) {
            this.createDocumentCommentReferringWIReturn = createDocumentCommentReferringWIReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createDocumentCommentReply", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class createDocumentCommentReplyRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string parentURI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public Text text;
        
        public createDocumentCommentReplyRequest() {
        }
        
        public createDocumentCommentReplyRequest(string parentURI, Text text) {
            this.parentURI = parentURI;
            this.text = text;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createDocumentCommentReplyResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class createDocumentCommentReplyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string createDocumentCommentReplyReturn;
        
        public createDocumentCommentReplyResponse() {
        }
        
        public createDocumentCommentReplyResponse(string createDocumentCommentReplyReturn) {
            this.createDocumentCommentReplyReturn = createDocumentCommentReplyReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createFolder", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class createFolderRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string projectId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string parentName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public string name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=3)]
        public string title;
        
        public createFolderRequest() {
        }
        
        public createFolderRequest(string projectId, string parentName, string name, string title) {
            this.projectId = projectId;
            this.parentName = parentName;
            this.name = name;
            this.title = title;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createFolderResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class createFolderResponse {
        
        public createFolderResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createModule", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class createModuleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string projectId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string location;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public string moduleName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("allowedWITypes")]
        public EnumOptionId[] allowedWITypes;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=4)]
        public EnumOptionId structureLinkRole;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=5)]
        public bool parentToChild;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=6)]
        public string homePageContent;
        
        public createModuleRequest() {
        }
        
        public createModuleRequest(string projectId, string location, string moduleName, EnumOptionId[] allowedWITypes, EnumOptionId structureLinkRole, bool parentToChild, string homePageContent) {
            this.projectId = projectId;
            this.location = location;
            this.moduleName = moduleName;
            this.allowedWITypes = allowedWITypes;
            this.structureLinkRole = structureLinkRole;
            this.parentToChild = parentToChild;
            this.homePageContent = homePageContent;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createModuleResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class createModuleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string createModuleReturn;
        
        public createModuleResponse() {
        }
        
        public createModuleResponse(string createModuleReturn) {
            this.createModuleReturn = createModuleReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createWorkItem", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class createWorkItemRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public WorkItem content;
        
        public createWorkItemRequest() {
        }
        
        public createWorkItemRequest(WorkItem content) {
            this.content = content;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createWorkItemResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class createWorkItemResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string createWorkItemReturn;
        
        public createWorkItemResponse() {
        }
        
        public createWorkItemResponse(string createWorkItemReturn) {
            this.createWorkItemReturn = createWorkItemReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createWorkItemInModule", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class createWorkItemInModuleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string moduleURI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string parentWorkItemURI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public WorkItem workItem;
        
        public createWorkItemInModuleRequest() {
        }
        
        public createWorkItemInModuleRequest(string moduleURI, string parentWorkItemURI, WorkItem workItem) {
            this.moduleURI = moduleURI;
            this.parentWorkItemURI = parentWorkItemURI;
            this.workItem = workItem;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createWorkItemInModuleResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class createWorkItemInModuleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string createWorkItemInModuleReturn;
        
        public createWorkItemInModuleResponse() {
        }
        
        public createWorkItemInModuleResponse(string createWorkItemInModuleReturn) {
            this.createWorkItemInModuleReturn = createWorkItemInModuleReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createWorkRecord", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class createWorkRecordRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string workitemURI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public User user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public System.DateTime date;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=3)]
        public string timeSpent;
        
        public createWorkRecordRequest() {
        }
        
        public createWorkRecordRequest(string workitemURI, User user, System.DateTime date, string timeSpent) {
            this.workitemURI = workitemURI;
            this.user = user;
            this.date = date;
            this.timeSpent = timeSpent;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createWorkRecordResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class createWorkRecordResponse {
        
        public createWorkRecordResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createWorkRecordWithTypeAndComment", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class createWorkRecordWithTypeAndCommentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string workitemURI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public User user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public System.DateTime date;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=3)]
        public EnumOptionId type;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=4)]
        public string timeSpent;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=5)]
        public string comment;
        
        public createWorkRecordWithTypeAndCommentRequest() {
        }
        
        public createWorkRecordWithTypeAndCommentRequest(string workitemURI, User user, System.DateTime date, EnumOptionId type, string timeSpent, string comment) {
            this.workitemURI = workitemURI;
            this.user = user;
            this.date = date;
            this.type = type;
            this.timeSpent = timeSpent;
            this.comment = comment;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createWorkRecordWithTypeAndCommentResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class createWorkRecordWithTypeAndCommentResponse {
        
        public createWorkRecordWithTypeAndCommentResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteAttachment", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class deleteAttachmentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string workitemURI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string id;
        
        public deleteAttachmentRequest() {
        }
        
        public deleteAttachmentRequest(string workitemURI, string id) {
            this.workitemURI = workitemURI;
            this.id = id;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteAttachmentResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class deleteAttachmentResponse {
        
        public deleteAttachmentResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteBaseline", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class deleteBaselineRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string baselineURI;
        
        public deleteBaselineRequest() {
        }
        
        public deleteBaselineRequest(string baselineURI) {
            this.baselineURI = baselineURI;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteBaselineResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class deleteBaselineResponse {
        
        public deleteBaselineResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteModule", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class deleteModuleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string moduleURI;
        
        public deleteModuleRequest() {
        }
        
        public deleteModuleRequest(string moduleURI) {
            this.moduleURI = moduleURI;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteModuleResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class deleteModuleResponse {
        
        public deleteModuleResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteWorkItem", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class deleteWorkItemRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string workitemURI;
        
        public deleteWorkItemRequest() {
        }
        
        public deleteWorkItemRequest(string workitemURI) {
            this.workitemURI = workitemURI;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteWorkItemResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class deleteWorkItemResponse {
        
        public deleteWorkItemResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteWorkRecord", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class deleteWorkRecordRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string workitemURI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string workRecordURI;
        
        public deleteWorkRecordRequest() {
        }
        
        public deleteWorkRecordRequest(string workitemURI, string workRecordURI) {
            this.workitemURI = workitemURI;
            this.workRecordURI = workRecordURI;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteWorkRecordResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class deleteWorkRecordResponse {
        
        public deleteWorkRecordResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="doAutoSuspect", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class doAutoSuspectRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string workitemURI;
        
        public doAutoSuspectRequest() {
        }
        
        public doAutoSuspectRequest(string workitemURI) {
            this.workitemURI = workitemURI;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="doAutoSuspectResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class doAutoSuspectResponse {
        
        public doAutoSuspectResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="doAutoassign", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class doAutoassignRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string workitemURI;
        
        public doAutoassignRequest() {
        }
        
        public doAutoassignRequest(string workitemURI) {
            this.workitemURI = workitemURI;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="doAutoassignResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class doAutoassignResponse {
        
        public doAutoassignResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getEnumOptionFromObjectUriForKeyResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getEnumOptionFromObjectUriForKeyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public EnumOption getEnumOptionFromObjectUriForKeyReturn;
        
        public getEnumOptionFromObjectUriForKeyResponse() {
        }
        
        public getEnumOptionFromObjectUriForKeyResponse(EnumOption getEnumOptionFromObjectUriForKeyReturn) {
            this.getEnumOptionFromObjectUriForKeyReturn = getEnumOptionFromObjectUriForKeyReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getEnumOptionWithEnumId", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getEnumOptionWithEnumIdRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string workitemURI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string enumID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public EnumOptionId id;
        
        public getEnumOptionWithEnumIdRequest() {
        }
        
        public getEnumOptionWithEnumIdRequest(string workitemURI, string enumID, EnumOptionId id) {
            this.workitemURI = workitemURI;
            this.enumID = enumID;
            this.id = id;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getEnumOptionWithEnumIdResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getEnumOptionWithEnumIdResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public EnumOption getEnumOptionWithEnumIdReturn;
        
        public getEnumOptionWithEnumIdResponse() {
        }
        
        public getEnumOptionWithEnumIdResponse(EnumOption getEnumOptionWithEnumIdReturn) {
            this.getEnumOptionWithEnumIdReturn = getEnumOptionWithEnumIdReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getEnumOptionWithKey", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getEnumOptionWithKeyRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string workitemURI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string key;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public EnumOptionId id;
        
        public getEnumOptionWithKeyRequest() {
        }
        
        public getEnumOptionWithKeyRequest(string workitemURI, string key, EnumOptionId id) {
            this.workitemURI = workitemURI;
            this.key = key;
            this.id = id;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getEnumOptionWithKeyResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getEnumOptionWithKeyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public EnumOption getEnumOptionWithKeyReturn;
        
        public getEnumOptionWithKeyResponse() {
        }
        
        public getEnumOptionWithKeyResponse(EnumOption getEnumOptionWithKeyReturn) {
            this.getEnumOptionWithKeyReturn = getEnumOptionWithKeyReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getEnumOptionsForId", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getEnumOptionsForIdRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string workitemURI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string enumID;
        
        public getEnumOptionsForIdRequest() {
        }
        
        public getEnumOptionsForIdRequest(string workitemURI, string enumID) {
            this.workitemURI = workitemURI;
            this.enumID = enumID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getEnumOptionsForIdResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getEnumOptionsForIdResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("getEnumOptionsForIdReturn")]
        public EnumOption[] getEnumOptionsForIdReturn;
        
        public getEnumOptionsForIdResponse() {
        }
        
        public getEnumOptionsForIdResponse(EnumOption[] getEnumOptionsForIdReturn) {
            this.getEnumOptionsForIdReturn = getEnumOptionsForIdReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getEnumOptionsForIdWithControl", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getEnumOptionsForIdWithControlRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string projectID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string enumID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public string controlValue;
        
        public getEnumOptionsForIdWithControlRequest() {
        }
        
        public getEnumOptionsForIdWithControlRequest(string projectID, string enumID, string controlValue) {
            this.projectID = projectID;
            this.enumID = enumID;
            this.controlValue = controlValue;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getEnumOptionsForIdWithControlResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getEnumOptionsForIdWithControlResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("getEnumOptionsForIdWithControlReturn")]
        public EnumOption[] getEnumOptionsForIdWithControlReturn;
        
        public getEnumOptionsForIdWithControlResponse() {
        }
        
        public getEnumOptionsForIdWithControlResponse(EnumOption[] getEnumOptionsForIdWithControlReturn) {
            this.getEnumOptionsForIdWithControlReturn = getEnumOptionsForIdWithControlReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getEnumOptionsForKey", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getEnumOptionsForKeyRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string workitemURI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string key;
        
        public getEnumOptionsForKeyRequest() {
        }
        
        public getEnumOptionsForKeyRequest(string workitemURI, string key) {
            this.workitemURI = workitemURI;
            this.key = key;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getEnumOptionsForKeyResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getEnumOptionsForKeyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("getEnumOptionsForKeyReturn")]
        public EnumOption[] getEnumOptionsForKeyReturn;
        
        public getEnumOptionsForKeyResponse() {
        }
        
        public getEnumOptionsForKeyResponse(EnumOption[] getEnumOptionsForKeyReturn) {
            this.getEnumOptionsForKeyReturn = getEnumOptionsForKeyReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getEnumOptionsForKeyWithControl", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getEnumOptionsForKeyWithControlRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string projectID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string key;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public string controlValue;
        
        public getEnumOptionsForKeyWithControlRequest() {
        }
        
        public getEnumOptionsForKeyWithControlRequest(string projectID, string key, string controlValue) {
            this.projectID = projectID;
            this.key = key;
            this.controlValue = controlValue;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getEnumOptionsForKeyWithControlResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getEnumOptionsForKeyWithControlResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("getEnumOptionsForKeyWithControlReturn")]
        public EnumOption[] getEnumOptionsForKeyWithControlReturn;
        
        public getEnumOptionsForKeyWithControlResponse() {
        }
        
        public getEnumOptionsForKeyWithControlResponse(EnumOption[] getEnumOptionsForKeyWithControlReturn) {
            this.getEnumOptionsForKeyWithControlReturn = getEnumOptionsForKeyWithControlReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getFilteredEnumOptionsForKey", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getFilteredEnumOptionsForKeyRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string uri;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string key;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public string filter;
        
        public getFilteredEnumOptionsForKeyRequest() {
        }
        
        public getFilteredEnumOptionsForKeyRequest(string uri, string key, string filter) {
            this.uri = uri;
            this.key = key;
            this.filter = filter;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getFilteredEnumOptionsForKeyResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getFilteredEnumOptionsForKeyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("getFilteredEnumOptionsForKeyReturn")]
        public EnumOption[] getFilteredEnumOptionsForKeyReturn;
        
        public getFilteredEnumOptionsForKeyResponse() {
        }
        
        public getFilteredEnumOptionsForKeyResponse(EnumOption[] getFilteredEnumOptionsForKeyReturn) {
            this.getFilteredEnumOptionsForKeyReturn = getFilteredEnumOptionsForKeyReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getFolder", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getFolderRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string projectId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string folderName;
        
        public getFolderRequest() {
        }
        
        public getFolderRequest(string projectId, string folderName) {
            this.projectId = projectId;
            this.folderName = folderName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getFolderResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getFolderResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public Folder getFolderReturn;
        
        public getFolderResponse() {
        }
        
        public getFolderResponse(Folder getFolderReturn) {
            this.getFolderReturn = getFolderReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getFolderForURI", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getFolderForURIRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string objectURI;
        
        public getFolderForURIRequest() {
        }
        
        public getFolderForURIRequest(string objectURI) {
            this.objectURI = objectURI;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getFolderForURIResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getFolderForURIResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public Folder getFolderForURIReturn;
        
        public getFolderForURIResponse() {
        }
        
        public getFolderForURIResponse(Folder getFolderForURIReturn) {
            this.getFolderForURIReturn = getFolderForURIReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getFolders", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getFoldersRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string projectId;
        
        public getFoldersRequest() {
        }
        
        public getFoldersRequest(string projectId) {
            this.projectId = projectId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getFoldersResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getFoldersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("getFoldersReturn")]
        public Folder[] getFoldersReturn;
        
        public getFoldersResponse() {
        }
        
        public getFoldersResponse(Folder[] getFoldersReturn) {
            this.getFoldersReturn = getFoldersReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getInitialWorkflowAction", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getInitialWorkflowActionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string workitemURI;
        
        public getInitialWorkflowActionRequest() {
        }
        
        public getInitialWorkflowActionRequest(string workitemURI) {
            this.workitemURI = workitemURI;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getInitialWorkflowActionResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getInitialWorkflowActionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public WorkflowAction getInitialWorkflowActionReturn;
        
        public getInitialWorkflowActionResponse() {
        }
        
        public getInitialWorkflowActionResponse(WorkflowAction getInitialWorkflowActionReturn) {
            this.getInitialWorkflowActionReturn = getInitialWorkflowActionReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getInitialWorkflowActionForProjectAndType", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getInitialWorkflowActionForProjectAndTypeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string projectId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public EnumOptionId wiType;
        
        public getInitialWorkflowActionForProjectAndTypeRequest() {
        }
        
        public getInitialWorkflowActionForProjectAndTypeRequest(string projectId, EnumOptionId wiType) {
            this.projectId = projectId;
            this.wiType = wiType;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getInitialWorkflowActionForProjectAndTypeResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getInitialWorkflowActionForProjectAndTypeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public WorkflowAction getInitialWorkflowActionForProjectAndTypeReturn;
        
        public getInitialWorkflowActionForProjectAndTypeResponse() {
        }
        
        public getInitialWorkflowActionForProjectAndTypeResponse(WorkflowAction getInitialWorkflowActionForProjectAndTypeReturn) {
            this.getInitialWorkflowActionForProjectAndTypeReturn = getInitialWorkflowActionForProjectAndTypeReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getLanguageDefinition", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getLanguageDefinitionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string projectId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string language;
        
        public getLanguageDefinitionRequest() {
        }
        
        public getLanguageDefinitionRequest(string projectId, string language) {
            this.projectId = projectId;
            this.language = language;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getLanguageDefinitionResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getLanguageDefinitionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public LanguageDefinition getLanguageDefinitionReturn;
        
        public getLanguageDefinitionResponse() {
        }
        
        public getLanguageDefinitionResponse(LanguageDefinition getLanguageDefinitionReturn) {
            this.getLanguageDefinitionReturn = getLanguageDefinitionReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getLanguageDefinitions", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getLanguageDefinitionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string projectId;
        
        public getLanguageDefinitionsRequest() {
        }
        
        public getLanguageDefinitionsRequest(string projectId) {
            this.projectId = projectId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getLanguageDefinitionsResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getLanguageDefinitionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("getLanguageDefinitionsReturn")]
        public LanguageDefinition[] getLanguageDefinitionsReturn;
        
        public getLanguageDefinitionsResponse() {
        }
        
        public getLanguageDefinitionsResponse(LanguageDefinition[] getLanguageDefinitionsReturn) {
            this.getLanguageDefinitionsReturn = getLanguageDefinitionsReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getModulesWithFieldsResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getModulesWithFieldsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("getModulesWithFieldsReturn")]
        public Module[] getModulesWithFieldsReturn;
        
        public getModulesWithFieldsResponse() {
        }
        
        public getModulesWithFieldsResponse(Module[] getModulesWithFieldsReturn) {
            this.getModulesWithFieldsReturn = getModulesWithFieldsReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getOneDayLength", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getOneDayLengthRequest {
        
        public getOneDayLengthRequest() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getOneDayLengthResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getOneDayLengthResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public float getOneDayLengthReturn;
        
        public getOneDayLengthResponse() {
        }
        
        public getOneDayLengthResponse(float getOneDayLengthReturn) {
            this.getOneDayLengthReturn = getOneDayLengthReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getRevision", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getRevisionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string repositoryName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string revisionId;
        
        public getRevisionRequest() {
        }
        
        public getRevisionRequest(string repositoryName, string revisionId) {
            this.repositoryName = repositoryName;
            this.revisionId = revisionId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getRevisionResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getRevisionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public Revision getRevisionReturn;
        
        public getRevisionResponse() {
        }
        
        public getRevisionResponse(Revision getRevisionReturn) {
            this.getRevisionReturn = getRevisionReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getRevisionByUri", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getRevisionByUriRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string revisionURI;
        
        public getRevisionByUriRequest() {
        }
        
        public getRevisionByUriRequest(string revisionURI) {
            this.revisionURI = revisionURI;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getRevisionByUriResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getRevisionByUriResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public Revision getRevisionByUriReturn;
        
        public getRevisionByUriResponse() {
        }
        
        public getRevisionByUriResponse(Revision getRevisionByUriReturn) {
            this.getRevisionByUriReturn = getRevisionByUriReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getRevisions", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getRevisionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string in0;
        
        public getRevisionsRequest() {
        }
        
        public getRevisionsRequest(string in0) {
            this.in0 = in0;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getRevisionsResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getRevisionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("getRevisionsReturn")]
        public string[] getRevisionsReturn;
        
        public getRevisionsResponse() {
        }
        
        public getRevisionsResponse(string[] getRevisionsReturn) {
            this.getRevisionsReturn = getRevisionsReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getRootFolders", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getRootFoldersRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string projectId;
        
        public getRootFoldersRequest() {
        }
        
        public getRootFoldersRequest(string projectId) {
            this.projectId = projectId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getRootFoldersResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getRootFoldersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("getRootFoldersReturn")]
        public Folder[] getRootFoldersReturn;
        
        public getRootFoldersResponse() {
        }
        
        public getRootFoldersResponse(Folder[] getRootFoldersReturn) {
            this.getRootFoldersReturn = getRootFoldersReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getTimepoints", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getTimepointsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string projectId;
        
        public getTimepointsRequest() {
        }
        
        public getTimepointsRequest(string projectId) {
            this.projectId = projectId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getTimepointsResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getTimepointsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("getTimepointsReturn")]
        public TimePoint[] getTimepointsReturn;
        
        public getTimepointsResponse() {
        }
        
        public getTimepointsResponse(TimePoint[] getTimepointsReturn) {
            this.getTimepointsReturn = getTimepointsReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getUnavailableActions", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getUnavailableActionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string workitemURI;
        
        public getUnavailableActionsRequest() {
        }
        
        public getUnavailableActionsRequest(string workitemURI) {
            this.workitemURI = workitemURI;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getUnavailableActionsResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getUnavailableActionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("getUnavailableActionsReturn")]
        public WorkflowAction[] getUnavailableActionsReturn;
        
        public getUnavailableActionsResponse() {
        }
        
        public getUnavailableActionsResponse(WorkflowAction[] getUnavailableActionsReturn) {
            this.getUnavailableActionsReturn = getUnavailableActionsReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getWikiPageByUri", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getWikiPageByUriRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string uri;
        
        public getWikiPageByUriRequest() {
        }
        
        public getWikiPageByUriRequest(string uri) {
            this.uri = uri;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getWikiPageByUriResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getWikiPageByUriResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public WikiPage getWikiPageByUriReturn;
        
        public getWikiPageByUriResponse() {
        }
        
        public getWikiPageByUriResponse(WikiPage getWikiPageByUriReturn) {
            this.getWikiPageByUriReturn = getWikiPageByUriReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getWikiPageByUriWithFields", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getWikiPageByUriWithFieldsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string uri;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("fields")]
        public string[] fields;
        
        public getWikiPageByUriWithFieldsRequest() {
        }
        
        public getWikiPageByUriWithFieldsRequest(string uri, string[] fields) {
            this.uri = uri;
            this.fields = fields;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getWikiPageByUriWithFieldsResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getWikiPageByUriWithFieldsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public WikiPage getWikiPageByUriWithFieldsReturn;
        
        public getWikiPageByUriWithFieldsResponse() {
        }
        
        public getWikiPageByUriWithFieldsResponse(WikiPage getWikiPageByUriWithFieldsReturn) {
            this.getWikiPageByUriWithFieldsReturn = getWikiPageByUriWithFieldsReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getWikiPageUris", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getWikiPageUrisRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string projectId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string spaceId;
        
        public getWikiPageUrisRequest() {
        }
        
        public getWikiPageUrisRequest(string projectId, string spaceId) {
            this.projectId = projectId;
            this.spaceId = spaceId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getWikiPageUrisResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getWikiPageUrisResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("getWikiPageUrisReturn")]
        public string[] getWikiPageUrisReturn;
        
        public getWikiPageUrisResponse() {
        }
        
        public getWikiPageUrisResponse(string[] getWikiPageUrisReturn) {
            this.getWikiPageUrisReturn = getWikiPageUrisReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getWikiPages", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getWikiPagesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string projectId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string spaceId;
        
        public getWikiPagesRequest() {
        }
        
        public getWikiPagesRequest(string projectId, string spaceId) {
            this.projectId = projectId;
            this.spaceId = spaceId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getWikiPagesResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getWikiPagesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("getWikiPagesReturn")]
        public WikiPage[] getWikiPagesReturn;
        
        public getWikiPagesResponse() {
        }
        
        public getWikiPagesResponse(WikiPage[] getWikiPagesReturn) {
            this.getWikiPagesReturn = getWikiPagesReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getWikiPagesWithFields", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getWikiPagesWithFieldsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string projectId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string spaceId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("fields")]
        public string[] fields;
        
        public getWikiPagesWithFieldsRequest() {
        }
        
        public getWikiPagesWithFieldsRequest(string projectId, string spaceId, string[] fields) {
            this.projectId = projectId;
            this.spaceId = spaceId;
            this.fields = fields;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getWikiPagesWithFieldsResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getWikiPagesWithFieldsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("getWikiPagesWithFieldsReturn")]
        public WikiPage[] getWikiPagesWithFieldsReturn;
        
        public getWikiPagesWithFieldsResponse() {
        }
        
        public getWikiPagesWithFieldsResponse(WikiPage[] getWikiPagesWithFieldsReturn) {
            this.getWikiPagesWithFieldsReturn = getWikiPagesWithFieldsReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getWikiSpaces", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getWikiSpacesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string projectId;
        
        public getWikiSpacesRequest() {
        }
        
        public getWikiSpacesRequest(string projectId) {
            this.projectId = projectId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getWikiSpacesResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getWikiSpacesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("getWikiSpacesReturn")]
        public string[] getWikiSpacesReturn;
        
        public getWikiSpacesResponse() {
        }
        
        public getWikiSpacesResponse(string[] getWikiSpacesReturn) {
            this.getWikiSpacesReturn = getWikiSpacesReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getWorkItemById", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getWorkItemByIdRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string projectId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string workitemId;
        
        public getWorkItemByIdRequest() {
        }
        
        public getWorkItemByIdRequest(string projectId, string workitemId) {
            this.projectId = projectId;
            this.workitemId = workitemId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getWorkItemByIdResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getWorkItemByIdResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public WorkItem getWorkItemByIdReturn;
        
        public getWorkItemByIdResponse() {
        }
        
        public getWorkItemByIdResponse(WorkItem getWorkItemByIdReturn) {
            this.getWorkItemByIdReturn = getWorkItemByIdReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getWorkItemByIdsWithFields", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getWorkItemByIdsWithFieldsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string projectId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string workitemId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("keys")]
        public string[] keys;
        
        public getWorkItemByIdsWithFieldsRequest() {
        }
        
        public getWorkItemByIdsWithFieldsRequest(string projectId, string workitemId, string[] keys) {
            this.projectId = projectId;
            this.workitemId = workitemId;
            this.keys = keys;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getWorkItemByIdsWithFieldsResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getWorkItemByIdsWithFieldsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public WorkItem getWorkItemByIdsWithFieldsReturn;
        
        public getWorkItemByIdsWithFieldsResponse() {
        }
        
        public getWorkItemByIdsWithFieldsResponse(WorkItem getWorkItemByIdsWithFieldsReturn) {
            this.getWorkItemByIdsWithFieldsReturn = getWorkItemByIdsWithFieldsReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getWorkItemByUri", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getWorkItemByUriRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string uri;
        
        public getWorkItemByUriRequest() {
        }
        
        public getWorkItemByUriRequest(string uri) {
            this.uri = uri;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getWorkItemByUriResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getWorkItemByUriResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public WorkItem getWorkItemByUriReturn;
        
        public getWorkItemByUriResponse() {
        }
        
        public getWorkItemByUriResponse(WorkItem getWorkItemByUriReturn) {
            this.getWorkItemByUriReturn = getWorkItemByUriReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getWorkItemByUriInRevision", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getWorkItemByUriInRevisionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string uri;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string revision;
        
        public getWorkItemByUriInRevisionRequest() {
        }
        
        public getWorkItemByUriInRevisionRequest(string uri, string revision) {
            this.uri = uri;
            this.revision = revision;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getWorkItemByUriInRevisionResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getWorkItemByUriInRevisionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public WorkItem getWorkItemByUriInRevisionReturn;
        
        public getWorkItemByUriInRevisionResponse() {
        }
        
        public getWorkItemByUriInRevisionResponse(WorkItem getWorkItemByUriInRevisionReturn) {
            this.getWorkItemByUriInRevisionReturn = getWorkItemByUriInRevisionReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getWorkItemByUriInRevisionWithFields", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getWorkItemByUriInRevisionWithFieldsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string uri;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string revision;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("keys")]
        public string[] keys;
        
        public getWorkItemByUriInRevisionWithFieldsRequest() {
        }
        
        public getWorkItemByUriInRevisionWithFieldsRequest(string uri, string revision, string[] keys) {
            this.uri = uri;
            this.revision = revision;
            this.keys = keys;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getWorkItemByUriInRevisionWithFieldsResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getWorkItemByUriInRevisionWithFieldsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public WorkItem getWorkItemByUriInRevisionWithFieldsReturn;
        
        public getWorkItemByUriInRevisionWithFieldsResponse() {
        }
        
        public getWorkItemByUriInRevisionWithFieldsResponse(WorkItem getWorkItemByUriInRevisionWithFieldsReturn) {
            this.getWorkItemByUriInRevisionWithFieldsReturn = getWorkItemByUriInRevisionWithFieldsReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getWorkItemByUriWithFields", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getWorkItemByUriWithFieldsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string uri;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("keys")]
        public string[] keys;
        
        public getWorkItemByUriWithFieldsRequest() {
        }
        
        public getWorkItemByUriWithFieldsRequest(string uri, string[] keys) {
            this.uri = uri;
            this.keys = keys;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getWorkItemByUriWithFieldsResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getWorkItemByUriWithFieldsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public WorkItem getWorkItemByUriWithFieldsReturn;
        
        public getWorkItemByUriWithFieldsResponse() {
        }
        
        public getWorkItemByUriWithFieldsResponse(WorkItem getWorkItemByUriWithFieldsReturn) {
            this.getWorkItemByUriWithFieldsReturn = getWorkItemByUriWithFieldsReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getWorkItemsCount", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getWorkItemsCountRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string query;
        
        public getWorkItemsCountRequest() {
        }
        
        public getWorkItemsCountRequest(string query) {
            this.query = query;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getWorkItemsCountResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getWorkItemsCountResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public int getWorkItemsCountReturn;
        
        public getWorkItemsCountResponse() {
        }
        
        public getWorkItemsCountResponse(int getWorkItemsCountReturn) {
            this.getWorkItemsCountReturn = getWorkItemsCountReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getWorkItemsLinkedToRevision", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getWorkItemsLinkedToRevisionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string revisionURI;
        
        public getWorkItemsLinkedToRevisionRequest() {
        }
        
        public getWorkItemsLinkedToRevisionRequest(string revisionURI) {
            this.revisionURI = revisionURI;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getWorkItemsLinkedToRevisionResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getWorkItemsLinkedToRevisionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("getWorkItemsLinkedToRevisionReturn")]
        public WorkItem[] getWorkItemsLinkedToRevisionReturn;
        
        public getWorkItemsLinkedToRevisionResponse() {
        }
        
        public getWorkItemsLinkedToRevisionResponse(WorkItem[] getWorkItemsLinkedToRevisionReturn) {
            this.getWorkItemsLinkedToRevisionReturn = getWorkItemsLinkedToRevisionReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getWorkItemsLinkedToRevisionWithFields", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getWorkItemsLinkedToRevisionWithFieldsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string revisionURI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("keys")]
        public string[] keys;
        
        public getWorkItemsLinkedToRevisionWithFieldsRequest() {
        }
        
        public getWorkItemsLinkedToRevisionWithFieldsRequest(string revisionURI, string[] keys) {
            this.revisionURI = revisionURI;
            this.keys = keys;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getWorkItemsLinkedToRevisionWithFieldsResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getWorkItemsLinkedToRevisionWithFieldsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("getWorkItemsLinkedToRevisionWithFieldsReturn")]
        public WorkItem[] getWorkItemsLinkedToRevisionWithFieldsReturn;
        
        public getWorkItemsLinkedToRevisionWithFieldsResponse() {
        }
        
        public getWorkItemsLinkedToRevisionWithFieldsResponse(WorkItem[] getWorkItemsLinkedToRevisionWithFieldsReturn) {
            this.getWorkItemsLinkedToRevisionWithFieldsReturn = getWorkItemsLinkedToRevisionWithFieldsReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="isHistoryAvailable", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class isHistoryAvailableRequest {
        
        public isHistoryAvailableRequest() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="isHistoryAvailableResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class isHistoryAvailableResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public bool isHistoryAvailableReturn;
        
        public isHistoryAvailableResponse() {
        }
        
        public isHistoryAvailableResponse(bool isHistoryAvailableReturn) {
            this.isHistoryAvailableReturn = isHistoryAvailableReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="isResolvedComment", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class isResolvedCommentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string commentURI;
        
        public isResolvedCommentRequest() {
        }
        
        public isResolvedCommentRequest(string commentURI) {
            this.commentURI = commentURI;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="isResolvedCommentResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class isResolvedCommentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public bool isResolvedCommentReturn;
        
        public isResolvedCommentResponse() {
        }
        
        public isResolvedCommentResponse(bool isResolvedCommentReturn) {
            this.isResolvedCommentReturn = isResolvedCommentReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="listActivitySources", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class listActivitySourcesRequest {
        
        public listActivitySourcesRequest() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="listActivitySourcesResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class listActivitySourcesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("listActivitySourcesReturn")]
        public ActivitySource[] listActivitySourcesReturn;
        
        public listActivitySourcesResponse() {
        }
        
        public listActivitySourcesResponse(ActivitySource[] listActivitySourcesReturn) {
            this.listActivitySourcesReturn = listActivitySourcesReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="listAllActivities", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class listAllActivitiesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string query;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public int count;
        
        public listAllActivitiesRequest() {
        }
        
        public listAllActivitiesRequest(string query, int count) {
            this.query = query;
            this.count = count;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="listAllActivitiesResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class listAllActivitiesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("listAllActivitiesReturn")]
        public Activity[] listAllActivitiesReturn;
        
        public listAllActivitiesResponse() {
        }
        
        public listAllActivitiesResponse(Activity[] listAllActivitiesReturn) {
            this.listAllActivitiesReturn = listAllActivitiesReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="listAllActivitiesGlobalIds", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class listAllActivitiesGlobalIdsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string query;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public int count;
        
        public listAllActivitiesGlobalIdsRequest() {
        }
        
        public listAllActivitiesGlobalIdsRequest(string query, int count) {
            this.query = query;
            this.count = count;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="listAllActivitiesGlobalIdsResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class listAllActivitiesGlobalIdsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("listAllActivitiesGlobalIdsReturn")]
        public string[] listAllActivitiesGlobalIdsReturn;
        
        public listAllActivitiesGlobalIdsResponse() {
        }
        
        public listAllActivitiesGlobalIdsResponse(string[] listAllActivitiesGlobalIdsReturn) {
            this.listAllActivitiesGlobalIdsReturn = listAllActivitiesGlobalIdsReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="listGroupActivities", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class listGroupActivitiesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string uri;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string query;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public int count;
        
        public listGroupActivitiesRequest() {
        }
        
        public listGroupActivitiesRequest(string uri, string query, int count) {
            this.uri = uri;
            this.query = query;
            this.count = count;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="listGroupActivitiesResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class listGroupActivitiesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("listGroupActivitiesReturn")]
        public Activity[] listGroupActivitiesReturn;
        
        public listGroupActivitiesResponse() {
        }
        
        public listGroupActivitiesResponse(Activity[] listGroupActivitiesReturn) {
            this.listGroupActivitiesReturn = listGroupActivitiesReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="listGroupActivitiesGlobalIds", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class listGroupActivitiesGlobalIdsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string uri;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string query;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public int count;
        
        public listGroupActivitiesGlobalIdsRequest() {
        }
        
        public listGroupActivitiesGlobalIdsRequest(string uri, string query, int count) {
            this.uri = uri;
            this.query = query;
            this.count = count;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="listGroupActivitiesGlobalIdsResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class listGroupActivitiesGlobalIdsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("listGroupActivitiesGlobalIdsReturn")]
        public string[] listGroupActivitiesGlobalIdsReturn;
        
        public listGroupActivitiesGlobalIdsResponse() {
        }
        
        public listGroupActivitiesGlobalIdsResponse(string[] listGroupActivitiesGlobalIdsReturn) {
            this.listGroupActivitiesGlobalIdsReturn = listGroupActivitiesGlobalIdsReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="listProjectActivities", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class listProjectActivitiesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string projectId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string query;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public int count;
        
        public listProjectActivitiesRequest() {
        }
        
        public listProjectActivitiesRequest(string projectId, string query, int count) {
            this.projectId = projectId;
            this.query = query;
            this.count = count;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="listProjectActivitiesResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class listProjectActivitiesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("listProjectActivitiesReturn")]
        public Activity[] listProjectActivitiesReturn;
        
        public listProjectActivitiesResponse() {
        }
        
        public listProjectActivitiesResponse(Activity[] listProjectActivitiesReturn) {
            this.listProjectActivitiesReturn = listProjectActivitiesReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="listProjectActivitiesGlobalIds", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class listProjectActivitiesGlobalIdsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string projectId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string query;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public int count;
        
        public listProjectActivitiesGlobalIdsRequest() {
        }
        
        public listProjectActivitiesGlobalIdsRequest(string projectId, string query, int count) {
            this.projectId = projectId;
            this.query = query;
            this.count = count;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setResolvedComment", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class setResolvedCommentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string commentURI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public bool resolved;
        
        public setResolvedCommentRequest() {
        }
        
        public setResolvedCommentRequest(string commentURI, bool resolved) {
            this.commentURI = commentURI;
            this.resolved = resolved;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setResolvedCommentResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class setResolvedCommentResponse {
        
        public setResolvedCommentResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateAttachment", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class updateAttachmentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string workitemURI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public string fileName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=3)]
        public string title;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] data;
        
        public updateAttachmentRequest() {
        }
        
        public updateAttachmentRequest(string workitemURI, string id, string fileName, string title, byte[] data) {
            this.workitemURI = workitemURI;
            this.id = id;
            this.fileName = fileName;
            this.title = title;
            this.data = data;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateAttachmentResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class updateAttachmentResponse {
        
        public updateAttachmentResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateBaseline", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class updateBaselineRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public Baseline baseline;
        
        public updateBaselineRequest() {
        }
        
        public updateBaselineRequest(Baseline baseline) {
            this.baseline = baseline;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateBaselineResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class updateBaselineResponse {
        
        public updateBaselineResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateDerivedDocument", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class updateDerivedDocumentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string documentURI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string revision;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public bool autoSuspect;
        
        public updateDerivedDocumentRequest() {
        }
        
        public updateDerivedDocumentRequest(string documentURI, string revision, bool autoSuspect) {
            this.documentURI = documentURI;
            this.revision = revision;
            this.autoSuspect = autoSuspect;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateDerivedDocumentResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class updateDerivedDocumentResponse {
        
        public updateDerivedDocumentResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateDerivedModule", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class updateDerivedModuleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string moduleURI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string revision;
        
        public updateDerivedModuleRequest() {
        }
        
        public updateDerivedModuleRequest(string moduleURI, string revision) {
            this.moduleURI = moduleURI;
            this.revision = revision;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateDerivedModuleResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class updateDerivedModuleResponse {
        
        public updateDerivedModuleResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateModule", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class updateModuleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public Module module;
        
        public updateModuleRequest() {
        }
        
        public updateModuleRequest(Module module) {
            this.module = module;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateModuleResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class updateModuleResponse {
        
        public updateModuleResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateTitleHeadingInDocument", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class updateTitleHeadingInDocumentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string documentURI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string title;
        
        public updateTitleHeadingInDocumentRequest() {
        }
        
        public updateTitleHeadingInDocumentRequest(string documentURI, string title) {
            this.documentURI = documentURI;
            this.title = title;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateTitleHeadingInDocumentResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class updateTitleHeadingInDocumentResponse {
        
        public updateTitleHeadingInDocumentResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateWorkItem", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class updateWorkItemRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public WorkItem content;
        
        public updateWorkItemRequest() {
        }
        
        public updateWorkItemRequest(WorkItem content) {
            this.content = content;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateWorkItemResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class updateWorkItemResponse {
        
        public updateWorkItemResponse() {
        }
    }
}
