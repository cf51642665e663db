namespace PlatformSdks.Platform.Polarion.Generated.Tracker {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removeCategoryResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class removeCategoryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public bool removeCategoryReturn;
        
        public removeCategoryResponse() {
        }
        
        public removeCategoryResponse(bool removeCategoryReturn) {
            this.removeCategoryReturn = removeCategoryReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removeExternalLinkedRevision", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class removeExternalLinkedRevisionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string workitemURI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string repositoryName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public string revisionId;
        
        public removeExternalLinkedRevisionRequest() {
        }
        
        public removeExternalLinkedRevisionRequest(string workitemURI, string repositoryName, string revisionId) {
            this.workitemURI = workitemURI;
            this.repositoryName = repositoryName;
            this.revisionId = revisionId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removeExternalLinkedRevisionResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class removeExternalLinkedRevisionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public bool removeExternalLinkedRevisionReturn;
        
        public removeExternalLinkedRevisionResponse() {
        }
        
        public removeExternalLinkedRevisionResponse(bool removeExternalLinkedRevisionReturn) {
            this.removeExternalLinkedRevisionReturn = removeExternalLinkedRevisionReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removeExternallyLinkedItem", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class removeExternallyLinkedItemRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string workitemURI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string linkedExternalWorkitemURI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public EnumOptionId role;
        
        public removeExternallyLinkedItemRequest() {
        }
        
        public removeExternallyLinkedItemRequest(string workitemURI, string linkedExternalWorkitemURI, EnumOptionId role) {
            this.workitemURI = workitemURI;
            this.linkedExternalWorkitemURI = linkedExternalWorkitemURI;
            this.role = role;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removeExternallyLinkedItemResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class removeExternallyLinkedItemResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public bool removeExternallyLinkedItemReturn;
        
        public removeExternallyLinkedItemResponse() {
        }
        
        public removeExternallyLinkedItemResponse(bool removeExternallyLinkedItemReturn) {
            this.removeExternallyLinkedItemReturn = removeExternallyLinkedItemReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removeHyperlink", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class removeHyperlinkRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string workitemURI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string url;
        
        public removeHyperlinkRequest() {
        }
        
        public removeHyperlinkRequest(string workitemURI, string url) {
            this.workitemURI = workitemURI;
            this.url = url;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removeHyperlinkResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class removeHyperlinkResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public bool removeHyperlinkReturn;
        
        public removeHyperlinkResponse() {
        }
        
        public removeHyperlinkResponse(bool removeHyperlinkReturn) {
            this.removeHyperlinkReturn = removeHyperlinkReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removeLinkedItem", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class removeLinkedItemRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string workitemURI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string linkedItemURI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public EnumOptionId role;
        
        public removeLinkedItemRequest() {
        }
        
        public removeLinkedItemRequest(string workitemURI, string linkedItemURI, EnumOptionId role) {
            this.workitemURI = workitemURI;
            this.linkedItemURI = linkedItemURI;
            this.role = role;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removeLinkedItemResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class removeLinkedItemResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public bool removeLinkedItemReturn;
        
        public removeLinkedItemResponse() {
        }
        
        public removeLinkedItemResponse(bool removeLinkedItemReturn) {
            this.removeLinkedItemReturn = removeLinkedItemReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removeLinkedRevision", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class removeLinkedRevisionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string workitemURI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string revisionId;
        
        public removeLinkedRevisionRequest() {
        }
        
        public removeLinkedRevisionRequest(string workitemURI, string revisionId) {
            this.workitemURI = workitemURI;
            this.revisionId = revisionId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removeLinkedRevisionResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class removeLinkedRevisionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public bool removeLinkedRevisionReturn;
        
        public removeLinkedRevisionResponse() {
        }
        
        public removeLinkedRevisionResponse(bool removeLinkedRevisionReturn) {
            this.removeLinkedRevisionReturn = removeLinkedRevisionReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removePlaningConstraint", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class removePlaningConstraintRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string workitemURI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public System.DateTime date;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public EnumOptionId constraint;
        
        public removePlaningConstraintRequest() {
        }
        
        public removePlaningConstraintRequest(string workitemURI, System.DateTime date, EnumOptionId constraint) {
            this.workitemURI = workitemURI;
            this.date = date;
            this.constraint = constraint;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removePlaningConstraintResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class removePlaningConstraintResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public bool removePlaningConstraintReturn;
        
        public removePlaningConstraintResponse() {
        }
        
        public removePlaningConstraintResponse(bool removePlaningConstraintReturn) {
            this.removePlaningConstraintReturn = removePlaningConstraintReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="resetWorkflow", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class resetWorkflowRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string workflowObjectURI;
        
        public resetWorkflowRequest() {
        }
        
        public resetWorkflowRequest(string workflowObjectURI) {
            this.workflowObjectURI = workflowObjectURI;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="resetWorkflowResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class resetWorkflowResponse {
        
        public resetWorkflowResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="reuseDocument", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class reuseDocumentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string sourceURI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string targetProjectId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public string targetLocation;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=3)]
        public string targetName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=4)]
        public string targetTitle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=5)]
        public bool updateTitleInDocument;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=6)]
        public EnumOptionId linkRole;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute("derivedFields")]
        public string[] derivedFields;
        
        public reuseDocumentRequest() {
        }
        
        public reuseDocumentRequest(string sourceURI, string targetProjectId, string targetLocation, string targetName, string targetTitle, bool updateTitleInDocument, EnumOptionId linkRole, string[] derivedFields) {
            this.sourceURI = sourceURI;
            this.targetProjectId = targetProjectId;
            this.targetLocation = targetLocation;
            this.targetName = targetName;
            this.targetTitle = targetTitle;
            this.updateTitleInDocument = updateTitleInDocument;
            this.linkRole = linkRole;
            this.derivedFields = derivedFields;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="reuseDocumentResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class reuseDocumentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string reuseDocumentReturn;
        
        public reuseDocumentResponse() {
        }
        
        public reuseDocumentResponse(string reuseDocumentReturn) {
            this.reuseDocumentReturn = reuseDocumentReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="reuseModule", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class reuseModuleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string sourceURI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string targetProjectId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public string targetLocation;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=3)]
        public string targetName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=4)]
        public EnumOptionId linkRole;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute("fields")]
        public string[] fields;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute("exceptFields")]
        public string[] exceptFields;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute("derivedFields")]
        public string[] derivedFields;
        
        public reuseModuleRequest() {
        }
        
        public reuseModuleRequest(string sourceURI, string targetProjectId, string targetLocation, string targetName, EnumOptionId linkRole, string[] fields, string[] exceptFields, string[] derivedFields) {
            this.sourceURI = sourceURI;
            this.targetProjectId = targetProjectId;
            this.targetLocation = targetLocation;
            this.targetName = targetName;
            this.linkRole = linkRole;
            this.fields = fields;
            this.exceptFields = exceptFields;
            this.derivedFields = derivedFields;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="reuseModuleResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class reuseModuleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string reuseModuleReturn;
        
        public reuseModuleResponse() {
        }
        
        public reuseModuleResponse(string reuseModuleReturn) {
            this.reuseModuleReturn = reuseModuleReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setCommentTags", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class setCommentTagsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string commentURI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("tags")]
        public EnumOptionId[] tags;
        
        public setCommentTagsRequest() {
        }
        
        public setCommentTagsRequest(string commentURI, EnumOptionId[] tags) {
            this.commentURI = commentURI;
            this.tags = tags;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setCommentTagsResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class setCommentTagsResponse {
        
        public setCommentTagsResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setCustomField", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class setCustomFieldRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public CustomField customField;
        
        public setCustomFieldRequest() {
        }
        
        public setCustomFieldRequest(CustomField customField) {
            this.customField = customField;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setCustomFieldResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class setCustomFieldResponse {
        
        public setCustomFieldResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setFieldsNull", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class setFieldsNullRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string workitemURI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("fields")]
        public string[] fields;
        
        public setFieldsNullRequest() {
        }
        
        public setFieldsNullRequest(string workitemURI, string[] fields) {
            this.workitemURI = workitemURI;
            this.fields = fields;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setFieldsNullResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class setFieldsNullResponse {
        
        public setFieldsNullResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setLocalizedWorkItemDescription", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class setLocalizedWorkItemDescriptionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string uri;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string language;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public Text description;
        
        public setLocalizedWorkItemDescriptionRequest() {
        }
        
        public setLocalizedWorkItemDescriptionRequest(string uri, string language, Text description) {
            this.uri = uri;
            this.language = language;
            this.description = description;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setLocalizedWorkItemDescriptionResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class setLocalizedWorkItemDescriptionResponse {
        
        public setLocalizedWorkItemDescriptionResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setLocalizedWorkItemTitle", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class setLocalizedWorkItemTitleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string uri;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string language;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public string title;
        
        public setLocalizedWorkItemTitleRequest() {
        }
        
        public setLocalizedWorkItemTitleRequest(string uri, string language, string title) {
            this.uri = uri;
            this.language = language;
            this.title = title;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setLocalizedWorkItemTitleResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class setLocalizedWorkItemTitleResponse {
        
        public setLocalizedWorkItemTitleResponse() {
        }
    }
}
