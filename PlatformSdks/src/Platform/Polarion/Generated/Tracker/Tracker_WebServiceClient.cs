namespace PlatformSdks.Platform.Polarion.Generated.Tracker {
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getCategories", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getCategoriesRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string projectId;
        
        public getCategoriesRequest() {
        }
        
        public getCategoriesRequest(string projectId) {
            this.projectId = projectId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getCategoriesResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getCategoriesResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute("getCategoriesReturn")]
        public Category[] getCategoriesReturn;
        
        public getCategoriesResponse() {
        }
        
        public getCategoriesResponse(Category[] getCategoriesReturn) {
            this.getCategoriesReturn = getCategoriesReturn;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getChildFolders", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getChildFoldersRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string projectId;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string parentFolderId;
        
        public getChildFoldersRequest() {
        }
        
        public getChildFoldersRequest(string projectId, string parentFolderId) {
            this.projectId = projectId;
            this.parentFolderId = parentFolderId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getChildFoldersResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getChildFoldersResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute("getChildFoldersReturn")]
        public Folder[] getChildFoldersReturn;
        
        public getChildFoldersResponse() {
        }
        
        public getChildFoldersResponse(Folder[] getChildFoldersReturn) {
            this.getChildFoldersReturn = getChildFoldersReturn;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getCustomField", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getCustomFieldRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string workitemURI;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string key;
        
        public getCustomFieldRequest() {
        }
        
        public getCustomFieldRequest(string workitemURI, string key) {
            this.workitemURI = workitemURI;
            this.key = key;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getCustomFieldResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getCustomFieldResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public CustomField getCustomFieldReturn;
        
        public getCustomFieldResponse() {
        }
        
        public getCustomFieldResponse(CustomField getCustomFieldReturn) {
            this.getCustomFieldReturn = getCustomFieldReturn;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getCustomFieldKeys", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getCustomFieldKeysRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string workitemURI;
        
        public getCustomFieldKeysRequest() {
        }
        
        public getCustomFieldKeysRequest(string workitemURI) {
            this.workitemURI = workitemURI;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getCustomFieldKeysResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getCustomFieldKeysResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute("getCustomFieldKeysReturn")]
        public string[] getCustomFieldKeysReturn;
        
        public getCustomFieldKeysResponse() {
        }
        
        public getCustomFieldKeysResponse(string[] getCustomFieldKeysReturn) {
            this.getCustomFieldKeysReturn = getCustomFieldKeysReturn;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getCustomFieldType", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getCustomFieldTypeRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string workitemURI;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string key;
        
        public getCustomFieldTypeRequest() {
        }
        
        public getCustomFieldTypeRequest(string workitemURI, string key) {
            this.workitemURI = workitemURI;
            this.key = key;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getCustomFieldTypeResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getCustomFieldTypeResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public EnumCustomFieldType getCustomFieldTypeReturn;
        
        public getCustomFieldTypeResponse() {
        }
        
        public getCustomFieldTypeResponse(EnumCustomFieldType getCustomFieldTypeReturn) {
            this.getCustomFieldTypeReturn = getCustomFieldTypeReturn;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getCustomFieldTypes", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getCustomFieldTypesRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string workitemURI;
        
        public getCustomFieldTypesRequest() {
        }
        
        public getCustomFieldTypesRequest(string workitemURI) {
            this.workitemURI = workitemURI;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getCustomFieldTypesResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getCustomFieldTypesResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute("getCustomFieldTypesReturn")]
        public EnumCustomFieldType[] getCustomFieldTypesReturn;
        
        public getCustomFieldTypesResponse() {
        }
        
        public getCustomFieldTypesResponse(EnumCustomFieldType[] getCustomFieldTypesReturn) {
            this.getCustomFieldTypesReturn = getCustomFieldTypesReturn;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getDefaultLanguageDefinition", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getDefaultLanguageDefinitionRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string projectId;
        
        public getDefaultLanguageDefinitionRequest() {
        }
        
        public getDefaultLanguageDefinitionRequest(string projectId) {
            this.projectId = projectId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getDefaultLanguageDefinitionResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getDefaultLanguageDefinitionResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public LanguageDefinition getDefaultLanguageDefinitionReturn;
        
        public getDefaultLanguageDefinitionResponse() {
        }
        
        public getDefaultLanguageDefinitionResponse(LanguageDefinition getDefaultLanguageDefinitionReturn) {
            this.getDefaultLanguageDefinitionReturn = getDefaultLanguageDefinitionReturn;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getDefinedCustomFieldKeys", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getDefinedCustomFieldKeysRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string projectID;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string typeID;
        
        public getDefinedCustomFieldKeysRequest() {
        }
        
        public getDefinedCustomFieldKeysRequest(string projectID, string typeID) {
            this.projectID = projectID;
            this.typeID = typeID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getDefinedCustomFieldKeysResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getDefinedCustomFieldKeysResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute("getDefinedCustomFieldKeysReturn")]
        public string[] getDefinedCustomFieldKeysReturn;
        
        public getDefinedCustomFieldKeysResponse() {
        }
        
        public getDefinedCustomFieldKeysResponse(string[] getDefinedCustomFieldKeysReturn) {
            this.getDefinedCustomFieldKeysReturn = getDefinedCustomFieldKeysReturn;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getDefinedCustomFieldType", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getDefinedCustomFieldTypeRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string projectID;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string typeID;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public string key;
        
        public getDefinedCustomFieldTypeRequest() {
        }
        
        public getDefinedCustomFieldTypeRequest(string projectID, string typeID, string key) {
            this.projectID = projectID;
            this.typeID = typeID;
            this.key = key;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getDefinedCustomFieldTypeResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getDefinedCustomFieldTypeResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public EnumCustomFieldType getDefinedCustomFieldTypeReturn;
        
        public getDefinedCustomFieldTypeResponse() {
        }
        
        public getDefinedCustomFieldTypeResponse(EnumCustomFieldType getDefinedCustomFieldTypeReturn) {
            this.getDefinedCustomFieldTypeReturn = getDefinedCustomFieldTypeReturn;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getDefinedCustomFieldTypes", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getDefinedCustomFieldTypesRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string projectID;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string typeID;
        
        public getDefinedCustomFieldTypesRequest() {
        }
        
        public getDefinedCustomFieldTypesRequest(string projectID, string typeID) {
            this.projectID = projectID;
            this.typeID = typeID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getDefinedCustomFieldTypesResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getDefinedCustomFieldTypesResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute("getDefinedCustomFieldTypesReturn")]
        public EnumCustomFieldType[] getDefinedCustomFieldTypesReturn;
        
        public getDefinedCustomFieldTypesResponse() {
        }
        
        public getDefinedCustomFieldTypesResponse(EnumCustomFieldType[] getDefinedCustomFieldTypesReturn) {
            this.getDefinedCustomFieldTypesReturn = getDefinedCustomFieldTypesReturn;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getDocumentSpaces", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getDocumentSpacesRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string projectId;
        
        public getDocumentSpacesRequest() {
        }
        
        public getDocumentSpacesRequest(string projectId) {
            this.projectId = projectId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getDocumentSpacesResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getDocumentSpacesResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute("getDocumentSpacesReturn")]
        public string[] getDocumentSpacesReturn;
        
        public getDocumentSpacesResponse() {
        }
        
        public getDocumentSpacesResponse(string[] getDocumentSpacesReturn) {
            this.getDocumentSpacesReturn = getDocumentSpacesReturn;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getDurationHours", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getDurationHoursRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string duration;
        
        public getDurationHoursRequest() {
        }
        
        public getDurationHoursRequest(string duration) {
            this.duration = duration;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getDurationHoursResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getDurationHoursResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public float getDurationHoursReturn;
        
        public getDurationHoursResponse() {
        }
        
        public getDurationHoursResponse(float getDurationHoursReturn) {
            this.getDurationHoursReturn = getDurationHoursReturn;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getEnumControlKeyForId", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getEnumControlKeyForIdRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string projectID;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string enumID;
        
        public getEnumControlKeyForIdRequest() {
        }
        
        public getEnumControlKeyForIdRequest(string projectID, string enumID) {
            this.projectID = projectID;
            this.enumID = enumID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getEnumControlKeyForIdResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getEnumControlKeyForIdResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string getEnumControlKeyForIdReturn;
        
        public getEnumControlKeyForIdResponse() {
        }
        
        public getEnumControlKeyForIdResponse(string getEnumControlKeyForIdReturn) {
            this.getEnumControlKeyForIdReturn = getEnumControlKeyForIdReturn;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getEnumControlKeyForKey", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getEnumControlKeyForKeyRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string projectID;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string key;
        
        public getEnumControlKeyForKeyRequest() {
        }
        
        public getEnumControlKeyForKeyRequest(string projectID, string key) {
            this.projectID = projectID;
            this.key = key;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getEnumControlKeyForKeyResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getEnumControlKeyForKeyResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string getEnumControlKeyForKeyReturn;
        
        public getEnumControlKeyForKeyResponse() {
        }
        
        public getEnumControlKeyForKeyResponse(string getEnumControlKeyForKeyReturn) {
            this.getEnumControlKeyForKeyReturn = getEnumControlKeyForKeyReturn;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getEnumOptionFromObjectUriForId", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getEnumOptionFromObjectUriForIdRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string uri;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string enumId;
        
        public getEnumOptionFromObjectUriForIdRequest() {
        }
        
        public getEnumOptionFromObjectUriForIdRequest(string uri, string enumId) {
            this.uri = uri;
            this.enumId = enumId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getEnumOptionFromObjectUriForIdResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getEnumOptionFromObjectUriForIdResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public EnumOption getEnumOptionFromObjectUriForIdReturn;
        
        public getEnumOptionFromObjectUriForIdResponse() {
        }
        
        public getEnumOptionFromObjectUriForIdResponse(EnumOption getEnumOptionFromObjectUriForIdReturn) {
            this.getEnumOptionFromObjectUriForIdReturn = getEnumOptionFromObjectUriForIdReturn;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getEnumOptionFromObjectUriForKey", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class getEnumOptionFromObjectUriForKeyRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string uri;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string prototypeName;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public string key;
        
        public getEnumOptionFromObjectUriForKeyRequest() {
        }
        
        public getEnumOptionFromObjectUriForKeyRequest(string uri, string prototypeName, string key) {
            this.uri = uri;
            this.prototypeName = prototypeName;
            this.key = key;
        }
    }
}
