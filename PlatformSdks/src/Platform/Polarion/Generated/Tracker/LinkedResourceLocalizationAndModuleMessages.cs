namespace PlatformSdks.Platform.Polarion.Generated.Tracker
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getLinkedResources", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getLinkedResourcesRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string workitemURI;
        
        public getLinkedResourcesRequest()
        {
        }
        
        public getLinkedResourcesRequest(string workitemURI)
        {
            this.workitemURI = workitemURI;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getLinkedResourcesResponse", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getLinkedResourcesResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("getLinkedResourcesReturn")]
        public LinkedResource[] getLinkedResourcesReturn;
        
        public getLinkedResourcesResponse()
        {
        }
        
        public getLinkedResourcesResponse(LinkedResource[] getLinkedResourcesReturn)
        {
            this.getLinkedResourcesReturn = getLinkedResourcesReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getLocalizedWorkItemDescription", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getLocalizedWorkItemDescriptionRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string uri;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string language;
        
        public getLocalizedWorkItemDescriptionRequest()
        {
        }
        
        public getLocalizedWorkItemDescriptionRequest(string uri, string language)
        {
            this.uri = uri;
            this.language = language;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getLocalizedWorkItemDescriptionResponse", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getLocalizedWorkItemDescriptionResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public Text getLocalizedWorkItemDescriptionReturn;
        
        public getLocalizedWorkItemDescriptionResponse()
        {
        }
        
        public getLocalizedWorkItemDescriptionResponse(Text getLocalizedWorkItemDescriptionReturn)
        {
            this.getLocalizedWorkItemDescriptionReturn = getLocalizedWorkItemDescriptionReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getLocalizedWorkItemDescriptionField", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getLocalizedWorkItemDescriptionFieldRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string projectId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string language;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public EnumOptionId type;
        
        public getLocalizedWorkItemDescriptionFieldRequest()
        {
        }
        
        public getLocalizedWorkItemDescriptionFieldRequest(string projectId, string language, EnumOptionId type)
        {
            this.projectId = projectId;
            this.language = language;
            this.type = type;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getLocalizedWorkItemDescriptionFieldResponse", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getLocalizedWorkItemDescriptionFieldResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string getLocalizedWorkItemDescriptionFieldReturn;
        
        public getLocalizedWorkItemDescriptionFieldResponse()
        {
        }
        
        public getLocalizedWorkItemDescriptionFieldResponse(string getLocalizedWorkItemDescriptionFieldReturn)
        {
            this.getLocalizedWorkItemDescriptionFieldReturn = getLocalizedWorkItemDescriptionFieldReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getLocalizedWorkItemTitle", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getLocalizedWorkItemTitleRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string uri;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string language;
        
        public getLocalizedWorkItemTitleRequest()
        {
        }
        
        public getLocalizedWorkItemTitleRequest(string uri, string language)
        {
            this.uri = uri;
            this.language = language;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getLocalizedWorkItemTitleResponse", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getLocalizedWorkItemTitleResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string getLocalizedWorkItemTitleReturn;
        
        public getLocalizedWorkItemTitleResponse()
        {
        }
        
        public getLocalizedWorkItemTitleResponse(string getLocalizedWorkItemTitleReturn)
        {
            this.getLocalizedWorkItemTitleReturn = getLocalizedWorkItemTitleReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getLocalizedWorkItemTitleField", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getLocalizedWorkItemTitleFieldRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string projectId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string language;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public EnumOptionId type;
        
        public getLocalizedWorkItemTitleFieldRequest()
        {
        }
        
        public getLocalizedWorkItemTitleFieldRequest(string projectId, string language, EnumOptionId type)
        {
            this.projectId = projectId;
            this.language = language;
            this.type = type;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getLocalizedWorkItemTitleFieldResponse", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getLocalizedWorkItemTitleFieldResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string getLocalizedWorkItemTitleFieldReturn;
        
        public getLocalizedWorkItemTitleFieldResponse()
        {
        }
        
        public getLocalizedWorkItemTitleFieldResponse(string getLocalizedWorkItemTitleFieldReturn)
        {
            this.getLocalizedWorkItemTitleFieldReturn = getLocalizedWorkItemTitleFieldReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getModuleByLocation", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getModuleByLocationRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string projectId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string location;
        
        public getModuleByLocationRequest()
        {
        }
        
        public getModuleByLocationRequest(string projectId, string location)
        {
            this.projectId = projectId;
            this.location = location;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getModuleByLocationResponse", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getModuleByLocationResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public Module getModuleByLocationReturn;
        
        public getModuleByLocationResponse()
        {
        }
        
        public getModuleByLocationResponse(Module getModuleByLocationReturn)
        {
            this.getModuleByLocationReturn = getModuleByLocationReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getModuleByLocationWithFields", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getModuleByLocationWithFieldsRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string projectId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string location;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("fields")]
        public string[] fields;
        
        public getModuleByLocationWithFieldsRequest()
        {
        }
        
        public getModuleByLocationWithFieldsRequest(string projectId, string location, string[] fields)
        {
            this.projectId = projectId;
            this.location = location;
            this.fields = fields;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getModuleByLocationWithFieldsResponse", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getModuleByLocationWithFieldsResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public Module getModuleByLocationWithFieldsReturn;
        
        public getModuleByLocationWithFieldsResponse()
        {
        }
        
        public getModuleByLocationWithFieldsResponse(Module getModuleByLocationWithFieldsReturn)
        {
            this.getModuleByLocationWithFieldsReturn = getModuleByLocationWithFieldsReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getModuleByUri", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getModuleByUriRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string uri;
        
        public getModuleByUriRequest()
        {
        }
        
        public getModuleByUriRequest(string uri)
        {
            this.uri = uri;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getModuleByUriResponse", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getModuleByUriResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public Module getModuleByUriReturn;
        
        public getModuleByUriResponse()
        {
        }
        
        public getModuleByUriResponse(Module getModuleByUriReturn)
        {
            this.getModuleByUriReturn = getModuleByUriReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getModuleByUriWithFields", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getModuleByUriWithFieldsRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string uri;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("fields")]
        public string[] fields;
        
        public getModuleByUriWithFieldsRequest()
        {
        }
        
        public getModuleByUriWithFieldsRequest(string uri, string[] fields)
        {
            this.uri = uri;
            this.fields = fields;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getModuleByUriWithFieldsResponse", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getModuleByUriWithFieldsResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public Module getModuleByUriWithFieldsReturn;
        
        public getModuleByUriWithFieldsResponse()
        {
        }
        
        public getModuleByUriWithFieldsResponse(Module getModuleByUriWithFieldsReturn)
        {
            this.getModuleByUriWithFieldsReturn = getModuleByUriWithFieldsReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getModuleUris", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getModuleUrisRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string projectId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string location;
        
        public getModuleUrisRequest()
        {
        }
        
        public getModuleUrisRequest(string projectId, string location)
        {
            this.projectId = projectId;
            this.location = location;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getModuleUrisResponse", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getModuleUrisResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("getModuleUrisReturn")]
        public string[] getModuleUrisReturn;
        
        public getModuleUrisResponse()
        {
        }
        
        public getModuleUrisResponse(string[] getModuleUrisReturn)
        {
            this.getModuleUrisReturn = getModuleUrisReturn;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getModuleWorkItemUris", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getModuleWorkItemUrisRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string moduleURI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string parentWorkItemURI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public bool deep;
        
        public getModuleWorkItemUrisRequest()
        {
        }
        
        public getModuleWorkItemUrisRequest(string moduleURI, string parentWorkItemURI, bool deep)
        {
            this.moduleURI = moduleURI;
            this.parentWorkItemURI = parentWorkItemURI;
            this.deep = deep;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getModuleWorkItemUrisResponse", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getModuleWorkItemUrisResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("getModuleWorkItemUrisReturn")]
        public string[] getModuleWorkItemUrisReturn;
        
        public getModuleWorkItemUrisResponse()
        {
        }
        
        public getModuleWorkItemUrisResponse(string[] getModuleWorkItemUrisReturn)
        {
            this.getModuleWorkItemUrisReturn = getModuleWorkItemUrisReturn;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getModuleWorkItems", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getModuleWorkItemsRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string moduleURI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string parentWorkItemURI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public bool deep;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("fields")]
        public string[] fields;
        
        public getModuleWorkItemsRequest()
        {
        }
        
        public getModuleWorkItemsRequest(string moduleURI, string parentWorkItemURI, bool deep, string[] fields)
        {
            this.moduleURI = moduleURI;
            this.parentWorkItemURI = parentWorkItemURI;
            this.deep = deep;
            this.fields = fields;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getModuleWorkItemsResponse", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getModuleWorkItemsResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("getModuleWorkItemsReturn")]
        public WorkItem[] getModuleWorkItemsReturn;
        
        public getModuleWorkItemsResponse()
        {
        }
        
        public getModuleWorkItemsResponse(WorkItem[] getModuleWorkItemsReturn)
        {
            this.getModuleWorkItemsReturn = getModuleWorkItemsReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getModules", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getModulesRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string projectId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string location;
        
        public getModulesRequest()
        {
        }
        
        public getModulesRequest(string projectId, string location)
        {
            this.projectId = projectId;
            this.location = location;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getModulesResponse", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getModulesResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("getModulesReturn")]
        public Module[] getModulesReturn;
        
        public getModulesResponse()
        {
        }
        
        public getModulesResponse(Module[] getModulesReturn)
        {
            this.getModulesReturn = getModulesReturn;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getModulesSubFolders", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getModulesSubFoldersRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string projectId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string location;
        
        public getModulesSubFoldersRequest()
        {
        }
        
        public getModulesSubFoldersRequest(string projectId, string location)
        {
            this.projectId = projectId;
            this.location = location;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getModulesSubFoldersResponse", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getModulesSubFoldersResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("getModulesSubFoldersReturn")]
        public string[] getModulesSubFoldersReturn;
        
        public getModulesSubFoldersResponse()
        {
        }
        
        public getModulesSubFoldersResponse(string[] getModulesSubFoldersReturn)
        {
            this.getModulesSubFoldersReturn = getModulesSubFoldersReturn;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getModulesWithFields", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getModulesWithFieldsRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string projectId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string location;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("fields")]
        public string[] fields;
        
        public getModulesWithFieldsRequest()
        {
        }
        
        public getModulesWithFieldsRequest(string projectId, string location, string[] fields)
        {
            this.projectId = projectId;
            this.location = location;
            this.fields = fields;
        }
    }
}
