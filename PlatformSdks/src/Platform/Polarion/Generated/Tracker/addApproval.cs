namespace PlatformSdks.Platform.Polarion.Generated.Tracker
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="queryWorkItemUrisInBaselineLimited", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class queryWorkItemUrisInBaselineLimitedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string query;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string sort;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public string baselineRevision;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=3)]
        public int resultsLimit;
        
        public queryWorkItemUrisInBaselineLimitedRequest()
        {
        }
        
        public queryWorkItemUrisInBaselineLimitedRequest(string query, string sort, string baselineRevision, int resultsLimit)
        {
            this.query = query;
            this.sort = sort;
            this.baselineRevision = baselineRevision;
            this.resultsLimit = resultsLimit;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="queryWorkItemUrisInBaselineLimitedResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class queryWorkItemUrisInBaselineLimitedResponse
    {
        
        [System.Xml.Serialization.XmlElementAttribute("queryWorkItemUrisInBaselineLimitedReturn")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string[] queryWorkItemUrisInBaselineLimitedReturn;
        
        public queryWorkItemUrisInBaselineLimitedResponse()
        {
        }
        
        public queryWorkItemUrisInBaselineLimitedResponse(string[] queryWorkItemUrisInBaselineLimitedReturn)
        {
            this.queryWorkItemUrisInBaselineLimitedReturn = queryWorkItemUrisInBaselineLimitedReturn;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="queryWorkItemUrisLimited", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class queryWorkItemUrisLimitedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string query;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string sort;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public int resultsLimit;
        
        public queryWorkItemUrisLimitedRequest()
        {
        }
        
        public queryWorkItemUrisLimitedRequest(string query, string sort, int resultsLimit)
        {
            this.query = query;
            this.sort = sort;
            this.resultsLimit = resultsLimit;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="queryWorkItemUrisLimitedResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class queryWorkItemUrisLimitedResponse
    {
        
        [System.Xml.Serialization.XmlElementAttribute("queryWorkItemUrisLimitedReturn")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string[] queryWorkItemUrisLimitedReturn;
        
        public queryWorkItemUrisLimitedResponse()
        {
        }
        
        public queryWorkItemUrisLimitedResponse(string[] queryWorkItemUrisLimitedReturn)
        {
            this.queryWorkItemUrisLimitedReturn = queryWorkItemUrisLimitedReturn;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="queryWorkItems", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class queryWorkItemsRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string query;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string sort;
        
        [System.Xml.Serialization.XmlElementAttribute("fields")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public string[] fields;
        
        public queryWorkItemsRequest()
        {
        }
        
        public queryWorkItemsRequest(string query, string sort, string[] fields)
        {
            this.query = query;
            this.sort = sort;
            this.fields = fields;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="queryWorkItemsResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class queryWorkItemsResponse
    {
        
        [System.Xml.Serialization.XmlElementAttribute("queryWorkItemsReturn")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public WorkItem[] queryWorkItemsReturn;
        
        public queryWorkItemsResponse()
        {
        }
        
        public queryWorkItemsResponse(WorkItem[] queryWorkItemsReturn)
        {
            this.queryWorkItemsReturn = queryWorkItemsReturn;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="queryWorkItemsBySQL", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class queryWorkItemsBySQLRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string sqlQuery;
        
        [System.Xml.Serialization.XmlElementAttribute("fields")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string[] fields;
        
        public queryWorkItemsBySQLRequest()
        {
        }
        
        public queryWorkItemsBySQLRequest(string sqlQuery, string[] fields)
        {
            this.sqlQuery = sqlQuery;
            this.fields = fields;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="queryWorkItemsBySQLResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class queryWorkItemsBySQLResponse
    {
        
        [System.Xml.Serialization.XmlElementAttribute("queryWorkItemsBySQLReturn")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public WorkItem[] queryWorkItemsBySQLReturn;
        
        public queryWorkItemsBySQLResponse()
        {
        }
        
        public queryWorkItemsBySQLResponse(WorkItem[] queryWorkItemsBySQLReturn)
        {
            this.queryWorkItemsBySQLReturn = queryWorkItemsBySQLReturn;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="queryWorkItemsInBaseline", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class queryWorkItemsInBaselineRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string query;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string sort;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public string baselineRevision;
        
        [System.Xml.Serialization.XmlElementAttribute("fields")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=3)]
        public string[] fields;
        
        public queryWorkItemsInBaselineRequest()
        {
        }
        
        public queryWorkItemsInBaselineRequest(string query, string sort, string baselineRevision, string[] fields)
        {
            this.query = query;
            this.sort = sort;
            this.baselineRevision = baselineRevision;
            this.fields = fields;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="queryWorkItemsInBaselineResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class queryWorkItemsInBaselineResponse
    {
        
        [System.Xml.Serialization.XmlElementAttribute("queryWorkItemsInBaselineReturn")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public WorkItem[] queryWorkItemsInBaselineReturn;
        
        public queryWorkItemsInBaselineResponse()
        {
        }
        
        public queryWorkItemsInBaselineResponse(WorkItem[] queryWorkItemsInBaselineReturn)
        {
            this.queryWorkItemsInBaselineReturn = queryWorkItemsInBaselineReturn;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="queryWorkItemsInBaselineBySQL", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class queryWorkItemsInBaselineBySQLRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string sqlQuery;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string baselineRevision;
        
        [System.Xml.Serialization.XmlElementAttribute("fields")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public string[] fields;
        
        public queryWorkItemsInBaselineBySQLRequest()
        {
        }
        
        public queryWorkItemsInBaselineBySQLRequest(string sqlQuery, string baselineRevision, string[] fields)
        {
            this.sqlQuery = sqlQuery;
            this.baselineRevision = baselineRevision;
            this.fields = fields;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="queryWorkItemsInBaselineBySQLResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class queryWorkItemsInBaselineBySQLResponse
    {
        
        [System.Xml.Serialization.XmlElementAttribute("queryWorkItemsInBaselineBySQLReturn")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public WorkItem[] queryWorkItemsInBaselineBySQLReturn;
        
        public queryWorkItemsInBaselineBySQLResponse()
        {
        }
        
        public queryWorkItemsInBaselineBySQLResponse(WorkItem[] queryWorkItemsInBaselineBySQLReturn)
        {
            this.queryWorkItemsInBaselineBySQLReturn = queryWorkItemsInBaselineBySQLReturn;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="queryWorkItemsInBaselineLimited", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class queryWorkItemsInBaselineLimitedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string query;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string sort;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public string baselineRevision;
        
        [System.Xml.Serialization.XmlElementAttribute("fields")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=3)]
        public string[] fields;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=4)]
        public int resultsLimit;
        
        public queryWorkItemsInBaselineLimitedRequest()
        {
        }
        
        public queryWorkItemsInBaselineLimitedRequest(string query, string sort, string baselineRevision, string[] fields, int resultsLimit)
        {
            this.query = query;
            this.sort = sort;
            this.baselineRevision = baselineRevision;
            this.fields = fields;
            this.resultsLimit = resultsLimit;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="queryWorkItemsInBaselineLimitedResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class queryWorkItemsInBaselineLimitedResponse
    {
        
        [System.Xml.Serialization.XmlElementAttribute("queryWorkItemsInBaselineLimitedReturn")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public WorkItem[] queryWorkItemsInBaselineLimitedReturn;
        
        public queryWorkItemsInBaselineLimitedResponse()
        {
        }
        
        public queryWorkItemsInBaselineLimitedResponse(WorkItem[] queryWorkItemsInBaselineLimitedReturn)
        {
            this.queryWorkItemsInBaselineLimitedReturn = queryWorkItemsInBaselineLimitedReturn;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="queryWorkItemsInRevision", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class queryWorkItemsInRevisionRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string query;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string sort;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public string revision;
        
        [System.Xml.Serialization.XmlElementAttribute("fields")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=3)]
        public string[] fields;
        
        public queryWorkItemsInRevisionRequest()
        {
        }
        
        public queryWorkItemsInRevisionRequest(string query, string sort, string revision, string[] fields)
        {
            this.query = query;
            this.sort = sort;
            this.revision = revision;
            this.fields = fields;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="queryWorkItemsInRevisionResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class queryWorkItemsInRevisionResponse
    {
        
        [System.Xml.Serialization.XmlElementAttribute("queryWorkItemsInRevisionReturn")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public WorkItem[] queryWorkItemsInRevisionReturn;
        
        public queryWorkItemsInRevisionResponse()
        {
        }
        
        public queryWorkItemsInRevisionResponse(WorkItem[] queryWorkItemsInRevisionReturn)
        {
            this.queryWorkItemsInRevisionReturn = queryWorkItemsInRevisionReturn;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="queryWorkItemsInRevisionLimited", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class queryWorkItemsInRevisionLimitedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string query;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string sort;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public string revision;
        
        [System.Xml.Serialization.XmlElementAttribute("fields")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=3)]
        public string[] fields;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=4)]
        public int resultsLimit;
        
        public queryWorkItemsInRevisionLimitedRequest()
        {
        }
        
        public queryWorkItemsInRevisionLimitedRequest(string query, string sort, string revision, string[] fields, int resultsLimit)
        {
            this.query = query;
            this.sort = sort;
            this.revision = revision;
            this.fields = fields;
            this.resultsLimit = resultsLimit;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="queryWorkItemsInRevisionLimitedResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class queryWorkItemsInRevisionLimitedResponse
    {
        
        [System.Xml.Serialization.XmlElementAttribute("queryWorkItemsInRevisionLimitedReturn")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public WorkItem[] queryWorkItemsInRevisionLimitedReturn;
        
        public queryWorkItemsInRevisionLimitedResponse()
        {
        }
        
        public queryWorkItemsInRevisionLimitedResponse(WorkItem[] queryWorkItemsInRevisionLimitedReturn)
        {
            this.queryWorkItemsInRevisionLimitedReturn = queryWorkItemsInRevisionLimitedReturn;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="queryWorkItemsLimited", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class queryWorkItemsLimitedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string query;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string sort;
        
        [System.Xml.Serialization.XmlElementAttribute("fields")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public string[] fields;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=3)]
        public int resultsLimit;
        
        public queryWorkItemsLimitedRequest()
        {
        }
        
        public queryWorkItemsLimitedRequest(string query, string sort, string[] fields, int resultsLimit)
        {
            this.query = query;
            this.sort = sort;
            this.fields = fields;
            this.resultsLimit = resultsLimit;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="queryWorkItemsLimitedResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class queryWorkItemsLimitedResponse
    {
        
        [System.Xml.Serialization.XmlElementAttribute("queryWorkItemsLimitedReturn")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public WorkItem[] queryWorkItemsLimitedReturn;
        
        public queryWorkItemsLimitedResponse()
        {
        }
        
        public queryWorkItemsLimitedResponse(WorkItem[] queryWorkItemsLimitedReturn)
        {
            this.queryWorkItemsLimitedReturn = queryWorkItemsLimitedReturn;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removeApprovee", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class removeApproveeRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string workitemURI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string approveeId;
        
        public removeApproveeRequest()
        {
        }
        
        public removeApproveeRequest(string workitemURI, string approveeId)
        {
            this.workitemURI = workitemURI;
            this.approveeId = approveeId;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removeApproveeResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class removeApproveeResponse
    {
        
        public removeApproveeResponse()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removeAssignee", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class removeAssigneeRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string workitemURI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string assigneeId;
        
        public removeAssigneeRequest()
        {
        }
        
        public removeAssigneeRequest(string workitemURI, string assigneeId)
        {
            this.workitemURI = workitemURI;
            this.assigneeId = assigneeId;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removeAssigneeResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class removeAssigneeResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public bool removeAssigneeReturn;
        
        public removeAssigneeResponse()
        {
        }
        
        public removeAssigneeResponse(bool removeAssigneeReturn)
        {
            this.removeAssigneeReturn = removeAssigneeReturn;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removeCategory", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class removeCategoryRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string workitemURI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string categoryId;
        
        public removeCategoryRequest()
        {
        }
        
        public removeCategoryRequest(string workitemURI, string categoryId)
        {
            this.workitemURI = workitemURI;
            this.categoryId = categoryId;
        }
    }
}
