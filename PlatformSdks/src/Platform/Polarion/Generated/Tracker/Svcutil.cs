namespace PlatformSdks.Platform.Polarion.Generated.Tracker
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "addExternallyLinkedItem", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    public class addExternallyLinkedItemRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 0)]
        public string workitemURI;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 1)]
        public string linkedExternalWorkitemURI;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 2)]
        public EnumOptionId role;

        public addExternallyLinkedItemRequest()
        {
        }

        public addExternallyLinkedItemRequest(string workitemURI, string linkedExternalWorkitemURI, EnumOptionId role)
        {
            this.workitemURI = workitemURI;
            this.linkedExternalWorkitemURI = linkedExternalWorkitemURI;
            this.role = role;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "addExternallyLinkedItemResponse", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    public class addExternallyLinkedItemResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 0)]
        public bool addExternallyLinkedItemReturn;

        public addExternallyLinkedItemResponse()
        {
        }

        public addExternallyLinkedItemResponse(bool addExternallyLinkedItemReturn)
        {
            this.addExternallyLinkedItemReturn = addExternallyLinkedItemReturn;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "addHyperlink", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    public class addHyperlinkRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 0)]
        public string workitemURI;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 1)]
        public string url;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 2)]
        public EnumOptionId role;

        public addHyperlinkRequest()
        {
        }

        public addHyperlinkRequest(string workitemURI, string url, EnumOptionId role)
        {
            this.workitemURI = workitemURI;
            this.url = url;
            this.role = role;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "addHyperlinkResponse", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    public class addHyperlinkResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 0)]
        public bool addHyperlinkReturn;

        public addHyperlinkResponse()
        {
        }

        public addHyperlinkResponse(bool addHyperlinkReturn)
        {
            this.addHyperlinkReturn = addHyperlinkReturn;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "addLinkedItem", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    public class addLinkedItemRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 0)]
        public string workitemURI;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 1)]
        public string linkedWorkitemURI;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 2)]
        public EnumOptionId role;

        public addLinkedItemRequest()
        {
        }

        public addLinkedItemRequest(string workitemURI, string linkedWorkitemURI, EnumOptionId role)
        {
            this.workitemURI = workitemURI;
            this.linkedWorkitemURI = linkedWorkitemURI;
            this.role = role;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "addLinkedItemResponse", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    public class addLinkedItemResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 0)]
        public bool addLinkedItemReturn;

        public addLinkedItemResponse()
        {
        }

        public addLinkedItemResponse(bool addLinkedItemReturn)
        {
            this.addLinkedItemReturn = addLinkedItemReturn;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "addLinkedItemWithRev", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    public class addLinkedItemWithRevRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 0)]
        public string in0;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 1)]
        public string in1;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 2)]
        public EnumOptionId in2;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 3)]
        public string in3;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 4)]
        public bool in4;

        public addLinkedItemWithRevRequest()
        {
        }

        public addLinkedItemWithRevRequest(string in0, string in1, EnumOptionId in2, string in3, bool in4)
        {
            this.in0 = in0;
            this.in1 = in1;
            this.in2 = in2;
            this.in3 = in3;
            this.in4 = in4;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "addLinkedItemWithRevResponse", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    public class addLinkedItemWithRevResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 0)]
        public bool addLinkedItemWithRevReturn;

        public addLinkedItemWithRevResponse()
        {
        }

        public addLinkedItemWithRevResponse(bool addLinkedItemWithRevReturn)
        {
            this.addLinkedItemWithRevReturn = addLinkedItemWithRevReturn;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "addLinkedOslcItem", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    public class addLinkedOslcItemRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 0)]
        public string workitemURI;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 1)]
        public string linkedOslcItemURI;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 2)]
        public EnumOptionId role;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 3)]
        public string label;

        public addLinkedOslcItemRequest()
        {
        }

        public addLinkedOslcItemRequest(string workitemURI, string linkedOslcItemURI, EnumOptionId role, string label)
        {
            this.workitemURI = workitemURI;
            this.linkedOslcItemURI = linkedOslcItemURI;
            this.role = role;
            this.label = label;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "addLinkedOslcItemResponse", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    public class addLinkedOslcItemResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 0)]
        public bool addLinkedOslcItemReturn;

        public addLinkedOslcItemResponse()
        {
        }

        public addLinkedOslcItemResponse(bool addLinkedOslcItemReturn)
        {
            this.addLinkedOslcItemReturn = addLinkedOslcItemReturn;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "addLinkedRevision", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    public class addLinkedRevisionRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 0)]
        public string workitemURI;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 1)]
        public string revisionId;

        public addLinkedRevisionRequest()
        {
        }

        public addLinkedRevisionRequest(string workitemURI, string revisionId)
        {
            this.workitemURI = workitemURI;
            this.revisionId = revisionId;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "addLinkedRevisionResponse", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    public class addLinkedRevisionResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 0)]
        public bool addLinkedRevisionReturn;

        public addLinkedRevisionResponse()
        {
        }

        public addLinkedRevisionResponse(bool addLinkedRevisionReturn)
        {
            this.addLinkedRevisionReturn = addLinkedRevisionReturn;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "addPlaningContraint", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    public class addPlaningContraintRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 0)]
        public string workitemURI;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 1)]
        public System.DateTime date;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 2)]
        public EnumOptionId constraint;

        public addPlaningContraintRequest()
        {
        }

        public addPlaningContraintRequest(string workitemURI, System.DateTime date, EnumOptionId constraint)
        {
            this.workitemURI = workitemURI;
            this.date = date;
            this.constraint = constraint;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "addPlaningContraintResponse", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    public class addPlaningContraintResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 0)]
        public bool addPlaningContraintReturn;

        public addPlaningContraintResponse()
        {
        }

        public addPlaningContraintResponse(bool addPlaningContraintReturn)
        {
            this.addPlaningContraintReturn = addPlaningContraintReturn;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "canCommentActivity", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    public class canCommentActivityRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 0)]
        public string activityGlobalId;

        public canCommentActivityRequest()
        {
        }

        public canCommentActivityRequest(string activityGlobalId)
        {
            this.activityGlobalId = activityGlobalId;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "canCommentActivityResponse", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    public class canCommentActivityResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 0)]
        public bool canCommentActivityReturn;

        public canCommentActivityResponse()
        {
        }

        public canCommentActivityResponse(bool canCommentActivityReturn)
        {
            this.canCommentActivityReturn = canCommentActivityReturn;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "canCurrentUserAddCommentToActivity", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    public class canCurrentUserAddCommentToActivityRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 0)]
        public string activityGlobalId;

        public canCurrentUserAddCommentToActivityRequest()
        {
        }

        public canCurrentUserAddCommentToActivityRequest(string activityGlobalId)
        {
            this.activityGlobalId = activityGlobalId;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "canCurrentUserAddCommentToActivityResponse", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    public class canCurrentUserAddCommentToActivityResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 0)]
        public bool canCurrentUserAddCommentToActivityReturn;

        public canCurrentUserAddCommentToActivityResponse()
        {
        }

        public canCurrentUserAddCommentToActivityResponse(bool canCurrentUserAddCommentToActivityReturn)
        {
            this.canCurrentUserAddCommentToActivityReturn = canCurrentUserAddCommentToActivityReturn;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "createAttachment", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    public class createAttachmentRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 0)]
        public string workitemURI;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 1)]
        public string fileName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 2)]
        public string title;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] data;

        public createAttachmentRequest()
        {
        }

        public createAttachmentRequest(string workitemURI, string fileName, string title, byte[] data)
        {
            this.workitemURI = workitemURI;
            this.fileName = fileName;
            this.title = title;
            this.data = data;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "createAttachmentResponse", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    public class createAttachmentResponse
    {
        public createAttachmentResponse()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "createBaseline", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    public class createBaselineRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 0)]
        public string projectId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 1)]
        public string name;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 2)]
        public string description;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 3)]
        public string revision;

        public createBaselineRequest()
        {
        }

        public createBaselineRequest(string projectId, string name, string description, string revision)
        {
            this.projectId = projectId;
            this.name = name;
            this.description = description;
            this.revision = revision;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "createBaselineResponse", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    public class createBaselineResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 0)]
        public Baseline createBaselineReturn;

        public createBaselineResponse()
        {
        }

        public createBaselineResponse(Baseline createBaselineReturn)
        {
            this.createBaselineReturn = createBaselineReturn;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "createComment", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    public class createCommentRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 0)]
        public string workitemURI;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 1)]
        public Text content;

        public createCommentRequest()
        {
        }

        public createCommentRequest(string workitemURI, Text content)
        {
            this.workitemURI = workitemURI;
            this.content = content;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "createCommentResponse", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    public class createCommentResponse
    {

        public createCommentResponse()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "createCommentNew", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    public class createCommentNewRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 0)]
        public string parentURI;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 1)]
        public string title;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 2)]
        public Text content;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute("visibleTo")]
        public string[] visibleTo;

        public createCommentNewRequest()
        {
        }

        public createCommentNewRequest(string parentURI, string title, Text content, string[] visibleTo)
        {
            this.parentURI = parentURI;
            this.title = title;
            this.content = content;
            this.visibleTo = visibleTo;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "createCommentNewResponse", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    public class createCommentNewResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 0)]
        public string createCommentNewReturn;

        public createCommentNewResponse()
        {
        }

        public createCommentNewResponse(string createCommentNewReturn)
        {
            this.createCommentNewReturn = createCommentNewReturn;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "createDocument", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    public class createDocumentRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 0)]
        public string projectId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 1)]
        public string location;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 2)]
        public string documentName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 3)]
        public string documentTitle;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 4)]
        [System.Xml.Serialization.XmlElementAttribute("allowedWITypes")]
        public EnumOptionId[] allowedWITypes;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 5)]
        public EnumOptionId structureLinkRole;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 6)]
        public string homePageContent;

        public createDocumentRequest()
        {
        }

        public createDocumentRequest(string projectId, string location, string documentName, string documentTitle, EnumOptionId[] allowedWITypes, EnumOptionId structureLinkRole, string homePageContent)
        {
            this.projectId = projectId;
            this.location = location;
            this.documentName = documentName;
            this.documentTitle = documentTitle;
            this.allowedWITypes = allowedWITypes;
            this.structureLinkRole = structureLinkRole;
            this.homePageContent = homePageContent;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "createDocumentResponse", WrapperNamespace = "http://ws.polarion.com/TrackerWebService-impl", IsWrapped = true)]
    public class createDocumentResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.polarion.com/TrackerWebService-impl", Order = 0)]
        public string createDocumentReturn;

        public createDocumentResponse()
        {
        }

        public createDocumentResponse(string createDocumentReturn)
        {
            this.createDocumentReturn = createDocumentReturn;
        }
    }
}
