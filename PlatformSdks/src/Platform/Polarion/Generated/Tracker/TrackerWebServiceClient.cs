namespace PlatformSdks.Platform.Polarion.Generated.Tracker {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.ComponentModel;
    using PlatformSdks.Platform.Polarion.Generated.Tracker;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class TrackerWebServiceClient : System.ServiceModel.ClientBase<TrackerWebService>, TrackerWebService {
        
        /// <summary>
        /// Implement this partial method to configure the service endpoint.
        /// </summary>
        /// <param name="serviceEndpoint">The endpoint to configure</param>
        /// <param name="clientCredentials">The client credentials</param>
        static partial void ConfigureEndpoint(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint, System.ServiceModel.Description.ClientCredentials clientCredentials);
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TrackerWebServiceClient"/> class.
        /// </summary>
        public TrackerWebServiceClient() : 
                base(GetDefaultBinding(), GetDefaultEndpointAddress()) {
            this.Endpoint.Name = EndpointConfiguration.TrackerWebService.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TrackerWebServiceClient"/> class.
        /// </summary>
        /// <param name="endpointConfiguration">The endpoint configuration.</param>
        public TrackerWebServiceClient(EndpointConfiguration endpointConfiguration) : 
                base(GetBindingForEndpoint(endpointConfiguration), GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TrackerWebServiceClient"/> class.
        /// </summary>
        /// <param name="endpointConfiguration">The endpoint configuration.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public TrackerWebServiceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TrackerWebServiceClient"/> class.
        /// </summary>
        /// <param name="endpointConfiguration">The endpoint configuration.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public TrackerWebServiceClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TrackerWebServiceClient"/> class.
        /// </summary>
        /// <param name="binding">The binding.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public TrackerWebServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<addApproveeResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.addApproveeAsync(addApproveeRequest request) {
            return base.Channel.addApproveeAsync(request);
        }
        
        public System.Threading.Tasks.Task<addApproveeResponse> addApproveeAsync(string workitemURI, string approveeId) {
            addApproveeRequest inValue = new addApproveeRequest();
            inValue.workitemURI = workitemURI;
            inValue.approveeId = approveeId;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).addApproveeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<addAssigneeResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.addAssigneeAsync(addAssigneeRequest request) {
            return base.Channel.addAssigneeAsync(request);
        }
        
        public System.Threading.Tasks.Task<addAssigneeResponse> addAssigneeAsync(string workitemURI, string assigneeId) {
            addAssigneeRequest inValue = new addAssigneeRequest();
            inValue.workitemURI = workitemURI;
            inValue.assigneeId = assigneeId;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).addAssigneeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<addCategoryResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.addCategoryAsync(addCategoryRequest request) {
            return base.Channel.addCategoryAsync(request);
        }
        
        public System.Threading.Tasks.Task<addCategoryResponse> addCategoryAsync(string workitemURI, string categoryId) {
            addCategoryRequest inValue = new addCategoryRequest();
            inValue.workitemURI = workitemURI;
            inValue.categoryId = categoryId;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).addCategoryAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<addCommentResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.addCommentAsync(addCommentRequest request) {
            return base.Channel.addCommentAsync(request);
        }
        
        public System.Threading.Tasks.Task<addCommentResponse> addCommentAsync(string parentObjectUri, string title, PlatformSdks.Platform.Polarion.Generated.Tracker.Text content) {
            addCommentRequest inValue = new addCommentRequest();
            inValue.parentObjectUri = parentObjectUri;
            inValue.title = title;
            inValue.content = content;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).addCommentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<addCommentToActivityResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.addCommentToActivityAsync(addCommentToActivityRequest request) {
            return base.Channel.addCommentToActivityAsync(request);
        }
        
        public System.Threading.Tasks.Task<addCommentToActivityResponse> addCommentToActivityAsync(string activityGlobalId, PlatformSdks.Platform.Polarion.Generated.Tracker.Text commentText) {
            addCommentToActivityRequest inValue = new addCommentToActivityRequest();
            inValue.activityGlobalId = activityGlobalId;
            inValue.commentText = commentText;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).addCommentToActivityAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<addExternalLinkedRevisionResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.addExternalLinkedRevisionAsync(addExternalLinkedRevisionRequest request) {
            return base.Channel.addExternalLinkedRevisionAsync(request);
        }
        
        public System.Threading.Tasks.Task<addExternalLinkedRevisionResponse> addExternalLinkedRevisionAsync(string workitemURI, string repositoryName, string revisionId) {
            addExternalLinkedRevisionRequest inValue = new addExternalLinkedRevisionRequest();
            inValue.workitemURI = workitemURI;
            inValue.repositoryName = repositoryName;
            inValue.revisionId = revisionId;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).addExternalLinkedRevisionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<addExternallyLinkedItemResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.addExternallyLinkedItemAsync(addExternallyLinkedItemRequest request) {
            return base.Channel.addExternallyLinkedItemAsync(request);
        }
        
        public System.Threading.Tasks.Task<addExternallyLinkedItemResponse> addExternallyLinkedItemAsync(string workitemURI, string linkedExternalWorkitemURI, PlatformSdks.Platform.Polarion.Generated.Tracker.EnumOptionId role) {
            addExternallyLinkedItemRequest inValue = new addExternallyLinkedItemRequest();
            inValue.workitemURI = workitemURI;
            inValue.linkedExternalWorkitemURI = linkedExternalWorkitemURI;
            inValue.role = role;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).addExternallyLinkedItemAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<addHyperlinkResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.addHyperlinkAsync(addHyperlinkRequest request) {
            return base.Channel.addHyperlinkAsync(request);
        }
        
        public System.Threading.Tasks.Task<addHyperlinkResponse> addHyperlinkAsync(string workitemURI, string url, PlatformSdks.Platform.Polarion.Generated.Tracker.EnumOptionId role) {
            addHyperlinkRequest inValue = new addHyperlinkRequest();
            inValue.workitemURI = workitemURI;
            inValue.url = url;
            inValue.role = role;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).addHyperlinkAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<addLinkedItemResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.addLinkedItemAsync(addLinkedItemRequest request) {
            return base.Channel.addLinkedItemAsync(request);
        }
        
        public System.Threading.Tasks.Task<addLinkedItemResponse> addLinkedItemAsync(string workitemURI, string linkedWorkitemURI, PlatformSdks.Platform.Polarion.Generated.Tracker.EnumOptionId role) {
            addLinkedItemRequest inValue = new addLinkedItemRequest();
            inValue.workitemURI = workitemURI;
            inValue.linkedWorkitemURI = linkedWorkitemURI;
            inValue.role = role;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).addLinkedItemAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<addLinkedItemWithRevResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.addLinkedItemWithRevAsync(addLinkedItemWithRevRequest request) {
            return base.Channel.addLinkedItemWithRevAsync(request);
        }
        
        public System.Threading.Tasks.Task<addLinkedItemWithRevResponse> addLinkedItemWithRevAsync(string in0, string in1, PlatformSdks.Platform.Polarion.Generated.Tracker.EnumOptionId in2, string in3, bool in4) {
            addLinkedItemWithRevRequest inValue = new addLinkedItemWithRevRequest();
            inValue.in0 = in0;
            inValue.in1 = in1;
            inValue.in2 = in2;
            inValue.in3 = in3;
            inValue.in4 = in4;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).addLinkedItemWithRevAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<addLinkedOslcItemResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.addLinkedOslcItemAsync(addLinkedOslcItemRequest request) {
            return base.Channel.addLinkedOslcItemAsync(request);
        }
        
        public System.Threading.Tasks.Task<addLinkedOslcItemResponse> addLinkedOslcItemAsync(string workitemURI, string linkedOslcItemURI, PlatformSdks.Platform.Polarion.Generated.Tracker.EnumOptionId role, string label) {
            addLinkedOslcItemRequest inValue = new addLinkedOslcItemRequest();
            inValue.workitemURI = workitemURI;
            inValue.linkedOslcItemURI = linkedOslcItemURI;
            inValue.role = role;
            inValue.label = label;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).addLinkedOslcItemAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<addLinkedRevisionResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.addLinkedRevisionAsync(addLinkedRevisionRequest request) {
            return base.Channel.addLinkedRevisionAsync(request);
        }
        
        public System.Threading.Tasks.Task<addLinkedRevisionResponse> addLinkedRevisionAsync(string workitemURI, string revisionId) {
            addLinkedRevisionRequest inValue = new addLinkedRevisionRequest();
            inValue.workitemURI = workitemURI;
            inValue.revisionId = revisionId;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).addLinkedRevisionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<addPlaningContraintResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.addPlaningContraintAsync(addPlaningContraintRequest request) {
            return base.Channel.addPlaningContraintAsync(request);
        }
        
        public System.Threading.Tasks.Task<addPlaningContraintResponse> addPlaningContraintAsync(string workitemURI, System.DateTime date, PlatformSdks.Platform.Polarion.Generated.Tracker.EnumOptionId constraint) {
            addPlaningContraintRequest inValue = new addPlaningContraintRequest();
            inValue.workitemURI = workitemURI;
            inValue.date = date;
            inValue.constraint = constraint;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).addPlaningContraintAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<canCommentActivityResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.canCommentActivityAsync(canCommentActivityRequest request) {
            return base.Channel.canCommentActivityAsync(request);
        }
        
        public System.Threading.Tasks.Task<canCommentActivityResponse> canCommentActivityAsync(string activityGlobalId) {
            canCommentActivityRequest inValue = new canCommentActivityRequest();
            inValue.activityGlobalId = activityGlobalId;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).canCommentActivityAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<canCurrentUserAddCommentToActivityResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.canCurrentUserAddCommentToActivityAsync(canCurrentUserAddCommentToActivityRequest request) {
            return base.Channel.canCurrentUserAddCommentToActivityAsync(request);
        }
        
        public System.Threading.Tasks.Task<canCurrentUserAddCommentToActivityResponse> canCurrentUserAddCommentToActivityAsync(string activityGlobalId) {
            canCurrentUserAddCommentToActivityRequest inValue = new canCurrentUserAddCommentToActivityRequest();
            inValue.activityGlobalId = activityGlobalId;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).canCurrentUserAddCommentToActivityAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<createAttachmentResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.createAttachmentAsync(createAttachmentRequest request) {
            return base.Channel.createAttachmentAsync(request);
        }
        
        public System.Threading.Tasks.Task<createAttachmentResponse> createAttachmentAsync(string workitemURI, string fileName, string title, byte[] data) {
            createAttachmentRequest inValue = new createAttachmentRequest();
            inValue.workitemURI = workitemURI;
            inValue.fileName = fileName;
            inValue.title = title;
            inValue.data = data;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).createAttachmentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<createBaselineResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.createBaselineAsync(createBaselineRequest request) {
            return base.Channel.createBaselineAsync(request);
        }
        
        public System.Threading.Tasks.Task<createBaselineResponse> createBaselineAsync(string projectId, string name, string description, string revision) {
            createBaselineRequest inValue = new createBaselineRequest();
            inValue.projectId = projectId;
            inValue.name = name;
            inValue.description = description;
            inValue.revision = revision;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).createBaselineAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<createCommentResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.createCommentAsync(createCommentRequest request) {
            return base.Channel.createCommentAsync(request);
        }
        
        public System.Threading.Tasks.Task<createCommentResponse> createCommentAsync(string workitemURI, PlatformSdks.Platform.Polarion.Generated.Tracker.Text content) {
            createCommentRequest inValue = new createCommentRequest();
            inValue.workitemURI = workitemURI;
            inValue.content = content;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).createCommentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<createCommentNewResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.createCommentNewAsync(createCommentNewRequest request) {
            return base.Channel.createCommentNewAsync(request);
        }
        
        public System.Threading.Tasks.Task<createCommentNewResponse> createCommentNewAsync(string parentURI, string title, PlatformSdks.Platform.Polarion.Generated.Tracker.Text content, string[] visibleTo) {
            createCommentNewRequest inValue = new createCommentNewRequest();
            inValue.parentURI = parentURI;
            inValue.title = title;
            inValue.content = content;
            inValue.visibleTo = visibleTo;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).createCommentNewAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<createDocumentResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.createDocumentAsync(createDocumentRequest request) {
            return base.Channel.createDocumentAsync(request);
        }
        
        public System.Threading.Tasks.Task<createDocumentResponse> createDocumentAsync(string projectId, string location, string documentName, string documentTitle, PlatformSdks.Platform.Polarion.Generated.Tracker.EnumOptionId[] allowedWITypes, PlatformSdks.Platform.Polarion.Generated.Tracker.EnumOptionId structureLinkRole, string homePageContent) {
            createDocumentRequest inValue = new createDocumentRequest();
            inValue.projectId = projectId;
            inValue.location = location;
            inValue.documentName = documentName;
            inValue.documentTitle = documentTitle;
            inValue.allowedWITypes = allowedWITypes;
            inValue.structureLinkRole = structureLinkRole;
            inValue.homePageContent = homePageContent;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).createDocumentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<createDocumentCommentResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.createDocumentCommentAsync(createDocumentCommentRequest request) {
            return base.Channel.createDocumentCommentAsync(request);
        }
        
        public System.Threading.Tasks.Task<createDocumentCommentResponse> createDocumentCommentAsync(string documentURI, PlatformSdks.Platform.Polarion.Generated.Tracker.Text text) {
            createDocumentCommentRequest inValue = new createDocumentCommentRequest();
            inValue.documentURI = documentURI;
            inValue.text = text;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).createDocumentCommentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<createDocumentCommentReferringWIResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.createDocumentCommentReferringWIAsync(createDocumentCommentReferringWIRequest request) {
            return base.Channel.createDocumentCommentReferringWIAsync(request);
        }
        
        public System.Threading.Tasks.Task<createDocumentCommentReferringWIResponse> createDocumentCommentReferringWIAsync(string documentURI, string workItemURI, PlatformSdks.Platform.Polarion.Generated.Tracker.Text text) {
            createDocumentCommentReferringWIRequest inValue = new createDocumentCommentReferringWIRequest();
            inValue.documentURI = documentURI;
            inValue.workItemURI = workItemURI;
            inValue.text = text;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).createDocumentCommentReferringWIAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<createDocumentCommentReplyResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.createDocumentCommentReplyAsync(createDocumentCommentReplyRequest request) {
            return base.Channel.createDocumentCommentReplyAsync(request);
        }
        
        public System.Threading.Tasks.Task<createDocumentCommentReplyResponse> createDocumentCommentReplyAsync(string parentURI, PlatformSdks.Platform.Polarion.Generated.Tracker.Text text) {
            createDocumentCommentReplyRequest inValue = new createDocumentCommentReplyRequest();
            inValue.parentURI = parentURI;
            inValue.text = text;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).createDocumentCommentReplyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<createFolderResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.createFolderAsync(createFolderRequest request) {
            return base.Channel.createFolderAsync(request);
        }
        
        public System.Threading.Tasks.Task<createFolderResponse> createFolderAsync(string projectId, string parentName, string name, string title) {
            createFolderRequest inValue = new createFolderRequest();
            inValue.projectId = projectId;
            inValue.parentName = parentName;
            inValue.name = name;
            inValue.title = title;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).createFolderAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<createModuleResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.createModuleAsync(createModuleRequest request) {
            return base.Channel.createModuleAsync(request);
        }
        
        public System.Threading.Tasks.Task<createModuleResponse> createModuleAsync(string projectId, string location, string moduleName, PlatformSdks.Platform.Polarion.Generated.Tracker.EnumOptionId[] allowedWITypes, PlatformSdks.Platform.Polarion.Generated.Tracker.EnumOptionId structureLinkRole, bool parentToChild, string homePageContent) {
            createModuleRequest inValue = new createModuleRequest();
            inValue.projectId = projectId;
            inValue.location = location;
            inValue.moduleName = moduleName;
            inValue.allowedWITypes = allowedWITypes;
            inValue.structureLinkRole = structureLinkRole;
            inValue.parentToChild = parentToChild;
            inValue.homePageContent = homePageContent;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).createModuleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<createWorkItemResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.createWorkItemAsync(createWorkItemRequest request) {
            return base.Channel.createWorkItemAsync(request);
        }
        
        public System.Threading.Tasks.Task<createWorkItemResponse> createWorkItemAsync(PlatformSdks.Platform.Polarion.Generated.Tracker.WorkItem content) {
            createWorkItemRequest inValue = new createWorkItemRequest();
            inValue.content = content;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).createWorkItemAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<createWorkItemInModuleResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.createWorkItemInModuleAsync(createWorkItemInModuleRequest request) {
            return base.Channel.createWorkItemInModuleAsync(request);
        }
        
        public System.Threading.Tasks.Task<createWorkItemInModuleResponse> createWorkItemInModuleAsync(string moduleURI, string parentWorkItemURI, PlatformSdks.Platform.Polarion.Generated.Tracker.WorkItem workItem) {
            createWorkItemInModuleRequest inValue = new createWorkItemInModuleRequest();
            inValue.moduleURI = moduleURI;
            inValue.parentWorkItemURI = parentWorkItemURI;
            inValue.workItem = workItem;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).createWorkItemInModuleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<createWorkRecordResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.createWorkRecordAsync(createWorkRecordRequest request) {
            return base.Channel.createWorkRecordAsync(request);
        }
        
        public System.Threading.Tasks.Task<createWorkRecordResponse> createWorkRecordAsync(string workitemURI, PlatformSdks.Platform.Polarion.Generated.Tracker.User user, System.DateTime date, string timeSpent) {
            createWorkRecordRequest inValue = new createWorkRecordRequest();
            inValue.workitemURI = workitemURI;
            inValue.user = user;
            inValue.date = date;
            inValue.timeSpent = timeSpent;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).createWorkRecordAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<createWorkRecordWithTypeAndCommentResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.createWorkRecordWithTypeAndCommentAsync(createWorkRecordWithTypeAndCommentRequest request) {
            return base.Channel.createWorkRecordWithTypeAndCommentAsync(request);
        }
        
        public System.Threading.Tasks.Task<createWorkRecordWithTypeAndCommentResponse> createWorkRecordWithTypeAndCommentAsync(string workitemURI, PlatformSdks.Platform.Polarion.Generated.Tracker.User user, System.DateTime date, PlatformSdks.Platform.Polarion.Generated.Tracker.EnumOptionId type, string timeSpent, string comment) {
            createWorkRecordWithTypeAndCommentRequest inValue = new createWorkRecordWithTypeAndCommentRequest();
            inValue.workitemURI = workitemURI;
            inValue.user = user;
            inValue.date = date;
            inValue.type = type;
            inValue.timeSpent = timeSpent;
            inValue.comment = comment;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).createWorkRecordWithTypeAndCommentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<deleteAttachmentResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.deleteAttachmentAsync(deleteAttachmentRequest request) {
            return base.Channel.deleteAttachmentAsync(request);
        }
        
        public System.Threading.Tasks.Task<deleteAttachmentResponse> deleteAttachmentAsync(string workitemURI, string id) {
            deleteAttachmentRequest inValue = new deleteAttachmentRequest();
            inValue.workitemURI = workitemURI;
            inValue.id = id;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).deleteAttachmentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<deleteBaselineResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.deleteBaselineAsync(deleteBaselineRequest request) {
            return base.Channel.deleteBaselineAsync(request);
        }
        
        public System.Threading.Tasks.Task<deleteBaselineResponse> deleteBaselineAsync(string baselineURI) {
            deleteBaselineRequest inValue = new deleteBaselineRequest();
            inValue.baselineURI = baselineURI;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).deleteBaselineAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<deleteModuleResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.deleteModuleAsync(deleteModuleRequest request) {
            return base.Channel.deleteModuleAsync(request);
        }
        
        public System.Threading.Tasks.Task<deleteModuleResponse> deleteModuleAsync(string moduleURI) {
            deleteModuleRequest inValue = new deleteModuleRequest();
            inValue.moduleURI = moduleURI;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).deleteModuleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<deleteWorkItemResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.deleteWorkItemAsync(deleteWorkItemRequest request) {
            return base.Channel.deleteWorkItemAsync(request);
        }
        
        public System.Threading.Tasks.Task<deleteWorkItemResponse> deleteWorkItemAsync(string workitemURI) {
            deleteWorkItemRequest inValue = new deleteWorkItemRequest();
            inValue.workitemURI = workitemURI;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).deleteWorkItemAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<deleteWorkRecordResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.deleteWorkRecordAsync(deleteWorkRecordRequest request) {
            return base.Channel.deleteWorkRecordAsync(request);
        }
        
        public System.Threading.Tasks.Task<deleteWorkRecordResponse> deleteWorkRecordAsync(string workitemURI, string workRecordURI) {
            deleteWorkRecordRequest inValue = new deleteWorkRecordRequest();
            inValue.workitemURI = workitemURI;
            inValue.workRecordURI = workRecordURI;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).deleteWorkRecordAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<doAutoSuspectResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.doAutoSuspectAsync(doAutoSuspectRequest request) {
            return base.Channel.doAutoSuspectAsync(request);
        }
        
        public System.Threading.Tasks.Task<doAutoSuspectResponse> doAutoSuspectAsync(string workitemURI) {
            doAutoSuspectRequest inValue = new doAutoSuspectRequest();
            inValue.workitemURI = workitemURI;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).doAutoSuspectAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<doAutoassignResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.doAutoassignAsync(doAutoassignRequest request) {
            return base.Channel.doAutoassignAsync(request);
        }
        
        public System.Threading.Tasks.Task<doAutoassignResponse> doAutoassignAsync(string workitemURI) {
            doAutoassignRequest inValue = new doAutoassignRequest();
            inValue.workitemURI = workitemURI;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).doAutoassignAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<editApprovalResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.editApprovalAsync(editApprovalRequest request) {
            return base.Channel.editApprovalAsync(request);
        }
        
        public System.Threading.Tasks.Task<editApprovalResponse> editApprovalAsync(string workitemURI, string approveeId, PlatformSdks.Platform.Polarion.Generated.Tracker.EnumOptionId status) {
            editApprovalRequest inValue = new editApprovalRequest();
            inValue.workitemURI = workitemURI;
            inValue.approveeId = approveeId;
            inValue.status = status;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).editApprovalAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<exportDocumentToPDFResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.exportDocumentToPDFAsync(exportDocumentToPDFRequest request) {
            return base.Channel.exportDocumentToPDFAsync(request);
        }
        
        public System.Threading.Tasks.Task<exportDocumentToPDFResponse> exportDocumentToPDFAsync(string uri, PlatformSdks.Platform.Polarion.Generated.Tracker.PdfProperties exportPdfProperties) {
            exportDocumentToPDFRequest inValue = new exportDocumentToPDFRequest();
            inValue.uri = uri;
            inValue.exportPdfProperties = exportPdfProperties;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).exportDocumentToPDFAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<generateHistoryResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.generateHistoryAsync(generateHistoryRequest request) {
            return base.Channel.generateHistoryAsync(request);
        }
        
        public System.Threading.Tasks.Task<generateHistoryResponse> generateHistoryAsync(string workitemURI, string[] ignoredFields, string[] fieldOrder) {
            generateHistoryRequest inValue = new generateHistoryRequest();
            inValue.workitemURI = workitemURI;
            inValue.ignoredFields = ignoredFields;
            inValue.fieldOrder = fieldOrder;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).generateHistoryAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getActivityByGlobalIdResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getActivityByGlobalIdAsync(getActivityByGlobalIdRequest request) {
            return base.Channel.getActivityByGlobalIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<getActivityByGlobalIdResponse> getActivityByGlobalIdAsync(string activityGlobalId) {
            getActivityByGlobalIdRequest inValue = new getActivityByGlobalIdRequest();
            inValue.activityGlobalId = activityGlobalId;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getActivityByGlobalIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getAllEnumOptionIdsForIdResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getAllEnumOptionIdsForIdAsync(getAllEnumOptionIdsForIdRequest request) {
            return base.Channel.getAllEnumOptionIdsForIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<getAllEnumOptionIdsForIdResponse> getAllEnumOptionIdsForIdAsync(string projectID, string enumId) {
            getAllEnumOptionIdsForIdRequest inValue = new getAllEnumOptionIdsForIdRequest();
            inValue.projectID = projectID;
            inValue.enumId = enumId;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getAllEnumOptionIdsForIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getAllEnumOptionIdsForKeyResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getAllEnumOptionIdsForKeyAsync(getAllEnumOptionIdsForKeyRequest request) {
            return base.Channel.getAllEnumOptionIdsForKeyAsync(request);
        }
        
        public System.Threading.Tasks.Task<getAllEnumOptionIdsForKeyResponse> getAllEnumOptionIdsForKeyAsync(string projectID, string key) {
            getAllEnumOptionIdsForKeyRequest inValue = new getAllEnumOptionIdsForKeyRequest();
            inValue.projectID = projectID;
            inValue.key = key;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getAllEnumOptionIdsForKeyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getAllEnumOptionsForIdResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getAllEnumOptionsForIdAsync(getAllEnumOptionsForIdRequest request) {
            return base.Channel.getAllEnumOptionsForIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<getAllEnumOptionsForIdResponse> getAllEnumOptionsForIdAsync(string projectID, string enumID) {
            getAllEnumOptionsForIdRequest inValue = new getAllEnumOptionsForIdRequest();
            inValue.projectID = projectID;
            inValue.enumID = enumID;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getAllEnumOptionsForIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getAllEnumOptionsForKeyResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getAllEnumOptionsForKeyAsync(getAllEnumOptionsForKeyRequest request) {
            return base.Channel.getAllEnumOptionsForKeyAsync(request);
        }
        
        public System.Threading.Tasks.Task<getAllEnumOptionsForKeyResponse> getAllEnumOptionsForKeyAsync(string projectID, string key) {
            getAllEnumOptionsForKeyRequest inValue = new getAllEnumOptionsForKeyRequest();
            inValue.projectID = projectID;
            inValue.key = key;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getAllEnumOptionsForKeyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getAllowedApproversResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getAllowedApproversAsync(getAllowedApproversRequest request) {
            return base.Channel.getAllowedApproversAsync(request);
        }
        
        public System.Threading.Tasks.Task<getAllowedApproversResponse> getAllowedApproversAsync(string workitemURI) {
            getAllowedApproversRequest inValue = new getAllowedApproversRequest();
            inValue.workitemURI = workitemURI;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getAllowedApproversAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getAllowedAssigneesResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getAllowedAssigneesAsync(getAllowedAssigneesRequest request) {
            return base.Channel.getAllowedAssigneesAsync(request);
        }
        
        public System.Threading.Tasks.Task<getAllowedAssigneesResponse> getAllowedAssigneesAsync(string workitemURI) {
            getAllowedAssigneesRequest inValue = new getAllowedAssigneesRequest();
            inValue.workitemURI = workitemURI;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getAllowedAssigneesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getAttachmentResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getAttachmentAsync(getAttachmentRequest request) {
            return base.Channel.getAttachmentAsync(request);
        }
        
        public System.Threading.Tasks.Task<getAttachmentResponse> getAttachmentAsync(string workitemURI, string attachmentId) {
            getAttachmentRequest inValue = new getAttachmentRequest();
            inValue.workitemURI = workitemURI;
            inValue.attachmentId = attachmentId;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getAttachmentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getAvailableActionsResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getAvailableActionsAsync(getAvailableActionsRequest request) {
            return base.Channel.getAvailableActionsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getAvailableActionsResponse> getAvailableActionsAsync(string workitemURI) {
            getAvailableActionsRequest inValue = new getAvailableActionsRequest();
            inValue.workitemURI = workitemURI;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getAvailableActionsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getAvailableEnumOptionIdsForIdResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getAvailableEnumOptionIdsForIdAsync(getAvailableEnumOptionIdsForIdRequest request) {
            return base.Channel.getAvailableEnumOptionIdsForIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<getAvailableEnumOptionIdsForIdResponse> getAvailableEnumOptionIdsForIdAsync(string workitemURI, string enumID) {
            getAvailableEnumOptionIdsForIdRequest inValue = new getAvailableEnumOptionIdsForIdRequest();
            inValue.workitemURI = workitemURI;
            inValue.enumID = enumID;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getAvailableEnumOptionIdsForIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getAvailableEnumOptionIdsForKeyResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getAvailableEnumOptionIdsForKeyAsync(getAvailableEnumOptionIdsForKeyRequest request) {
            return base.Channel.getAvailableEnumOptionIdsForKeyAsync(request);
        }
        
        public System.Threading.Tasks.Task<getAvailableEnumOptionIdsForKeyResponse> getAvailableEnumOptionIdsForKeyAsync(string workitemURI, string key) {
            getAvailableEnumOptionIdsForKeyRequest inValue = new getAvailableEnumOptionIdsForKeyRequest();
            inValue.workitemURI = workitemURI;
            inValue.key = key;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getAvailableEnumOptionIdsForKeyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getBackLinkedWorkitemsResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getBackLinkedWorkitemsAsync(getBackLinkedWorkitemsRequest request) {
            return base.Channel.getBackLinkedWorkitemsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getBackLinkedWorkitemsResponse> getBackLinkedWorkitemsAsync(string workitemURI) {
            getBackLinkedWorkitemsRequest inValue = new getBackLinkedWorkitemsRequest();
            inValue.workitemURI = workitemURI;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getBackLinkedWorkitemsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCategoriesResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getCategoriesAsync(getCategoriesRequest request) {
            return base.Channel.getCategoriesAsync(request);
        }
        
        public System.Threading.Tasks.Task<getCategoriesResponse> getCategoriesAsync(string projectId) {
            getCategoriesRequest inValue = new getCategoriesRequest();
            inValue.projectId = projectId;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getCategoriesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getChildFoldersResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getChildFoldersAsync(getChildFoldersRequest request) {
            return base.Channel.getChildFoldersAsync(request);
        }
        
        public System.Threading.Tasks.Task<getChildFoldersResponse> getChildFoldersAsync(string projectId, string parentFolderId) {
            getChildFoldersRequest inValue = new getChildFoldersRequest();
            inValue.projectId = projectId;
            inValue.parentFolderId = parentFolderId;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getChildFoldersAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCustomFieldResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getCustomFieldAsync(getCustomFieldRequest request) {
            return base.Channel.getCustomFieldAsync(request);
        }
        
        public System.Threading.Tasks.Task<getCustomFieldResponse> getCustomFieldAsync(string workitemURI, string key) {
            getCustomFieldRequest inValue = new getCustomFieldRequest();
            inValue.workitemURI = workitemURI;
            inValue.key = key;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getCustomFieldAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCustomFieldKeysResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getCustomFieldKeysAsync(getCustomFieldKeysRequest request) {
            return base.Channel.getCustomFieldKeysAsync(request);
        }
        
        public System.Threading.Tasks.Task<getCustomFieldKeysResponse> getCustomFieldKeysAsync(string workitemURI) {
            getCustomFieldKeysRequest inValue = new getCustomFieldKeysRequest();
            inValue.workitemURI = workitemURI;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getCustomFieldKeysAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCustomFieldTypeResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getCustomFieldTypeAsync(getCustomFieldTypeRequest request) {
            return base.Channel.getCustomFieldTypeAsync(request);
        }
        
        public System.Threading.Tasks.Task<getCustomFieldTypeResponse> getCustomFieldTypeAsync(string workitemURI, string key) {
            getCustomFieldTypeRequest inValue = new getCustomFieldTypeRequest();
            inValue.workitemURI = workitemURI;
            inValue.key = key;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getCustomFieldTypeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCustomFieldTypesResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getCustomFieldTypesAsync(getCustomFieldTypesRequest request) {
            return base.Channel.getCustomFieldTypesAsync(request);
        }
        
        public System.Threading.Tasks.Task<getCustomFieldTypesResponse> getCustomFieldTypesAsync(string workitemURI) {
            getCustomFieldTypesRequest inValue = new getCustomFieldTypesRequest();
            inValue.workitemURI = workitemURI;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getCustomFieldTypesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getDefaultLanguageDefinitionResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getDefaultLanguageDefinitionAsync(getDefaultLanguageDefinitionRequest request) {
            return base.Channel.getDefaultLanguageDefinitionAsync(request);
        }
        
        public System.Threading.Tasks.Task<getDefaultLanguageDefinitionResponse> getDefaultLanguageDefinitionAsync(string projectId) {
            getDefaultLanguageDefinitionRequest inValue = new getDefaultLanguageDefinitionRequest();
            inValue.projectId = projectId;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getDefaultLanguageDefinitionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getDefinedCustomFieldKeysResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getDefinedCustomFieldKeysAsync(getDefinedCustomFieldKeysRequest request) {
            return base.Channel.getDefinedCustomFieldKeysAsync(request);
        }
        
        public System.Threading.Tasks.Task<getDefinedCustomFieldKeysResponse> getDefinedCustomFieldKeysAsync(string projectID, string typeID) {
            getDefinedCustomFieldKeysRequest inValue = new getDefinedCustomFieldKeysRequest();
            inValue.projectID = projectID;
            inValue.typeID = typeID;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getDefinedCustomFieldKeysAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getDefinedCustomFieldTypeResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getDefinedCustomFieldTypeAsync(getDefinedCustomFieldTypeRequest request) {
            return base.Channel.getDefinedCustomFieldTypeAsync(request);
        }
        
        public System.Threading.Tasks.Task<getDefinedCustomFieldTypeResponse> getDefinedCustomFieldTypeAsync(string projectID, string typeID, string key) {
            getDefinedCustomFieldTypeRequest inValue = new getDefinedCustomFieldTypeRequest();
            inValue.projectID = projectID;
            inValue.typeID = typeID;
            inValue.key = key;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getDefinedCustomFieldTypeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getDefinedCustomFieldTypesResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getDefinedCustomFieldTypesAsync(getDefinedCustomFieldTypesRequest request) {
            return base.Channel.getDefinedCustomFieldTypesAsync(request);
        }
        
        public System.Threading.Tasks.Task<getDefinedCustomFieldTypesResponse> getDefinedCustomFieldTypesAsync(string projectID, string typeID) {
            getDefinedCustomFieldTypesRequest inValue = new getDefinedCustomFieldTypesRequest();
            inValue.projectID = projectID;
            inValue.typeID = typeID;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getDefinedCustomFieldTypesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getDocumentSpacesResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getDocumentSpacesAsync(getDocumentSpacesRequest request) {
            return base.Channel.getDocumentSpacesAsync(request);
        }
        
        public System.Threading.Tasks.Task<getDocumentSpacesResponse> getDocumentSpacesAsync(string projectId) {
            getDocumentSpacesRequest inValue = new getDocumentSpacesRequest();
            inValue.projectId = projectId;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getDocumentSpacesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getDurationHoursResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getDurationHoursAsync(getDurationHoursRequest request) {
            return base.Channel.getDurationHoursAsync(request);
        }
        
        public System.Threading.Tasks.Task<getDurationHoursResponse> getDurationHoursAsync(string duration) {
            getDurationHoursRequest inValue = new getDurationHoursRequest();
            inValue.duration = duration;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getDurationHoursAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getEnumControlKeyForIdResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getEnumControlKeyForIdAsync(getEnumControlKeyForIdRequest request) {
            return base.Channel.getEnumControlKeyForIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<getEnumControlKeyForIdResponse> getEnumControlKeyForIdAsync(string projectID, string enumID) {
            getEnumControlKeyForIdRequest inValue = new getEnumControlKeyForIdRequest();
            inValue.projectID = projectID;
            inValue.enumID = enumID;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getEnumControlKeyForIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getEnumControlKeyForKeyResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getEnumControlKeyForKeyAsync(getEnumControlKeyForKeyRequest request) {
            return base.Channel.getEnumControlKeyForKeyAsync(request);
        }
        
        public System.Threading.Tasks.Task<getEnumControlKeyForKeyResponse> getEnumControlKeyForKeyAsync(string projectID, string key) {
            getEnumControlKeyForKeyRequest inValue = new getEnumControlKeyForKeyRequest();
            inValue.projectID = projectID;
            inValue.key = key;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getEnumControlKeyForKeyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getEnumOptionFromObjectUriForIdResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getEnumOptionFromObjectUriForIdAsync(getEnumOptionFromObjectUriForIdRequest request) {
            return base.Channel.getEnumOptionFromObjectUriForIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<getEnumOptionFromObjectUriForIdResponse> getEnumOptionFromObjectUriForIdAsync(string uri, string enumId) {
            getEnumOptionFromObjectUriForIdRequest inValue = new getEnumOptionFromObjectUriForIdRequest();
            inValue.uri = uri;
            inValue.enumId = enumId;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getEnumOptionFromObjectUriForIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getEnumOptionFromObjectUriForKeyResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getEnumOptionFromObjectUriForKeyAsync(getEnumOptionFromObjectUriForKeyRequest request) {
            return base.Channel.getEnumOptionFromObjectUriForKeyAsync(request);
        }
        
        public System.Threading.Tasks.Task<getEnumOptionFromObjectUriForKeyResponse> getEnumOptionFromObjectUriForKeyAsync(string uri, string prototypeName, string key) {
            getEnumOptionFromObjectUriForKeyRequest inValue = new getEnumOptionFromObjectUriForKeyRequest();
            inValue.uri = uri;
            inValue.prototypeName = prototypeName;
            inValue.key = key;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getEnumOptionFromObjectUriForKeyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getEnumOptionWithEnumIdResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getEnumOptionWithEnumIdAsync(getEnumOptionWithEnumIdRequest request) {
            return base.Channel.getEnumOptionWithEnumIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<getEnumOptionWithEnumIdResponse> getEnumOptionWithEnumIdAsync(string workitemURI, string enumID, PlatformSdks.Platform.Polarion.Generated.Tracker.EnumOptionId id) {
            getEnumOptionWithEnumIdRequest inValue = new getEnumOptionWithEnumIdRequest();
            inValue.workitemURI = workitemURI;
            inValue.enumID = enumID;
            inValue.id = id;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getEnumOptionWithEnumIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getEnumOptionWithKeyResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getEnumOptionWithKeyAsync(getEnumOptionWithKeyRequest request) {
            return base.Channel.getEnumOptionWithKeyAsync(request);
        }
        
        public System.Threading.Tasks.Task<getEnumOptionWithKeyResponse> getEnumOptionWithKeyAsync(string workitemURI, string key, PlatformSdks.Platform.Polarion.Generated.Tracker.EnumOptionId id) {
            getEnumOptionWithKeyRequest inValue = new getEnumOptionWithKeyRequest();
            inValue.workitemURI = workitemURI;
            inValue.key = key;
            inValue.id = id;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getEnumOptionWithKeyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getEnumOptionsForIdResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getEnumOptionsForIdAsync(getEnumOptionsForIdRequest request) {
            return base.Channel.getEnumOptionsForIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<getEnumOptionsForIdResponse> getEnumOptionsForIdAsync(string workitemURI, string enumID) {
            getEnumOptionsForIdRequest inValue = new getEnumOptionsForIdRequest();
            inValue.workitemURI = workitemURI;
            inValue.enumID = enumID;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getEnumOptionsForIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getEnumOptionsForIdWithControlResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getEnumOptionsForIdWithControlAsync(getEnumOptionsForIdWithControlRequest request) {
            return base.Channel.getEnumOptionsForIdWithControlAsync(request);
        }
        
        public System.Threading.Tasks.Task<getEnumOptionsForIdWithControlResponse> getEnumOptionsForIdWithControlAsync(string projectID, string enumID, string controlValue) {
            getEnumOptionsForIdWithControlRequest inValue = new getEnumOptionsForIdWithControlRequest();
            inValue.projectID = projectID;
            inValue.enumID = enumID;
            inValue.controlValue = controlValue;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getEnumOptionsForIdWithControlAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getEnumOptionsForKeyResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getEnumOptionsForKeyAsync(getEnumOptionsForKeyRequest request) {
            return base.Channel.getEnumOptionsForKeyAsync(request);
        }
        
        public System.Threading.Tasks.Task<getEnumOptionsForKeyResponse> getEnumOptionsForKeyAsync(string workitemURI, string key) {
            getEnumOptionsForKeyRequest inValue = new getEnumOptionsForKeyRequest();
            inValue.workitemURI = workitemURI;
            inValue.key = key;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getEnumOptionsForKeyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getEnumOptionsForKeyWithControlResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getEnumOptionsForKeyWithControlAsync(getEnumOptionsForKeyWithControlRequest request) {
            return base.Channel.getEnumOptionsForKeyWithControlAsync(request);
        }
        
        public System.Threading.Tasks.Task<getEnumOptionsForKeyWithControlResponse> getEnumOptionsForKeyWithControlAsync(string projectID, string key, string controlValue) {
            getEnumOptionsForKeyWithControlRequest inValue = new getEnumOptionsForKeyWithControlRequest();
            inValue.projectID = projectID;
            inValue.key = key;
            inValue.controlValue = controlValue;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getEnumOptionsForKeyWithControlAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getFilteredEnumOptionsForKeyResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getFilteredEnumOptionsForKeyAsync(getFilteredEnumOptionsForKeyRequest request) {
            return base.Channel.getFilteredEnumOptionsForKeyAsync(request);
        }
        
        public System.Threading.Tasks.Task<getFilteredEnumOptionsForKeyResponse> getFilteredEnumOptionsForKeyAsync(string uri, string key, string filter) {
            getFilteredEnumOptionsForKeyRequest inValue = new getFilteredEnumOptionsForKeyRequest();
            inValue.uri = uri;
            inValue.key = key;
            inValue.filter = filter;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getFilteredEnumOptionsForKeyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getFolderResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getFolderAsync(getFolderRequest request) {
            return base.Channel.getFolderAsync(request);
        }
        
        public System.Threading.Tasks.Task<getFolderResponse> getFolderAsync(string projectId, string folderName) {
            getFolderRequest inValue = new getFolderRequest();
            inValue.projectId = projectId;
            inValue.folderName = folderName;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getFolderAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getFolderForURIResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getFolderForURIAsync(getFolderForURIRequest request) {
            return base.Channel.getFolderForURIAsync(request);
        }
        
        public System.Threading.Tasks.Task<getFolderForURIResponse> getFolderForURIAsync(string objectURI) {
            getFolderForURIRequest inValue = new getFolderForURIRequest();
            inValue.objectURI = objectURI;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getFolderForURIAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getFoldersResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getFoldersAsync(getFoldersRequest request) {
            return base.Channel.getFoldersAsync(request);
        }
        
        public System.Threading.Tasks.Task<getFoldersResponse> getFoldersAsync(string projectId) {
            getFoldersRequest inValue = new getFoldersRequest();
            inValue.projectId = projectId;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getFoldersAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getInitialWorkflowActionResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getInitialWorkflowActionAsync(getInitialWorkflowActionRequest request) {
            return base.Channel.getInitialWorkflowActionAsync(request);
        }
        
        public System.Threading.Tasks.Task<getInitialWorkflowActionResponse> getInitialWorkflowActionAsync(string workitemURI) {
            getInitialWorkflowActionRequest inValue = new getInitialWorkflowActionRequest();
            inValue.workitemURI = workitemURI;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getInitialWorkflowActionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getInitialWorkflowActionForProjectAndTypeResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getInitialWorkflowActionForProjectAndTypeAsync(getInitialWorkflowActionForProjectAndTypeRequest request) {
            return base.Channel.getInitialWorkflowActionForProjectAndTypeAsync(request);
        }
        
        public System.Threading.Tasks.Task<getInitialWorkflowActionForProjectAndTypeResponse> getInitialWorkflowActionForProjectAndTypeAsync(string projectId, PlatformSdks.Platform.Polarion.Generated.Tracker.EnumOptionId wiType) {
            getInitialWorkflowActionForProjectAndTypeRequest inValue = new getInitialWorkflowActionForProjectAndTypeRequest();
            inValue.projectId = projectId;
            inValue.wiType = wiType;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getInitialWorkflowActionForProjectAndTypeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getLanguageDefinitionResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getLanguageDefinitionAsync(getLanguageDefinitionRequest request) {
            return base.Channel.getLanguageDefinitionAsync(request);
        }
        
        public System.Threading.Tasks.Task<getLanguageDefinitionResponse> getLanguageDefinitionAsync(string projectId, string language) {
            getLanguageDefinitionRequest inValue = new getLanguageDefinitionRequest();
            inValue.projectId = projectId;
            inValue.language = language;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getLanguageDefinitionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getLanguageDefinitionsResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getLanguageDefinitionsAsync(getLanguageDefinitionsRequest request) {
            return base.Channel.getLanguageDefinitionsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getLanguageDefinitionsResponse> getLanguageDefinitionsAsync(string projectId) {
            getLanguageDefinitionsRequest inValue = new getLanguageDefinitionsRequest();
            inValue.projectId = projectId;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getLanguageDefinitionsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getLinkedResourcesResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getLinkedResourcesAsync(getLinkedResourcesRequest request) {
            return base.Channel.getLinkedResourcesAsync(request);
        }
        
        public System.Threading.Tasks.Task<getLinkedResourcesResponse> getLinkedResourcesAsync(string workitemURI) {
            getLinkedResourcesRequest inValue = new getLinkedResourcesRequest();
            inValue.workitemURI = workitemURI;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getLinkedResourcesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getLocalizedWorkItemDescriptionResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getLocalizedWorkItemDescriptionAsync(getLocalizedWorkItemDescriptionRequest request) {
            return base.Channel.getLocalizedWorkItemDescriptionAsync(request);
        }
        
        public System.Threading.Tasks.Task<getLocalizedWorkItemDescriptionResponse> getLocalizedWorkItemDescriptionAsync(string uri, string language) {
            getLocalizedWorkItemDescriptionRequest inValue = new getLocalizedWorkItemDescriptionRequest();
            inValue.uri = uri;
            inValue.language = language;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getLocalizedWorkItemDescriptionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getLocalizedWorkItemDescriptionFieldResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getLocalizedWorkItemDescriptionFieldAsync(getLocalizedWorkItemDescriptionFieldRequest request) {
            return base.Channel.getLocalizedWorkItemDescriptionFieldAsync(request);
        }
        
        public System.Threading.Tasks.Task<getLocalizedWorkItemDescriptionFieldResponse> getLocalizedWorkItemDescriptionFieldAsync(string projectId, string language, PlatformSdks.Platform.Polarion.Generated.Tracker.EnumOptionId type) {
            getLocalizedWorkItemDescriptionFieldRequest inValue = new getLocalizedWorkItemDescriptionFieldRequest();
            inValue.projectId = projectId;
            inValue.language = language;
            inValue.type = type;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getLocalizedWorkItemDescriptionFieldAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getLocalizedWorkItemTitleResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getLocalizedWorkItemTitleAsync(getLocalizedWorkItemTitleRequest request) {
            return base.Channel.getLocalizedWorkItemTitleAsync(request);
        }
        
        public System.Threading.Tasks.Task<getLocalizedWorkItemTitleResponse> getLocalizedWorkItemTitleAsync(string uri, string language) {
            getLocalizedWorkItemTitleRequest inValue = new getLocalizedWorkItemTitleRequest();
            inValue.uri = uri;
            inValue.language = language;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getLocalizedWorkItemTitleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getLocalizedWorkItemTitleFieldResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getLocalizedWorkItemTitleFieldAsync(getLocalizedWorkItemTitleFieldRequest request) {
            return base.Channel.getLocalizedWorkItemTitleFieldAsync(request);
        }
        
        public System.Threading.Tasks.Task<getLocalizedWorkItemTitleFieldResponse> getLocalizedWorkItemTitleFieldAsync(string projectId, string language, PlatformSdks.Platform.Polarion.Generated.Tracker.EnumOptionId type) {
            getLocalizedWorkItemTitleFieldRequest inValue = new getLocalizedWorkItemTitleFieldRequest();
            inValue.projectId = projectId;
            inValue.language = language;
            inValue.type = type;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getLocalizedWorkItemTitleFieldAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getModuleByLocationResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getModuleByLocationAsync(getModuleByLocationRequest request) {
            return base.Channel.getModuleByLocationAsync(request);
        }
        
        public System.Threading.Tasks.Task<getModuleByLocationResponse> getModuleByLocationAsync(string projectId, string location) {
            getModuleByLocationRequest inValue = new getModuleByLocationRequest();
            inValue.projectId = projectId;
            inValue.location = location;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getModuleByLocationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getModuleByLocationWithFieldsResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getModuleByLocationWithFieldsAsync(getModuleByLocationWithFieldsRequest request) {
            return base.Channel.getModuleByLocationWithFieldsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getModuleByLocationWithFieldsResponse> getModuleByLocationWithFieldsAsync(string projectId, string location, string[] fields) {
            getModuleByLocationWithFieldsRequest inValue = new getModuleByLocationWithFieldsRequest();
            inValue.projectId = projectId;
            inValue.location = location;
            inValue.fields = fields;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getModuleByLocationWithFieldsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getModuleByUriResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getModuleByUriAsync(getModuleByUriRequest request) {
            return base.Channel.getModuleByUriAsync(request);
        }
        
        public System.Threading.Tasks.Task<getModuleByUriResponse> getModuleByUriAsync(string uri) {
            getModuleByUriRequest inValue = new getModuleByUriRequest();
            inValue.uri = uri;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getModuleByUriAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getModuleByUriWithFieldsResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getModuleByUriWithFieldsAsync(getModuleByUriWithFieldsRequest request) {
            return base.Channel.getModuleByUriWithFieldsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getModuleByUriWithFieldsResponse> getModuleByUriWithFieldsAsync(string uri, string[] fields) {
            getModuleByUriWithFieldsRequest inValue = new getModuleByUriWithFieldsRequest();
            inValue.uri = uri;
            inValue.fields = fields;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getModuleByUriWithFieldsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getModuleUrisResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getModuleUrisAsync(getModuleUrisRequest request) {
            return base.Channel.getModuleUrisAsync(request);
        }
        
        public System.Threading.Tasks.Task<getModuleUrisResponse> getModuleUrisAsync(string projectId, string location) {
            getModuleUrisRequest inValue = new getModuleUrisRequest();
            inValue.projectId = projectId;
            inValue.location = location;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getModuleUrisAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getModuleWorkItemUrisResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getModuleWorkItemUrisAsync(getModuleWorkItemUrisRequest request) {
            return base.Channel.getModuleWorkItemUrisAsync(request);
        }
        
        public System.Threading.Tasks.Task<getModuleWorkItemUrisResponse> getModuleWorkItemUrisAsync(string moduleURI, string parentWorkItemURI, bool deep) {
            getModuleWorkItemUrisRequest inValue = new getModuleWorkItemUrisRequest();
            inValue.moduleURI = moduleURI;
            inValue.parentWorkItemURI = parentWorkItemURI;
            inValue.deep = deep;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getModuleWorkItemUrisAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getModuleWorkItemsResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getModuleWorkItemsAsync(getModuleWorkItemsRequest request) {
            return base.Channel.getModuleWorkItemsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getModuleWorkItemsResponse> getModuleWorkItemsAsync(string moduleURI, string parentWorkItemURI, bool deep, string[] fields) {
            getModuleWorkItemsRequest inValue = new getModuleWorkItemsRequest();
            inValue.moduleURI = moduleURI;
            inValue.parentWorkItemURI = parentWorkItemURI;
            inValue.deep = deep;
            inValue.fields = fields;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getModuleWorkItemsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getModulesResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getModulesAsync(getModulesRequest request) {
            return base.Channel.getModulesAsync(request);
        }
        
        public System.Threading.Tasks.Task<getModulesResponse> getModulesAsync(string projectId, string location) {
            getModulesRequest inValue = new getModulesRequest();
            inValue.projectId = projectId;
            inValue.location = location;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getModulesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getModulesSubFoldersResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getModulesSubFoldersAsync(getModulesSubFoldersRequest request) {
            return base.Channel.getModulesSubFoldersAsync(request);
        }
        
        public System.Threading.Tasks.Task<getModulesSubFoldersResponse> getModulesSubFoldersAsync(string projectId, string location) {
            getModulesSubFoldersRequest inValue = new getModulesSubFoldersRequest();
            inValue.projectId = projectId;
            inValue.location = location;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getModulesSubFoldersAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getModulesWithFieldsResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getModulesWithFieldsAsync(getModulesWithFieldsRequest request) {
            return base.Channel.getModulesWithFieldsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getModulesWithFieldsResponse> getModulesWithFieldsAsync(string projectId, string location, string[] fields) {
            getModulesWithFieldsRequest inValue = new getModulesWithFieldsRequest();
            inValue.projectId = projectId;
            inValue.location = location;
            inValue.fields = fields;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getModulesWithFieldsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getOneDayLengthResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getOneDayLengthAsync(getOneDayLengthRequest request) {
            return base.Channel.getOneDayLengthAsync(request);
        }
        
        public System.Threading.Tasks.Task<getOneDayLengthResponse> getOneDayLengthAsync() {
            getOneDayLengthRequest inValue = new getOneDayLengthRequest();
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getOneDayLengthAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getRevisionResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getRevisionAsync(getRevisionRequest request) {
            return base.Channel.getRevisionAsync(request);
        }
        
        public System.Threading.Tasks.Task<getRevisionResponse> getRevisionAsync(string repositoryName, string revisionId) {
            getRevisionRequest inValue = new getRevisionRequest();
            inValue.repositoryName = repositoryName;
            inValue.revisionId = revisionId;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getRevisionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getRevisionByUriResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getRevisionByUriAsync(getRevisionByUriRequest request) {
            return base.Channel.getRevisionByUriAsync(request);
        }
        
        public System.Threading.Tasks.Task<getRevisionByUriResponse> getRevisionByUriAsync(string revisionURI) {
            getRevisionByUriRequest inValue = new getRevisionByUriRequest();
            inValue.revisionURI = revisionURI;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getRevisionByUriAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getRevisionsResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getRevisionsAsync(getRevisionsRequest request) {
            return base.Channel.getRevisionsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getRevisionsResponse> getRevisionsAsync(string in0) {
            getRevisionsRequest inValue = new getRevisionsRequest();
            inValue.in0 = in0;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getRevisionsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getRootFoldersResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getRootFoldersAsync(getRootFoldersRequest request) {
            return base.Channel.getRootFoldersAsync(request);
        }
        
        public System.Threading.Tasks.Task<getRootFoldersResponse> getRootFoldersAsync(string projectId) {
            getRootFoldersRequest inValue = new getRootFoldersRequest();
            inValue.projectId = projectId;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getRootFoldersAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getTimepointsResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getTimepointsAsync(getTimepointsRequest request) {
            return base.Channel.getTimepointsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getTimepointsResponse> getTimepointsAsync(string projectId) {
            getTimepointsRequest inValue = new getTimepointsRequest();
            inValue.projectId = projectId;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getTimepointsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getUnavailableActionsResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getUnavailableActionsAsync(getUnavailableActionsRequest request) {
            return base.Channel.getUnavailableActionsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getUnavailableActionsResponse> getUnavailableActionsAsync(string workitemURI) {
            getUnavailableActionsRequest inValue = new getUnavailableActionsRequest();
            inValue.workitemURI = workitemURI;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getUnavailableActionsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getWikiPageByUriResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getWikiPageByUriAsync(getWikiPageByUriRequest request) {
            return base.Channel.getWikiPageByUriAsync(request);
        }
        
        public System.Threading.Tasks.Task<getWikiPageByUriResponse> getWikiPageByUriAsync(string uri) {
            getWikiPageByUriRequest inValue = new getWikiPageByUriRequest();
            inValue.uri = uri;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getWikiPageByUriAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getWikiPageByUriWithFieldsResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getWikiPageByUriWithFieldsAsync(getWikiPageByUriWithFieldsRequest request) {
            return base.Channel.getWikiPageByUriWithFieldsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getWikiPageByUriWithFieldsResponse> getWikiPageByUriWithFieldsAsync(string uri, string[] fields) {
            getWikiPageByUriWithFieldsRequest inValue = new getWikiPageByUriWithFieldsRequest();
            inValue.uri = uri;
            inValue.fields = fields;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getWikiPageByUriWithFieldsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getWikiPageUrisResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getWikiPageUrisAsync(getWikiPageUrisRequest request) {
            return base.Channel.getWikiPageUrisAsync(request);
        }
        
        public System.Threading.Tasks.Task<getWikiPageUrisResponse> getWikiPageUrisAsync(string projectId, string spaceId) {
            getWikiPageUrisRequest inValue = new getWikiPageUrisRequest();
            inValue.projectId = projectId;
            inValue.spaceId = spaceId;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getWikiPageUrisAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getWikiPagesResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getWikiPagesAsync(getWikiPagesRequest request) {
            return base.Channel.getWikiPagesAsync(request);
        }
        
        public System.Threading.Tasks.Task<getWikiPagesResponse> getWikiPagesAsync(string projectId, string spaceId) {
            getWikiPagesRequest inValue = new getWikiPagesRequest();
            inValue.projectId = projectId;
            inValue.spaceId = spaceId;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getWikiPagesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getWikiPagesWithFieldsResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getWikiPagesWithFieldsAsync(getWikiPagesWithFieldsRequest request) {
            return base.Channel.getWikiPagesWithFieldsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getWikiPagesWithFieldsResponse> getWikiPagesWithFieldsAsync(string projectId, string spaceId, string[] fields) {
            getWikiPagesWithFieldsRequest inValue = new getWikiPagesWithFieldsRequest();
            inValue.projectId = projectId;
            inValue.spaceId = spaceId;
            inValue.fields = fields;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getWikiPagesWithFieldsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getWikiSpacesResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getWikiSpacesAsync(getWikiSpacesRequest request) {
            return base.Channel.getWikiSpacesAsync(request);
        }
        
        public System.Threading.Tasks.Task<getWikiSpacesResponse> getWikiSpacesAsync(string projectId) {
            getWikiSpacesRequest inValue = new getWikiSpacesRequest();
            inValue.projectId = projectId;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getWikiSpacesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getWorkItemByIdResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getWorkItemByIdAsync(getWorkItemByIdRequest request) {
            return base.Channel.getWorkItemByIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<getWorkItemByIdResponse> getWorkItemByIdAsync(string projectId, string workitemId) {
            getWorkItemByIdRequest inValue = new getWorkItemByIdRequest();
            inValue.projectId = projectId;
            inValue.workitemId = workitemId;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getWorkItemByIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getWorkItemByIdsWithFieldsResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getWorkItemByIdsWithFieldsAsync(getWorkItemByIdsWithFieldsRequest request) {
            return base.Channel.getWorkItemByIdsWithFieldsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getWorkItemByIdsWithFieldsResponse> getWorkItemByIdsWithFieldsAsync(string projectId, string workitemId, string[] keys) {
            getWorkItemByIdsWithFieldsRequest inValue = new getWorkItemByIdsWithFieldsRequest();
            inValue.projectId = projectId;
            inValue.workitemId = workitemId;
            inValue.keys = keys;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getWorkItemByIdsWithFieldsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getWorkItemByUriResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getWorkItemByUriAsync(getWorkItemByUriRequest request) {
            return base.Channel.getWorkItemByUriAsync(request);
        }
        
        public System.Threading.Tasks.Task<getWorkItemByUriResponse> getWorkItemByUriAsync(string uri) {
            getWorkItemByUriRequest inValue = new getWorkItemByUriRequest();
            inValue.uri = uri;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getWorkItemByUriAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getWorkItemByUriInRevisionResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getWorkItemByUriInRevisionAsync(getWorkItemByUriInRevisionRequest request) {
            return base.Channel.getWorkItemByUriInRevisionAsync(request);
        }
        
        public System.Threading.Tasks.Task<getWorkItemByUriInRevisionResponse> getWorkItemByUriInRevisionAsync(string uri, string revision) {
            getWorkItemByUriInRevisionRequest inValue = new getWorkItemByUriInRevisionRequest();
            inValue.uri = uri;
            inValue.revision = revision;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getWorkItemByUriInRevisionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getWorkItemByUriInRevisionWithFieldsResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getWorkItemByUriInRevisionWithFieldsAsync(getWorkItemByUriInRevisionWithFieldsRequest request) {
            return base.Channel.getWorkItemByUriInRevisionWithFieldsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getWorkItemByUriInRevisionWithFieldsResponse> getWorkItemByUriInRevisionWithFieldsAsync(string uri, string revision, string[] keys) {
            getWorkItemByUriInRevisionWithFieldsRequest inValue = new getWorkItemByUriInRevisionWithFieldsRequest();
            inValue.uri = uri;
            inValue.revision = revision;
            inValue.keys = keys;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getWorkItemByUriInRevisionWithFieldsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getWorkItemByUriWithFieldsResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getWorkItemByUriWithFieldsAsync(getWorkItemByUriWithFieldsRequest request) {
            return base.Channel.getWorkItemByUriWithFieldsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getWorkItemByUriWithFieldsResponse> getWorkItemByUriWithFieldsAsync(string uri, string[] keys) {
            getWorkItemByUriWithFieldsRequest inValue = new getWorkItemByUriWithFieldsRequest();
            inValue.uri = uri;
            inValue.keys = keys;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getWorkItemByUriWithFieldsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getWorkItemsCountResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getWorkItemsCountAsync(getWorkItemsCountRequest request) {
            return base.Channel.getWorkItemsCountAsync(request);
        }
        
        public System.Threading.Tasks.Task<getWorkItemsCountResponse> getWorkItemsCountAsync(string query) {
            getWorkItemsCountRequest inValue = new getWorkItemsCountRequest();
            inValue.query = query;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getWorkItemsCountAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getWorkItemsLinkedToRevisionResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getWorkItemsLinkedToRevisionAsync(getWorkItemsLinkedToRevisionRequest request) {
            return base.Channel.getWorkItemsLinkedToRevisionAsync(request);
        }
        
        public System.Threading.Tasks.Task<getWorkItemsLinkedToRevisionResponse> getWorkItemsLinkedToRevisionAsync(string revisionURI) {
            getWorkItemsLinkedToRevisionRequest inValue = new getWorkItemsLinkedToRevisionRequest();
            inValue.revisionURI = revisionURI;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getWorkItemsLinkedToRevisionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getWorkItemsLinkedToRevisionWithFieldsResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.getWorkItemsLinkedToRevisionWithFieldsAsync(getWorkItemsLinkedToRevisionWithFieldsRequest request) {
            return base.Channel.getWorkItemsLinkedToRevisionWithFieldsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getWorkItemsLinkedToRevisionWithFieldsResponse> getWorkItemsLinkedToRevisionWithFieldsAsync(string revisionURI, string[] keys) {
            getWorkItemsLinkedToRevisionWithFieldsRequest inValue = new getWorkItemsLinkedToRevisionWithFieldsRequest();
            inValue.revisionURI = revisionURI;
            inValue.keys = keys;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).getWorkItemsLinkedToRevisionWithFieldsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<isHistoryAvailableResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.isHistoryAvailableAsync(isHistoryAvailableRequest request) {
            return base.Channel.isHistoryAvailableAsync(request);
        }
        
        public System.Threading.Tasks.Task<isHistoryAvailableResponse> isHistoryAvailableAsync() {
            isHistoryAvailableRequest inValue = new isHistoryAvailableRequest();
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).isHistoryAvailableAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<isResolvedCommentResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.isResolvedCommentAsync(isResolvedCommentRequest request) {
            return base.Channel.isResolvedCommentAsync(request);
        }
        
        public System.Threading.Tasks.Task<isResolvedCommentResponse> isResolvedCommentAsync(string commentURI) {
            isResolvedCommentRequest inValue = new isResolvedCommentRequest();
            inValue.commentURI = commentURI;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).isResolvedCommentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<listActivitySourcesResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.listActivitySourcesAsync(listActivitySourcesRequest request) {
            return base.Channel.listActivitySourcesAsync(request);
        }
        
        public System.Threading.Tasks.Task<listActivitySourcesResponse> listActivitySourcesAsync() {
            listActivitySourcesRequest inValue = new listActivitySourcesRequest();
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).listActivitySourcesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<listAllActivitiesResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.listAllActivitiesAsync(listAllActivitiesRequest request) {
            return base.Channel.listAllActivitiesAsync(request);
        }
        
        public System.Threading.Tasks.Task<listAllActivitiesResponse> listAllActivitiesAsync(string query, int count) {
            listAllActivitiesRequest inValue = new listAllActivitiesRequest();
            inValue.query = query;
            inValue.count = count;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).listAllActivitiesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<listAllActivitiesGlobalIdsResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.listAllActivitiesGlobalIdsAsync(listAllActivitiesGlobalIdsRequest request) {
            return base.Channel.listAllActivitiesGlobalIdsAsync(request);
        }
        
        public System.Threading.Tasks.Task<listAllActivitiesGlobalIdsResponse> listAllActivitiesGlobalIdsAsync(string query, int count) {
            listAllActivitiesGlobalIdsRequest inValue = new listAllActivitiesGlobalIdsRequest();
            inValue.query = query;
            inValue.count = count;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).listAllActivitiesGlobalIdsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<listGroupActivitiesResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.listGroupActivitiesAsync(listGroupActivitiesRequest request) {
            return base.Channel.listGroupActivitiesAsync(request);
        }
        
        public System.Threading.Tasks.Task<listGroupActivitiesResponse> listGroupActivitiesAsync(string uri, string query, int count) {
            listGroupActivitiesRequest inValue = new listGroupActivitiesRequest();
            inValue.uri = uri;
            inValue.query = query;
            inValue.count = count;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).listGroupActivitiesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<listGroupActivitiesGlobalIdsResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.listGroupActivitiesGlobalIdsAsync(listGroupActivitiesGlobalIdsRequest request) {
            return base.Channel.listGroupActivitiesGlobalIdsAsync(request);
        }
        
        public System.Threading.Tasks.Task<listGroupActivitiesGlobalIdsResponse> listGroupActivitiesGlobalIdsAsync(string uri, string query, int count) {
            listGroupActivitiesGlobalIdsRequest inValue = new listGroupActivitiesGlobalIdsRequest();
            inValue.uri = uri;
            inValue.query = query;
            inValue.count = count;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).listGroupActivitiesGlobalIdsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<listProjectActivitiesResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.listProjectActivitiesAsync(listProjectActivitiesRequest request) {
            return base.Channel.listProjectActivitiesAsync(request);
        }
        
        public System.Threading.Tasks.Task<listProjectActivitiesResponse> listProjectActivitiesAsync(string projectId, string query, int count) {
            listProjectActivitiesRequest inValue = new listProjectActivitiesRequest();
            inValue.projectId = projectId;
            inValue.query = query;
            inValue.count = count;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).listProjectActivitiesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<listProjectActivitiesGlobalIdsResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.listProjectActivitiesGlobalIdsAsync(listProjectActivitiesGlobalIdsRequest request) {
            return base.Channel.listProjectActivitiesGlobalIdsAsync(request);
        }
        
        public System.Threading.Tasks.Task<listProjectActivitiesGlobalIdsResponse> listProjectActivitiesGlobalIdsAsync(string projectId, string query, int count) {
            listProjectActivitiesGlobalIdsRequest inValue = new listProjectActivitiesGlobalIdsRequest();
            inValue.projectId = projectId;
            inValue.query = query;
            inValue.count = count;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).listProjectActivitiesGlobalIdsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<moveWorkItemToDocumentResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.moveWorkItemToDocumentAsync(moveWorkItemToDocumentRequest request) {
            return base.Channel.moveWorkItemToDocumentAsync(request);
        }
        
        public System.Threading.Tasks.Task<moveWorkItemToDocumentResponse> moveWorkItemToDocumentAsync(string workItemURI, string documentURI, string parentWorkItemURI, int position, bool retainDocumentFlow) {
            moveWorkItemToDocumentRequest inValue = new moveWorkItemToDocumentRequest();
            inValue.workItemURI = workItemURI;
            inValue.documentURI = documentURI;
            inValue.parentWorkItemURI = parentWorkItemURI;
            inValue.position = position;
            inValue.retainDocumentFlow = retainDocumentFlow;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).moveWorkItemToDocumentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<moveWorkItemToModuleResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.moveWorkItemToModuleAsync(moveWorkItemToModuleRequest request) {
            return base.Channel.moveWorkItemToModuleAsync(request);
        }
        
        public System.Threading.Tasks.Task<moveWorkItemToModuleResponse> moveWorkItemToModuleAsync(string workItemURI, string moduleURI, string parentWorkItemURI, int position) {
            moveWorkItemToModuleRequest inValue = new moveWorkItemToModuleRequest();
            inValue.workItemURI = workItemURI;
            inValue.moduleURI = moduleURI;
            inValue.parentWorkItemURI = parentWorkItemURI;
            inValue.position = position;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).moveWorkItemToModuleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<performWorkflowActionResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.performWorkflowActionAsync(performWorkflowActionRequest request) {
            return base.Channel.performWorkflowActionAsync(request);
        }
        
        public System.Threading.Tasks.Task<performWorkflowActionResponse> performWorkflowActionAsync(string workitemURI, int actionId) {
            performWorkflowActionRequest inValue = new performWorkflowActionRequest();
            inValue.workitemURI = workitemURI;
            inValue.actionId = actionId;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).performWorkflowActionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<queryBaselinesResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.queryBaselinesAsync(queryBaselinesRequest request) {
            return base.Channel.queryBaselinesAsync(request);
        }
        
        public System.Threading.Tasks.Task<queryBaselinesResponse> queryBaselinesAsync(string query, string sort) {
            queryBaselinesRequest inValue = new queryBaselinesRequest();
            inValue.query = query;
            inValue.sort = sort;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).queryBaselinesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<queryModuleUrisResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.queryModuleUrisAsync(queryModuleUrisRequest request) {
            return base.Channel.queryModuleUrisAsync(request);
        }
        
        public System.Threading.Tasks.Task<queryModuleUrisResponse> queryModuleUrisAsync(string query, string sort, int resultsLimit) {
            queryModuleUrisRequest inValue = new queryModuleUrisRequest();
            inValue.query = query;
            inValue.sort = sort;
            inValue.resultsLimit = resultsLimit;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).queryModuleUrisAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<queryModuleUrisBySQLResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.queryModuleUrisBySQLAsync(queryModuleUrisBySQLRequest request) {
            return base.Channel.queryModuleUrisBySQLAsync(request);
        }
        
        public System.Threading.Tasks.Task<queryModuleUrisBySQLResponse> queryModuleUrisBySQLAsync(string sqlQuery) {
            queryModuleUrisBySQLRequest inValue = new queryModuleUrisBySQLRequest();
            inValue.sqlQuery = sqlQuery;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).queryModuleUrisBySQLAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<queryModuleUrisInBaselineResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.queryModuleUrisInBaselineAsync(queryModuleUrisInBaselineRequest request) {
            return base.Channel.queryModuleUrisInBaselineAsync(request);
        }
        
        public System.Threading.Tasks.Task<queryModuleUrisInBaselineResponse> queryModuleUrisInBaselineAsync(string query, string sort, string baselineRevision, int resultsLimit) {
            queryModuleUrisInBaselineRequest inValue = new queryModuleUrisInBaselineRequest();
            inValue.query = query;
            inValue.sort = sort;
            inValue.baselineRevision = baselineRevision;
            inValue.resultsLimit = resultsLimit;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).queryModuleUrisInBaselineAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<queryModuleUrisInBaselineBySQLResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.queryModuleUrisInBaselineBySQLAsync(queryModuleUrisInBaselineBySQLRequest request) {
            return base.Channel.queryModuleUrisInBaselineBySQLAsync(request);
        }
        
        public System.Threading.Tasks.Task<queryModuleUrisInBaselineBySQLResponse> queryModuleUrisInBaselineBySQLAsync(string sqlQuery, string baselineRevision) {
            queryModuleUrisInBaselineBySQLRequest inValue = new queryModuleUrisInBaselineBySQLRequest();
            inValue.sqlQuery = sqlQuery;
            inValue.baselineRevision = baselineRevision;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).queryModuleUrisInBaselineBySQLAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<queryModulesResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.queryModulesAsync(queryModulesRequest request) {
            return base.Channel.queryModulesAsync(request);
        }
        
        public System.Threading.Tasks.Task<queryModulesResponse> queryModulesAsync(string query, string sort, string[] fields, int resultsLimit) {
            queryModulesRequest inValue = new queryModulesRequest();
            inValue.query = query;
            inValue.sort = sort;
            inValue.fields = fields;
            inValue.resultsLimit = resultsLimit;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).queryModulesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<queryModulesBySQLResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.queryModulesBySQLAsync(queryModulesBySQLRequest request) {
            return base.Channel.queryModulesBySQLAsync(request);
        }
        
        public System.Threading.Tasks.Task<queryModulesBySQLResponse> queryModulesBySQLAsync(string sqlQuery, string[] fields) {
            queryModulesBySQLRequest inValue = new queryModulesBySQLRequest();
            inValue.sqlQuery = sqlQuery;
            inValue.fields = fields;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).queryModulesBySQLAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<queryModulesInBaselineResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.queryModulesInBaselineAsync(queryModulesInBaselineRequest request) {
            return base.Channel.queryModulesInBaselineAsync(request);
        }
        
        public System.Threading.Tasks.Task<queryModulesInBaselineResponse> queryModulesInBaselineAsync(string query, string sort, string baselineRevision, string[] fields, int resultsLimit) {
            queryModulesInBaselineRequest inValue = new queryModulesInBaselineRequest();
            inValue.query = query;
            inValue.sort = sort;
            inValue.baselineRevision = baselineRevision;
            inValue.fields = fields;
            inValue.resultsLimit = resultsLimit;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).queryModulesInBaselineAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<queryModulesInBaselineBySQLResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.queryModulesInBaselineBySQLAsync(queryModulesInBaselineBySQLRequest request) {
            return base.Channel.queryModulesInBaselineBySQLAsync(request);
        }
        
        public System.Threading.Tasks.Task<queryModulesInBaselineBySQLResponse> queryModulesInBaselineBySQLAsync(string sqlQuery, string baselineRevision, string[] fields) {
            queryModulesInBaselineBySQLRequest inValue = new queryModulesInBaselineBySQLRequest();
            inValue.sqlQuery = sqlQuery;
            inValue.baselineRevision = baselineRevision;
            inValue.fields = fields;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).queryModulesInBaselineBySQLAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<queryRevisionUrisResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.queryRevisionUrisAsync(queryRevisionUrisRequest request) {
            return base.Channel.queryRevisionUrisAsync(request);
        }
        
        public System.Threading.Tasks.Task<queryRevisionUrisResponse> queryRevisionUrisAsync(string query, string sort, bool includeInternal) {
            queryRevisionUrisRequest inValue = new queryRevisionUrisRequest();
            inValue.query = query;
            inValue.sort = sort;
            inValue.includeInternal = includeInternal;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).queryRevisionUrisAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<queryRevisionsResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.queryRevisionsAsync(queryRevisionsRequest request) {
            return base.Channel.queryRevisionsAsync(request);
        }
        
        public System.Threading.Tasks.Task<queryRevisionsResponse> queryRevisionsAsync(string query, string sort, string[] fields) {
            queryRevisionsRequest inValue = new queryRevisionsRequest();
            inValue.query = query;
            inValue.sort = sort;
            inValue.fields = fields;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).queryRevisionsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<queryWikiPageUrisResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.queryWikiPageUrisAsync(queryWikiPageUrisRequest request) {
            return base.Channel.queryWikiPageUrisAsync(request);
        }
        
        public System.Threading.Tasks.Task<queryWikiPageUrisResponse> queryWikiPageUrisAsync(string query, string sort, int resultsLimit) {
            queryWikiPageUrisRequest inValue = new queryWikiPageUrisRequest();
            inValue.query = query;
            inValue.sort = sort;
            inValue.resultsLimit = resultsLimit;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).queryWikiPageUrisAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<queryWikiPageUrisBySQLResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.queryWikiPageUrisBySQLAsync(queryWikiPageUrisBySQLRequest request) {
            return base.Channel.queryWikiPageUrisBySQLAsync(request);
        }
        
        public System.Threading.Tasks.Task<queryWikiPageUrisBySQLResponse> queryWikiPageUrisBySQLAsync(string sqlQuery) {
            queryWikiPageUrisBySQLRequest inValue = new queryWikiPageUrisBySQLRequest();
            inValue.sqlQuery = sqlQuery;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).queryWikiPageUrisBySQLAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<queryWikiPageUrisInBaselineResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.queryWikiPageUrisInBaselineAsync(queryWikiPageUrisInBaselineRequest request) {
            return base.Channel.queryWikiPageUrisInBaselineAsync(request);
        }
        
        public System.Threading.Tasks.Task<queryWikiPageUrisInBaselineResponse> queryWikiPageUrisInBaselineAsync(string query, string sort, string baselineRevision, int resultsLimit) {
            queryWikiPageUrisInBaselineRequest inValue = new queryWikiPageUrisInBaselineRequest();
            inValue.query = query;
            inValue.sort = sort;
            inValue.baselineRevision = baselineRevision;
            inValue.resultsLimit = resultsLimit;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).queryWikiPageUrisInBaselineAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<queryWikiPageUrisInBaselineBySQLResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.queryWikiPageUrisInBaselineBySQLAsync(queryWikiPageUrisInBaselineBySQLRequest request) {
            return base.Channel.queryWikiPageUrisInBaselineBySQLAsync(request);
        }
        
        public System.Threading.Tasks.Task<queryWikiPageUrisInBaselineBySQLResponse> queryWikiPageUrisInBaselineBySQLAsync(string sqlQuery, string baselineRevision) {
            queryWikiPageUrisInBaselineBySQLRequest inValue = new queryWikiPageUrisInBaselineBySQLRequest();
            inValue.sqlQuery = sqlQuery;
            inValue.baselineRevision = baselineRevision;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).queryWikiPageUrisInBaselineBySQLAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<queryWikiPagesResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.queryWikiPagesAsync(queryWikiPagesRequest request) {
            return base.Channel.queryWikiPagesAsync(request);
        }
        
        public System.Threading.Tasks.Task<queryWikiPagesResponse> queryWikiPagesAsync(string query, string sort, string[] fields, int resultsLimit) {
            queryWikiPagesRequest inValue = new queryWikiPagesRequest();
            inValue.query = query;
            inValue.sort = sort;
            inValue.fields = fields;
            inValue.resultsLimit = resultsLimit;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).queryWikiPagesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<queryWikiPagesBySQLResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.queryWikiPagesBySQLAsync(queryWikiPagesBySQLRequest request) {
            return base.Channel.queryWikiPagesBySQLAsync(request);
        }
        
        public System.Threading.Tasks.Task<queryWikiPagesBySQLResponse> queryWikiPagesBySQLAsync(string sqlQuery, string[] fields) {
            queryWikiPagesBySQLRequest inValue = new queryWikiPagesBySQLRequest();
            inValue.sqlQuery = sqlQuery;
            inValue.fields = fields;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).queryWikiPagesBySQLAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<queryWikiPagesInBaselineResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.queryWikiPagesInBaselineAsync(queryWikiPagesInBaselineRequest request) {
            return base.Channel.queryWikiPagesInBaselineAsync(request);
        }
        
        public System.Threading.Tasks.Task<queryWikiPagesInBaselineResponse> queryWikiPagesInBaselineAsync(string query, string sort, string baselineRevision, string[] fields, int resultsLimit) {
            queryWikiPagesInBaselineRequest inValue = new queryWikiPagesInBaselineRequest();
            inValue.query = query;
            inValue.sort = sort;
            inValue.baselineRevision = baselineRevision;
            inValue.fields = fields;
            inValue.resultsLimit = resultsLimit;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).queryWikiPagesInBaselineAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<queryWikiPagesInBaselineBySQLResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.queryWikiPagesInBaselineBySQLAsync(queryWikiPagesInBaselineBySQLRequest request) {
            return base.Channel.queryWikiPagesInBaselineBySQLAsync(request);
        }
        
        public System.Threading.Tasks.Task<queryWikiPagesInBaselineBySQLResponse> queryWikiPagesInBaselineBySQLAsync(string sqlQuery, string baselineRevision, string[] fields) {
            queryWikiPagesInBaselineBySQLRequest inValue = new queryWikiPagesInBaselineBySQLRequest();
            inValue.sqlQuery = sqlQuery;
            inValue.baselineRevision = baselineRevision;
            inValue.fields = fields;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).queryWikiPagesInBaselineBySQLAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<queryWorkItemUrisResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.queryWorkItemUrisAsync(queryWorkItemUrisRequest request) {
            return base.Channel.queryWorkItemUrisAsync(request);
        }
        
        public System.Threading.Tasks.Task<queryWorkItemUrisResponse> queryWorkItemUrisAsync(string query, string sort) {
            queryWorkItemUrisRequest inValue = new queryWorkItemUrisRequest();
            inValue.query = query;
            inValue.sort = sort;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).queryWorkItemUrisAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<queryWorkItemUrisBySQLResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.queryWorkItemUrisBySQLAsync(queryWorkItemUrisBySQLRequest request) {
            return base.Channel.queryWorkItemUrisBySQLAsync(request);
        }
        
        public System.Threading.Tasks.Task<queryWorkItemUrisBySQLResponse> queryWorkItemUrisBySQLAsync(string sqlQuery) {
            queryWorkItemUrisBySQLRequest inValue = new queryWorkItemUrisBySQLRequest();
            inValue.sqlQuery = sqlQuery;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).queryWorkItemUrisBySQLAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<queryWorkItemUrisInBaselineResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.queryWorkItemUrisInBaselineAsync(queryWorkItemUrisInBaselineRequest request) {
            return base.Channel.queryWorkItemUrisInBaselineAsync(request);
        }
        
        public System.Threading.Tasks.Task<queryWorkItemUrisInBaselineResponse> queryWorkItemUrisInBaselineAsync(string query, string sort, string baselineRevision) {
            queryWorkItemUrisInBaselineRequest inValue = new queryWorkItemUrisInBaselineRequest();
            inValue.query = query;
            inValue.sort = sort;
            inValue.baselineRevision = baselineRevision;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).queryWorkItemUrisInBaselineAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<queryWorkItemUrisInBaselineBySQLResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.queryWorkItemUrisInBaselineBySQLAsync(queryWorkItemUrisInBaselineBySQLRequest request) {
            return base.Channel.queryWorkItemUrisInBaselineBySQLAsync(request);
        }
        
        public System.Threading.Tasks.Task<queryWorkItemUrisInBaselineBySQLResponse> queryWorkItemUrisInBaselineBySQLAsync(string sqlQuery, string baselineRevision) {
            queryWorkItemUrisInBaselineBySQLRequest inValue = new queryWorkItemUrisInBaselineBySQLRequest();
            inValue.sqlQuery = sqlQuery;
            inValue.baselineRevision = baselineRevision;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).queryWorkItemUrisInBaselineBySQLAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<queryWorkItemUrisInBaselineLimitedResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.queryWorkItemUrisInBaselineLimitedAsync(queryWorkItemUrisInBaselineLimitedRequest request) {
            return base.Channel.queryWorkItemUrisInBaselineLimitedAsync(request);
        }
        
        public System.Threading.Tasks.Task<queryWorkItemUrisInBaselineLimitedResponse> queryWorkItemUrisInBaselineLimitedAsync(string query, string sort, string baselineRevision, int resultsLimit) {
            queryWorkItemUrisInBaselineLimitedRequest inValue = new queryWorkItemUrisInBaselineLimitedRequest();
            inValue.query = query;
            inValue.sort = sort;
            inValue.baselineRevision = baselineRevision;
            inValue.resultsLimit = resultsLimit;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).queryWorkItemUrisInBaselineLimitedAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<queryWorkItemUrisLimitedResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.queryWorkItemUrisLimitedAsync(queryWorkItemUrisLimitedRequest request) {
            return base.Channel.queryWorkItemUrisLimitedAsync(request);
        }
        
        public System.Threading.Tasks.Task<queryWorkItemUrisLimitedResponse> queryWorkItemUrisLimitedAsync(string query, string sort, int resultsLimit) {
            queryWorkItemUrisLimitedRequest inValue = new queryWorkItemUrisLimitedRequest();
            inValue.query = query;
            inValue.sort = sort;
            inValue.resultsLimit = resultsLimit;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).queryWorkItemUrisLimitedAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<queryWorkItemsResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.queryWorkItemsAsync(queryWorkItemsRequest request) {
            return base.Channel.queryWorkItemsAsync(request);
        }
        
        public System.Threading.Tasks.Task<queryWorkItemsResponse> queryWorkItemsAsync(string query, string sort, string[] fields) {
            queryWorkItemsRequest inValue = new queryWorkItemsRequest();
            inValue.query = query;
            inValue.sort = sort;
            inValue.fields = fields;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).queryWorkItemsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<queryWorkItemsBySQLResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.queryWorkItemsBySQLAsync(queryWorkItemsBySQLRequest request) {
            return base.Channel.queryWorkItemsBySQLAsync(request);
        }
        
        public System.Threading.Tasks.Task<queryWorkItemsBySQLResponse> queryWorkItemsBySQLAsync(string sqlQuery, string[] fields) {
            queryWorkItemsBySQLRequest inValue = new queryWorkItemsBySQLRequest();
            inValue.sqlQuery = sqlQuery;
            inValue.fields = fields;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).queryWorkItemsBySQLAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<queryWorkItemsInBaselineResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.queryWorkItemsInBaselineAsync(queryWorkItemsInBaselineRequest request) {
            return base.Channel.queryWorkItemsInBaselineAsync(request);
        }
        
        public System.Threading.Tasks.Task<queryWorkItemsInBaselineResponse> queryWorkItemsInBaselineAsync(string query, string sort, string baselineRevision, string[] fields) {
            queryWorkItemsInBaselineRequest inValue = new queryWorkItemsInBaselineRequest();
            inValue.query = query;
            inValue.sort = sort;
            inValue.baselineRevision = baselineRevision;
            inValue.fields = fields;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).queryWorkItemsInBaselineAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<queryWorkItemsInBaselineBySQLResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.queryWorkItemsInBaselineBySQLAsync(queryWorkItemsInBaselineBySQLRequest request) {
            return base.Channel.queryWorkItemsInBaselineBySQLAsync(request);
        }
        
        public System.Threading.Tasks.Task<queryWorkItemsInBaselineBySQLResponse> queryWorkItemsInBaselineBySQLAsync(string sqlQuery, string baselineRevision, string[] fields) {
            queryWorkItemsInBaselineBySQLRequest inValue = new queryWorkItemsInBaselineBySQLRequest();
            inValue.sqlQuery = sqlQuery;
            inValue.baselineRevision = baselineRevision;
            inValue.fields = fields;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).queryWorkItemsInBaselineBySQLAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<queryWorkItemsInBaselineLimitedResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.queryWorkItemsInBaselineLimitedAsync(queryWorkItemsInBaselineLimitedRequest request) {
            return base.Channel.queryWorkItemsInBaselineLimitedAsync(request);
        }
        
        public System.Threading.Tasks.Task<queryWorkItemsInBaselineLimitedResponse> queryWorkItemsInBaselineLimitedAsync(string query, string sort, string baselineRevision, string[] fields, int resultsLimit) {
            queryWorkItemsInBaselineLimitedRequest inValue = new queryWorkItemsInBaselineLimitedRequest();
            inValue.query = query;
            inValue.sort = sort;
            inValue.baselineRevision = baselineRevision;
            inValue.fields = fields;
            inValue.resultsLimit = resultsLimit;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).queryWorkItemsInBaselineLimitedAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<queryWorkItemsInRevisionResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.queryWorkItemsInRevisionAsync(queryWorkItemsInRevisionRequest request) {
            return base.Channel.queryWorkItemsInRevisionAsync(request);
        }
        
        public System.Threading.Tasks.Task<queryWorkItemsInRevisionResponse> queryWorkItemsInRevisionAsync(string query, string sort, string revision, string[] fields) {
            queryWorkItemsInRevisionRequest inValue = new queryWorkItemsInRevisionRequest();
            inValue.query = query;
            inValue.sort = sort;
            inValue.revision = revision;
            inValue.fields = fields;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).queryWorkItemsInRevisionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<queryWorkItemsInRevisionLimitedResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.queryWorkItemsInRevisionLimitedAsync(queryWorkItemsInRevisionLimitedRequest request) {
            return base.Channel.queryWorkItemsInRevisionLimitedAsync(request);
        }
        
        public System.Threading.Tasks.Task<queryWorkItemsInRevisionLimitedResponse> queryWorkItemsInRevisionLimitedAsync(string query, string sort, string revision, string[] fields, int resultsLimit) {
            queryWorkItemsInRevisionLimitedRequest inValue = new queryWorkItemsInRevisionLimitedRequest();
            inValue.query = query;
            inValue.sort = sort;
            inValue.revision = revision;
            inValue.fields = fields;
            inValue.resultsLimit = resultsLimit;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).queryWorkItemsInRevisionLimitedAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<queryWorkItemsLimitedResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.queryWorkItemsLimitedAsync(queryWorkItemsLimitedRequest request) {
            return base.Channel.queryWorkItemsLimitedAsync(request);
        }
        
        public System.Threading.Tasks.Task<queryWorkItemsLimitedResponse> queryWorkItemsLimitedAsync(string query, string sort, string[] fields, int resultsLimit) {
            queryWorkItemsLimitedRequest inValue = new queryWorkItemsLimitedRequest();
            inValue.query = query;
            inValue.sort = sort;
            inValue.fields = fields;
            inValue.resultsLimit = resultsLimit;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).queryWorkItemsLimitedAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<removeApproveeResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.removeApproveeAsync(removeApproveeRequest request) {
            return base.Channel.removeApproveeAsync(request);
        }
        
        public System.Threading.Tasks.Task<removeApproveeResponse> removeApproveeAsync(string workitemURI, string approveeId) {
            removeApproveeRequest inValue = new removeApproveeRequest();
            inValue.workitemURI = workitemURI;
            inValue.approveeId = approveeId;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).removeApproveeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<removeAssigneeResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.removeAssigneeAsync(removeAssigneeRequest request) {
            return base.Channel.removeAssigneeAsync(request);
        }
        
        public System.Threading.Tasks.Task<removeAssigneeResponse> removeAssigneeAsync(string workitemURI, string assigneeId) {
            removeAssigneeRequest inValue = new removeAssigneeRequest();
            inValue.workitemURI = workitemURI;
            inValue.assigneeId = assigneeId;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).removeAssigneeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<removeCategoryResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.removeCategoryAsync(removeCategoryRequest request) {
            return base.Channel.removeCategoryAsync(request);
        }
        
        public System.Threading.Tasks.Task<removeCategoryResponse> removeCategoryAsync(string workitemURI, string categoryId) {
            removeCategoryRequest inValue = new removeCategoryRequest();
            inValue.workitemURI = workitemURI;
            inValue.categoryId = categoryId;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).removeCategoryAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<removeExternalLinkedRevisionResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.removeExternalLinkedRevisionAsync(removeExternalLinkedRevisionRequest request) {
            return base.Channel.removeExternalLinkedRevisionAsync(request);
        }
        
        public System.Threading.Tasks.Task<removeExternalLinkedRevisionResponse> removeExternalLinkedRevisionAsync(string workitemURI, string repositoryName, string revisionId) {
            removeExternalLinkedRevisionRequest inValue = new removeExternalLinkedRevisionRequest();
            inValue.workitemURI = workitemURI;
            inValue.repositoryName = repositoryName;
            inValue.revisionId = revisionId;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).removeExternalLinkedRevisionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<removeExternallyLinkedItemResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.removeExternallyLinkedItemAsync(removeExternallyLinkedItemRequest request) {
            return base.Channel.removeExternallyLinkedItemAsync(request);
        }
        
        public System.Threading.Tasks.Task<removeExternallyLinkedItemResponse> removeExternallyLinkedItemAsync(string workitemURI, string linkedExternalWorkitemURI, PlatformSdks.Platform.Polarion.Generated.Tracker.EnumOptionId role) {
            removeExternallyLinkedItemRequest inValue = new removeExternallyLinkedItemRequest();
            inValue.workitemURI = workitemURI;
            inValue.linkedExternalWorkitemURI = linkedExternalWorkitemURI;
            inValue.role = role;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).removeExternallyLinkedItemAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<removeHyperlinkResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.removeHyperlinkAsync(removeHyperlinkRequest request) {
            return base.Channel.removeHyperlinkAsync(request);
        }
        
        public System.Threading.Tasks.Task<removeHyperlinkResponse> removeHyperlinkAsync(string workitemURI, string url) {
            removeHyperlinkRequest inValue = new removeHyperlinkRequest();
            inValue.workitemURI = workitemURI;
            inValue.url = url;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).removeHyperlinkAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<removeLinkedItemResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.removeLinkedItemAsync(removeLinkedItemRequest request) {
            return base.Channel.removeLinkedItemAsync(request);
        }
        
        public System.Threading.Tasks.Task<removeLinkedItemResponse> removeLinkedItemAsync(string workitemURI, string linkedItemURI, PlatformSdks.Platform.Polarion.Generated.Tracker.EnumOptionId role) {
            removeLinkedItemRequest inValue = new removeLinkedItemRequest();
            inValue.workitemURI = workitemURI;
            inValue.linkedItemURI = linkedItemURI;
            inValue.role = role;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).removeLinkedItemAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<removeLinkedRevisionResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.removeLinkedRevisionAsync(removeLinkedRevisionRequest request) {
            return base.Channel.removeLinkedRevisionAsync(request);
        }
        
        public System.Threading.Tasks.Task<removeLinkedRevisionResponse> removeLinkedRevisionAsync(string workitemURI, string revisionId) {
            removeLinkedRevisionRequest inValue = new removeLinkedRevisionRequest();
            inValue.workitemURI = workitemURI;
            inValue.revisionId = revisionId;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).removeLinkedRevisionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<removePlaningConstraintResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.removePlaningConstraintAsync(removePlaningConstraintRequest request) {
            return base.Channel.removePlaningConstraintAsync(request);
        }
        
        public System.Threading.Tasks.Task<removePlaningConstraintResponse> removePlaningConstraintAsync(string workitemURI, System.DateTime date, PlatformSdks.Platform.Polarion.Generated.Tracker.EnumOptionId constraint) {
            removePlaningConstraintRequest inValue = new removePlaningConstraintRequest();
            inValue.workitemURI = workitemURI;
            inValue.date = date;
            inValue.constraint = constraint;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).removePlaningConstraintAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<resetWorkflowResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.resetWorkflowAsync(resetWorkflowRequest request) {
            return base.Channel.resetWorkflowAsync(request);
        }
        
        public System.Threading.Tasks.Task<resetWorkflowResponse> resetWorkflowAsync(string workflowObjectURI) {
            resetWorkflowRequest inValue = new resetWorkflowRequest();
            inValue.workflowObjectURI = workflowObjectURI;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).resetWorkflowAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<reuseDocumentResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.reuseDocumentAsync(reuseDocumentRequest request) {
            return base.Channel.reuseDocumentAsync(request);
        }
        
        public System.Threading.Tasks.Task<reuseDocumentResponse> reuseDocumentAsync(string sourceURI, string targetProjectId, string targetLocation, string targetName, string targetTitle, bool updateTitleInDocument, PlatformSdks.Platform.Polarion.Generated.Tracker.EnumOptionId linkRole, string[] derivedFields) {
            reuseDocumentRequest inValue = new reuseDocumentRequest();
            inValue.sourceURI = sourceURI;
            inValue.targetProjectId = targetProjectId;
            inValue.targetLocation = targetLocation;
            inValue.targetName = targetName;
            inValue.targetTitle = targetTitle;
            inValue.updateTitleInDocument = updateTitleInDocument;
            inValue.linkRole = linkRole;
            inValue.derivedFields = derivedFields;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).reuseDocumentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<reuseModuleResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.reuseModuleAsync(reuseModuleRequest request) {
            return base.Channel.reuseModuleAsync(request);
        }
        
        public System.Threading.Tasks.Task<reuseModuleResponse> reuseModuleAsync(string sourceURI, string targetProjectId, string targetLocation, string targetName, PlatformSdks.Platform.Polarion.Generated.Tracker.EnumOptionId linkRole, string[] fields, string[] exceptFields, string[] derivedFields) {
            reuseModuleRequest inValue = new reuseModuleRequest();
            inValue.sourceURI = sourceURI;
            inValue.targetProjectId = targetProjectId;
            inValue.targetLocation = targetLocation;
            inValue.targetName = targetName;
            inValue.linkRole = linkRole;
            inValue.fields = fields;
            inValue.exceptFields = exceptFields;
            inValue.derivedFields = derivedFields;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).reuseModuleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<setCommentTagsResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.setCommentTagsAsync(setCommentTagsRequest request) {
            return base.Channel.setCommentTagsAsync(request);
        }
        
        public System.Threading.Tasks.Task<setCommentTagsResponse> setCommentTagsAsync(string commentURI, PlatformSdks.Platform.Polarion.Generated.Tracker.EnumOptionId[] tags) {
            setCommentTagsRequest inValue = new setCommentTagsRequest();
            inValue.commentURI = commentURI;
            inValue.tags = tags;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).setCommentTagsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<setCustomFieldResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.setCustomFieldAsync(setCustomFieldRequest request) {
            return base.Channel.setCustomFieldAsync(request);
        }
        
        public System.Threading.Tasks.Task<setCustomFieldResponse> setCustomFieldAsync(PlatformSdks.Platform.Polarion.Generated.Tracker.CustomField customField) {
            setCustomFieldRequest inValue = new setCustomFieldRequest();
            inValue.customField = customField;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).setCustomFieldAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<setFieldsNullResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.setFieldsNullAsync(setFieldsNullRequest request) {
            return base.Channel.setFieldsNullAsync(request);
        }
        
        public System.Threading.Tasks.Task<setFieldsNullResponse> setFieldsNullAsync(string workitemURI, string[] fields) {
            setFieldsNullRequest inValue = new setFieldsNullRequest();
            inValue.workitemURI = workitemURI;
            inValue.fields = fields;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).setFieldsNullAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<setLocalizedWorkItemDescriptionResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.setLocalizedWorkItemDescriptionAsync(setLocalizedWorkItemDescriptionRequest request) {
            return base.Channel.setLocalizedWorkItemDescriptionAsync(request);
        }
        
        public System.Threading.Tasks.Task<setLocalizedWorkItemDescriptionResponse> setLocalizedWorkItemDescriptionAsync(string uri, string language, PlatformSdks.Platform.Polarion.Generated.Tracker.Text description) {
            setLocalizedWorkItemDescriptionRequest inValue = new setLocalizedWorkItemDescriptionRequest();
            inValue.uri = uri;
            inValue.language = language;
            inValue.description = description;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).setLocalizedWorkItemDescriptionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<setLocalizedWorkItemTitleResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.setLocalizedWorkItemTitleAsync(setLocalizedWorkItemTitleRequest request) {
            return base.Channel.setLocalizedWorkItemTitleAsync(request);
        }
        
        public System.Threading.Tasks.Task<setLocalizedWorkItemTitleResponse> setLocalizedWorkItemTitleAsync(string uri, string language, string title) {
            setLocalizedWorkItemTitleRequest inValue = new setLocalizedWorkItemTitleRequest();
            inValue.uri = uri;
            inValue.language = language;
            inValue.title = title;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).setLocalizedWorkItemTitleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<setResolvedCommentResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.setResolvedCommentAsync(setResolvedCommentRequest request) {
            return base.Channel.setResolvedCommentAsync(request);
        }
        
        public System.Threading.Tasks.Task<setResolvedCommentResponse> setResolvedCommentAsync(string commentURI, bool resolved) {
            setResolvedCommentRequest inValue = new setResolvedCommentRequest();
            inValue.commentURI = commentURI;
            inValue.resolved = resolved;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).setResolvedCommentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<updateAttachmentResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.updateAttachmentAsync(updateAttachmentRequest request) {
            return base.Channel.updateAttachmentAsync(request);
        }
        
        public System.Threading.Tasks.Task<updateAttachmentResponse> updateAttachmentAsync(string workitemURI, string id, string fileName, string title, byte[] data) {
            updateAttachmentRequest inValue = new updateAttachmentRequest();
            inValue.workitemURI = workitemURI;
            inValue.id = id;
            inValue.fileName = fileName;
            inValue.title = title;
            inValue.data = data;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).updateAttachmentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<updateBaselineResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.updateBaselineAsync(updateBaselineRequest request) {
            return base.Channel.updateBaselineAsync(request);
        }
        
        public System.Threading.Tasks.Task<updateBaselineResponse> updateBaselineAsync(PlatformSdks.Platform.Polarion.Generated.Tracker.Baseline baseline) {
            updateBaselineRequest inValue = new updateBaselineRequest();
            inValue.baseline = baseline;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).updateBaselineAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<updateDerivedDocumentResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.updateDerivedDocumentAsync(updateDerivedDocumentRequest request) {
            return base.Channel.updateDerivedDocumentAsync(request);
        }
        
        public System.Threading.Tasks.Task<updateDerivedDocumentResponse> updateDerivedDocumentAsync(string documentURI, string revision, bool autoSuspect) {
            updateDerivedDocumentRequest inValue = new updateDerivedDocumentRequest();
            inValue.documentURI = documentURI;
            inValue.revision = revision;
            inValue.autoSuspect = autoSuspect;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).updateDerivedDocumentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<updateDerivedModuleResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.updateDerivedModuleAsync(updateDerivedModuleRequest request) {
            return base.Channel.updateDerivedModuleAsync(request);
        }
        
        public System.Threading.Tasks.Task<updateDerivedModuleResponse> updateDerivedModuleAsync(string moduleURI, string revision) {
            updateDerivedModuleRequest inValue = new updateDerivedModuleRequest();
            inValue.moduleURI = moduleURI;
            inValue.revision = revision;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).updateDerivedModuleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<updateModuleResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.updateModuleAsync(updateModuleRequest request) {
            return base.Channel.updateModuleAsync(request);
        }
        
        public System.Threading.Tasks.Task<updateModuleResponse> updateModuleAsync(PlatformSdks.Platform.Polarion.Generated.Tracker.Module module) {
            updateModuleRequest inValue = new updateModuleRequest();
            inValue.module = module;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).updateModuleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<updateTitleHeadingInDocumentResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.updateTitleHeadingInDocumentAsync(updateTitleHeadingInDocumentRequest request) {
            return base.Channel.updateTitleHeadingInDocumentAsync(request);
        }
        
        public System.Threading.Tasks.Task<updateTitleHeadingInDocumentResponse> updateTitleHeadingInDocumentAsync(string documentURI, string title) {
            updateTitleHeadingInDocumentRequest inValue = new updateTitleHeadingInDocumentRequest();
            inValue.documentURI = documentURI;
            inValue.title = title;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).updateTitleHeadingInDocumentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<updateWorkItemResponse> PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService.updateWorkItemAsync(updateWorkItemRequest request) {
            return base.Channel.updateWorkItemAsync(request);
        }
        
        public System.Threading.Tasks.Task<updateWorkItemResponse> updateWorkItemAsync(PlatformSdks.Platform.Polarion.Generated.Tracker.WorkItem content) {
            updateWorkItemRequest inValue = new updateWorkItemRequest();
            inValue.content = content;
            return ((PlatformSdks.Platform.Polarion.Generated.Tracker.TrackerWebService)(this)).updateWorkItemAsync(inValue);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            System.Threading.Tasks.TaskFactory factory = new System.Threading.Tasks.TaskFactory();
            return factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        public virtual System.Threading.Tasks.Task CloseAsync() {
            System.Threading.Tasks.TaskFactory factory = new System.Threading.Tasks.TaskFactory();
            return factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        public enum EndpointConfiguration {
            
            TrackerWebService,
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.TrackerWebService)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("找不到名称为“{0}”的终结点。", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.TrackerWebService)) {
                return new System.ServiceModel.EndpointAddress("http://tracker-server.example/polarion/ws/services/TrackerWebService");
            }
            throw new System.InvalidOperationException(string.Format("找不到名称为“{0}”的终结点。", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return TrackerWebServiceClient.GetBindingForEndpoint(EndpointConfiguration.TrackerWebService);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return TrackerWebServiceClient.GetEndpointAddress(EndpointConfiguration.TrackerWebService);
        }
    }
}
