#pragma warning disable 1591

namespace PlatformSdks.Platform.Polarion.Generated.Tracker
{
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="listProjectActivitiesGlobalIdsResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class listProjectActivitiesGlobalIdsResponse
    {
        /// <summary>
        /// This reply has a single body member at Order 0, and it sits inside the
        /// listProjectActivitiesGlobalIdsResponse wrapper. The XmlElement name repeats the field
        /// name, so under XmlSerializer each returned ID becomes its own sibling element named
        /// listProjectActivitiesGlobalIdsReturn rather than an item inside a container element.
        /// Renaming the field or the attribute argument changes the tag that is matched against the
        /// reply.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute("listProjectActivitiesGlobalIdsReturn")]
        public string[] listProjectActivitiesGlobalIdsReturn;
        
        /// <summary>
        /// The serializer needs this empty constructor to create the object before it assigns the
        /// array read from the reply; until then the field is null.
        /// </summary>
        public listProjectActivitiesGlobalIdsResponse()
        {
        }
        
        /// <summary>
        /// The given array reference is stored as it is, with no copy, so changes the caller later
        /// makes to that array show up in this object.
        /// </summary>
        public listProjectActivitiesGlobalIdsResponse(string[] listProjectActivitiesGlobalIdsReturn)
        {
            this.listProjectActivitiesGlobalIdsReturn = listProjectActivitiesGlobalIdsReturn;
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="moveWorkItemToDocument", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class moveWorkItemToDocumentRequest
    {
        /// <summary>
        /// Orders 0 to 4 fix the child sequence inside the moveWorkItemToDocument wrapper. Because
        /// the element names come from the field names, renaming or reordering any of these five
        /// fields changes the XML the service receives.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string workItemURI;
        /// <summary>
        /// documentURI sits at Order 1, the same place moduleURI takes in the module move request,
        /// so the two requests carry different element names at that position and cannot stand in
        /// for each other.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string documentURI;
        /// <summary>
        /// Like every string field in these requests, parentWorkItemURI is null unless it is set,
        /// and nothing here checks or trims the value before it is sent.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public string parentWorkItemURI;
        /// <summary>
        /// position is a value type, so it always has a value to write; when the request is built
        /// with the empty constructor and the field is never set, it is sent as 0.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=3)]
        public int position;
        /// <summary>
        /// Only the document move request carries this flag, which is why its constructor takes
        /// five arguments and the module variant takes four. Left unset, it goes out as false.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=4)]
        public bool retainDocumentFlow;
        
        /// <summary>
        /// The empty constructor leaves all three strings null, position 0 and retainDocumentFlow
        /// false; the caller must assign the fields before sending.
        /// </summary>
        public moveWorkItemToDocumentRequest()
        {
        }
        
        /// <summary>
        /// The argument order matches Order 0 to 4, so a positional call lines up one to one with
        /// the wire sequence. The constructor only assigns, so a negative position or a null URI
        /// passes straight through, for example (uri, doc, null, -1, true) is stored unchanged.
        /// </summary>
        public moveWorkItemToDocumentRequest(string workItemURI, string documentURI, string parentWorkItemURI, int position, bool retainDocumentFlow)
        {
            this.workItemURI = workItemURI;
            this.documentURI = documentURI;
            this.parentWorkItemURI = parentWorkItemURI;
            this.position = position;
            this.retainDocumentFlow = retainDocumentFlow;
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="moveWorkItemToDocumentResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class moveWorkItemToDocumentResponse
    {
        /// <summary>
        /// This response has no body members, so a successful reply is just an empty
        /// moveWorkItemToDocumentResponse wrapper and the call yields no data to the caller.
        /// </summary>
        public moveWorkItemToDocumentResponse()
        {
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="moveWorkItemToModule", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class moveWorkItemToModuleRequest
    {
        /// <summary>
        /// The layout matches the document move request minus the flag: workItemURI at 0, moduleURI
        /// at 1, parentWorkItemURI at 2 and position at 3, all inside the moveWorkItemToModule
        /// wrapper.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string workItemURI;
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string moduleURI;
        /// <summary>
        /// parentWorkItemURI is written exactly as given; a null here is not replaced with any
        /// default.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public string parentWorkItemURI;
        /// <summary>
        /// As in the document move, an unset position goes out as 0 because int fields cannot be
        /// absent.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=3)]
        public int position;
        
        /// <summary>
        /// After this constructor the three URI fields are null and position is 0 until they are
        /// assigned.
        /// </summary>
        public moveWorkItemToModuleRequest()
        {
        }
        
        /// <summary>
        /// Each parameter is copied into the field of the same name in Order sequence, e.g. (a, m,
        /// p, 2) gives workItemURI=a, moduleURI=m, parentWorkItemURI=p, position=2. No argument is
        /// checked.
        /// </summary>
        public moveWorkItemToModuleRequest(string workItemURI, string moduleURI, string parentWorkItemURI, int position)
        {
            this.workItemURI = workItemURI;
            this.moduleURI = moduleURI;
            this.parentWorkItemURI = parentWorkItemURI;
            this.position = position;
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="moveWorkItemToModuleResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class moveWorkItemToModuleResponse
    {
        /// <summary>
        /// The reply wrapper carries no members, so this class exists only so the reply has a type
        /// to be read into.
        /// </summary>
        public moveWorkItemToModuleResponse()
        {
        }
    }

    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="performWorkflowAction", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class performWorkflowActionRequest
    {
        /// <summary>
        /// The element name is workitemURI with a lowercase i, unlike workItemURI in the two move
        /// requests. The field name is the element name, so that spelling has to stay as it is for
        /// the service to match it.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string workitemURI;
        /// <summary>
        /// actionId is an int sent at Order 1; built with the empty constructor and never set, it
        /// goes out as 0.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public int actionId;
        
        /// <summary>
        /// The empty constructor leaves workitemURI null and actionId 0.
        /// </summary>
        public performWorkflowActionRequest()
        {
        }
        
        /// <summary>
        /// Only assigns both values; it does not check that the URI is non-empty or that actionId
        /// is positive.
        /// </summary>
        public performWorkflowActionRequest(string workitemURI, int actionId)
        {
            this.workitemURI = workitemURI;
            this.actionId = actionId;
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="performWorkflowActionResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class performWorkflowActionResponse
    {
        /// <summary>
        /// The performWorkflowActionResponse wrapper is empty, so the caller gets no value back
        /// from the action, only the completed call.
        /// </summary>
        public performWorkflowActionResponse()
        {
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="queryBaselines", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class queryBaselinesRequest
    {
        /// <summary>
        /// query and sort are opaque strings to this class: each is written into its element
        /// exactly as given, with no parsing, escaping beyond normal XML encoding, or defaulting.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string query;
        /// <summary>
        /// sort is its own element at Order 1; a null sort is simply a null field here.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string sort;
        
        /// <summary>
        /// After this constructor both query and sort are null.
        /// </summary>
        public queryBaselinesRequest()
        {
        }
        
        /// <summary>
        /// Stores query and sort in the order they are sent, 0 then 1.
        /// </summary>
        public queryBaselinesRequest(string query, string sort)
        {
            this.query = query;
            this.sort = sort;
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="queryBaselinesResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class queryBaselinesResponse
    {
        /// <summary>
        /// Each returned item becomes one Baseline, read from a repeated queryBaselinesReturn
        /// element under XmlSerializer, and they land in this array in the order they appear in the
        /// reply.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute("queryBaselinesReturn")]
        public Baseline[] queryBaselinesReturn;
        
        /// <summary>
        /// The reply reader uses this constructor and then fills queryBaselinesReturn.
        /// </summary>
        public queryBaselinesResponse()
        {
        }
        
        /// <summary>
        /// Keeps the given Baseline array by reference rather than copying it.
        /// </summary>
        public queryBaselinesResponse(Baseline[] queryBaselinesReturn)
        {
            this.queryBaselinesReturn = queryBaselinesReturn;
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="queryModuleUris", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class queryModuleUrisRequest
    {
        /// <summary>
        /// This request has the same query and sort pair as the baseline query, plus a limit, all
        /// in the queryModuleUris wrapper.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string query;
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string sort;
        /// <summary>
        /// resultsLimit is sent exactly as held; no range is enforced here, so 0 or a negative
        /// number reaches the service unchanged.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public int resultsLimit;
        
        /// <summary>
        /// Left at its defaults, this request sends null query and sort and a resultsLimit of 0.
        /// </summary>
        public queryModuleUrisRequest()
        {
        }
        
        /// <summary>
        /// Arguments map to Orders 0, 1 and 2 in the order given, e.g. (q, s, 50) gives query=q,
        /// sort=s, resultsLimit=50.
        /// </summary>
        public queryModuleUrisRequest(string query, string sort, int resultsLimit)
        {
            this.query = query;
            this.sort = sort;
            this.resultsLimit = resultsLimit;
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="queryModuleUrisResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class queryModuleUrisResponse
    {
        /// <summary>
        /// The reply holds module URIs as plain strings, one repeated queryModuleUrisReturn element
        /// per entry, with no parsing into a richer type.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute("queryModuleUrisReturn")]
        public string[] queryModuleUrisReturn;
        
        /// <summary>
        /// Used by the reader so it can create the object before it assigns the URI array.
        /// </summary>
        public queryModuleUrisResponse()
        {
        }
        
        /// <summary>
        /// The array reference is kept as given, so the object and the caller share it.
        /// </summary>
        public queryModuleUrisResponse(string[] queryModuleUrisReturn)
        {
            this.queryModuleUrisReturn = queryModuleUrisReturn;
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="queryModuleUrisBySQL", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class queryModuleUrisBySQLRequest
    {
        /// <summary>
        /// The SQL-based variant carries a single sqlQuery string and nothing else: it has no sort
        /// and no resultsLimit, unlike queryModuleUrisRequest. The text goes out verbatim.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string sqlQuery;
        
        /// <summary>
        /// After this constructor sqlQuery is null.
        /// </summary>
        public queryModuleUrisBySQLRequest()
        {
        }
        
        /// <summary>
        /// Only assigns sqlQuery; the string is neither inspected nor altered.
        /// </summary>
        public queryModuleUrisBySQLRequest(string sqlQuery)
        {
            this.sqlQuery = sqlQuery;
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="queryModuleUrisBySQLResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class queryModuleUrisBySQLResponse
    {
        /// <summary>
        /// The reply has the same shape as queryModuleUrisResponse, but its element name is
        /// queryModuleUrisBySQLReturn, so the two response types cannot be swapped.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute("queryModuleUrisBySQLReturn")]
        public string[] queryModuleUrisBySQLReturn;
        
        /// <summary>
        /// The empty constructor serves the reply reader.
        /// </summary>
        public queryModuleUrisBySQLResponse()
        {
        }
        
        /// <summary>
        /// Stores the URI array by reference.
        /// </summary>
        public queryModuleUrisBySQLResponse(string[] queryModuleUrisBySQLReturn)
        {
            this.queryModuleUrisBySQLReturn = queryModuleUrisBySQLReturn;
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="queryModuleUrisInBaseline", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class queryModuleUrisInBaselineRequest
    {
        /// <summary>
        /// The baseline form of the module URI query puts baselineRevision at Order 2, which pushes
        /// resultsLimit to Order 3 compared with queryModuleUrisRequest.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string query;
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string sort;
        /// <summary>
        /// baselineRevision is a string, not a number, so it is sent exactly as the caller formats
        /// it.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public string baselineRevision;
        /// <summary>
        /// resultsLimit at Order 3 is written even when unset, as 0.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=3)]
        public int resultsLimit;
        
        /// <summary>
        /// All three strings start out null and resultsLimit starts at 0.
        /// </summary>
        public queryModuleUrisInBaselineRequest()
        {
        }
        
        /// <summary>
        /// The parameter order query, sort, baselineRevision, resultsLimit matches the wire order 0
        /// to 3.
        /// </summary>
        public queryModuleUrisInBaselineRequest(string query, string sort, string baselineRevision, int resultsLimit)
        {
            this.query = query;
            this.sort = sort;
            this.baselineRevision = baselineRevision;
            this.resultsLimit = resultsLimit;
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="queryModuleUrisInBaselineResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class queryModuleUrisInBaselineResponse
    {
        /// <summary>
        /// Returned URIs arrive as repeated queryModuleUrisInBaselineReturn elements and are read
        /// into this string array.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute("queryModuleUrisInBaselineReturn")]
        public string[] queryModuleUrisInBaselineReturn;
        
        /// <summary>
        /// The reader needs this constructor to create the object first.
        /// </summary>
        public queryModuleUrisInBaselineResponse()
        {
        }
        
        /// <summary>
        /// Stores the returned array without copying it.
        /// </summary>
        public queryModuleUrisInBaselineResponse(string[] queryModuleUrisInBaselineReturn)
        {
            this.queryModuleUrisInBaselineReturn = queryModuleUrisInBaselineReturn;
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="queryModuleUrisInBaselineBySQL", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class queryModuleUrisInBaselineBySQLRequest
    {
        /// <summary>
        /// The SQL form with a baseline takes just two strings: sqlQuery at Order 0 and
        /// baselineRevision at Order 1, with no sort or limit.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string sqlQuery;
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string baselineRevision;
        
        /// <summary>
        /// The empty constructor leaves both strings null.
        /// </summary>
        public queryModuleUrisInBaselineBySQLRequest()
        {
        }
        
        /// <summary>
        /// Assigns both strings in wire order and checks neither.
        /// </summary>
        public queryModuleUrisInBaselineBySQLRequest(string sqlQuery, string baselineRevision)
        {
            this.sqlQuery = sqlQuery;
            this.baselineRevision = baselineRevision;
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="queryModuleUrisInBaselineBySQLResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class queryModuleUrisInBaselineBySQLResponse
    {
        /// <summary>
        /// The reply carries the matching URIs as strings under the
        /// queryModuleUrisInBaselineBySQLReturn element name.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute("queryModuleUrisInBaselineBySQLReturn")]
        public string[] queryModuleUrisInBaselineBySQLReturn;
        
        /// <summary>
        /// This constructor exists for the reply reader.
        /// </summary>
        public queryModuleUrisInBaselineBySQLResponse()
        {
        }
        
        /// <summary>
        /// Keeps the array reference as passed.
        /// </summary>
        public queryModuleUrisInBaselineBySQLResponse(string[] queryModuleUrisInBaselineBySQLReturn)
        {
            this.queryModuleUrisInBaselineBySQLReturn = queryModuleUrisInBaselineBySQLReturn;
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="queryModules", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class queryModulesRequest
    {
        /// <summary>
        /// Unlike the URI queries, queryModules adds a fields array at Order 2, and its reply is
        /// Module objects rather than plain URI strings.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string query;
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string sort;
        /// <summary>
        /// Under XmlSerializer, each entry of fields is written as its own fields element in the
        /// order of the array, e.g. two entries give two fields elements; the array is sent as
        /// given, with no filtering or deduplication.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        [global::System.Xml.Serialization.XmlElementAttribute("fields")]
        public string[] fields;
        /// <summary>
        /// resultsLimit comes after fields at Order 3 and is sent as held, 0 when unset.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=3)]
        public int resultsLimit;
        
        /// <summary>
        /// After this constructor query, sort and fields are null and resultsLimit is 0.
        /// </summary>
        public queryModulesRequest()
        {
        }
        
        /// <summary>
        /// The arguments follow Orders 0 to 3; fields is stored by reference, so editing the array
        /// before sending changes what is sent.
        /// </summary>
        public queryModulesRequest(string query, string sort, string[] fields, int resultsLimit)
        {
            this.query = query;
            this.sort = sort;
            this.fields = fields;
            this.resultsLimit = resultsLimit;
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="queryModulesResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class queryModulesResponse
    {
        /// <summary>
        /// Each returned item becomes a Module, read from a repeated queryModulesReturn element and
        /// kept in reply order.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute("queryModulesReturn")]
        public Module[] queryModulesReturn;
        
        /// <summary>
        /// The reply reader creates the object with this constructor.
        /// </summary>
        public queryModulesResponse()
        {
        }
        
        /// <summary>
        /// Stores the Module array by reference.
        /// </summary>
        public queryModulesResponse(Module[] queryModulesReturn)
        {
            this.queryModulesReturn = queryModulesReturn;
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="queryModulesBySQL", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class queryModulesBySQLRequest
    {
        /// <summary>
        /// The SQL form of the module query drops sort and resultsLimit but keeps the fields array,
        /// now at Order 1.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string sqlQuery;
        /// <summary>
        /// fields uses the same repeated-element form as in queryModulesRequest.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        [global::System.Xml.Serialization.XmlElementAttribute("fields")]
        public string[] fields;
        
        /// <summary>
        /// The empty constructor leaves sqlQuery and fields null.
        /// </summary>
        public queryModulesBySQLRequest()
        {
        }
        
        /// <summary>
        /// Assigns sqlQuery and fields in wire order without checking either.
        /// </summary>
        public queryModulesBySQLRequest(string sqlQuery, string[] fields)
        {
            this.sqlQuery = sqlQuery;
            this.fields = fields;
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="queryModulesBySQLResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class queryModulesBySQLResponse
    {
        /// <summary>
        /// This reply holds Module objects under the queryModulesBySQLReturn element name.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute("queryModulesBySQLReturn")]
        public Module[] queryModulesBySQLReturn;
        
        /// <summary>
        /// Used when the reply is read.
        /// </summary>
        public queryModulesBySQLResponse()
        {
        }
        
        /// <summary>
        /// Keeps the given Module array by reference.
        /// </summary>
        public queryModulesBySQLResponse(Module[] queryModulesBySQLReturn)
        {
            this.queryModulesBySQLReturn = queryModulesBySQLReturn;
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="queryModulesInBaseline", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class queryModulesInBaselineRequest
    {
        /// <summary>
        /// With five members this is the widest query request here: query, sort, baselineRevision,
        /// fields and resultsLimit at Orders 0 to 4.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string query;
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string sort;
        /// <summary>
        /// baselineRevision is inserted at Order 2, before fields, so fields and resultsLimit sit
        /// one place later than in queryModulesRequest.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public string baselineRevision;
        /// <summary>
        /// fields keeps the repeated-element form; a null array is passed through as null.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=3)]
        [global::System.Xml.Serialization.XmlElementAttribute("fields")]
        public string[] fields;
        /// <summary>
        /// resultsLimit at Order 4 goes out as 0 unless it is assigned.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=4)]
        public int resultsLimit;
        
        /// <summary>
        /// After this constructor all strings and fields are null and resultsLimit is 0.
        /// </summary>
        public queryModulesInBaselineRequest()
        {
        }
        
        /// <summary>
        /// The five parameters line up with Orders 0 to 4 in the order given, e.g. (q, s, r, f, 10)
        /// gives query=q, sort=s, baselineRevision=r, fields=f and resultsLimit=10.
        /// </summary>
        public queryModulesInBaselineRequest(string query, string sort, string baselineRevision, string[] fields, int resultsLimit)
        {
            this.query = query;
            this.sort = sort;
            this.baselineRevision = baselineRevision;
            this.fields = fields;
            this.resultsLimit = resultsLimit;
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="queryModulesInBaselineResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class queryModulesInBaselineResponse
    {
        /// <summary>
        /// Returned items are read into Module objects from repeated queryModulesInBaselineReturn
        /// elements.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute("queryModulesInBaselineReturn")]
        public Module[] queryModulesInBaselineReturn;
        
        /// <summary>
        /// The reader builds the object through this constructor.
        /// </summary>
        public queryModulesInBaselineResponse()
        {
        }
        
        /// <summary>
        /// Stores the Module array without copying.
        /// </summary>
        public queryModulesInBaselineResponse(Module[] queryModulesInBaselineReturn)
        {
            this.queryModulesInBaselineReturn = queryModulesInBaselineReturn;
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="queryModulesInBaselineBySQL", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class queryModulesInBaselineBySQLRequest
    {
        /// <summary>
        /// The SQL form with a baseline has three members: sqlQuery, baselineRevision and fields,
        /// with no sort or limit.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string sqlQuery;
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string baselineRevision;
        /// <summary>
        /// fields is last, at Order 2, and each entry is sent as its own element.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        [global::System.Xml.Serialization.XmlElementAttribute("fields")]
        public string[] fields;
        
        /// <summary>
        /// The empty constructor leaves all three members null.
        /// </summary>
        public queryModulesInBaselineBySQLRequest()
        {
        }
        
        /// <summary>
        /// The arguments follow the wire order, sqlQuery then baselineRevision then fields, and are
        /// stored unchanged.
        /// </summary>
        public queryModulesInBaselineBySQLRequest(string sqlQuery, string baselineRevision, string[] fields)
        {
            this.sqlQuery = sqlQuery;
            this.baselineRevision = baselineRevision;
            this.fields = fields;
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="queryModulesInBaselineBySQLResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class queryModulesInBaselineBySQLResponse
    {
        /// <summary>
        /// The reply carries Module objects under the queryModulesInBaselineBySQLReturn element
        /// name.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute("queryModulesInBaselineBySQLReturn")]
        public Module[] queryModulesInBaselineBySQLReturn;
        
        /// <summary>
        /// Used when the reply is read.
        /// </summary>
        public queryModulesInBaselineBySQLResponse()
        {
        }
        
        /// <summary>
        /// Keeps the Module array reference as given.
        /// </summary>
        public queryModulesInBaselineBySQLResponse(Module[] queryModulesInBaselineBySQLReturn)
        {
            this.queryModulesInBaselineBySQLReturn = queryModulesInBaselineBySQLReturn;
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="queryRevisionUris", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class queryRevisionUrisRequest
    {
        /// <summary>
        /// The revision URI query shares the query and sort pair with the module queries but has a
        /// bool instead of a limit.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string query;
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string sort;
        /// <summary>
        /// includeInternal is a bool, so it is always written; when the request is built with the
        /// empty constructor and the field is never set, it goes out as false.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public bool includeInternal;
        
        /// <summary>
        /// After this constructor query and sort are null and includeInternal is false.
        /// </summary>
        public queryRevisionUrisRequest()
        {
        }

        /// <summary>
        /// Assigns query, sort and includeInternal in the order they are sent, 0 to 2.
        /// </summary>
        public queryRevisionUrisRequest(string query, string sort, bool includeInternal)
        {
            this.query = query;
            this.sort = sort;
            this.includeInternal = includeInternal;
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="queryRevisionUrisResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public partial class queryRevisionUrisResponse
    {
        /// <summary>
        /// The reply holds revision URIs as plain strings, one repeated queryRevisionUrisReturn
        /// element each, in reply order.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute("queryRevisionUrisReturn")]
        public string[] queryRevisionUrisReturn;
        
        /// <summary>
        /// The reply reader uses this constructor before it assigns the array.
        /// </summary>
        public queryRevisionUrisResponse()
        {
        }
        
        /// <summary>
        /// Stores the given URI array by reference, like every response constructor here.
        /// </summary>
        public queryRevisionUrisResponse(string[] queryRevisionUrisReturn)
        {
            this.queryRevisionUrisReturn = queryRevisionUrisReturn;
        }
    }
}
#pragma warning restore 1591
