/*
 * Calls a remote SOAP service over BasicHttpBinding through a WCF ClientBase proxy, with one
 * Task-returning method pair per remote operation. In each pair, a hidden explicit interface
 * method hands a ready request message straight to base.Channel. A public method builds that
 * request from loose arguments and reaches the hidden one through an interface cast. Constructors
 * either derive binding and address from the EndpointConfiguration value, through
 * GetBindingForEndpoint and GetEndpointAddress, or take caller-supplied objects. OpenAsync and
 * CloseAsync wrap the communication object's Begin/End pairs as Tasks so callers can open and
 * close the channel asynchronously.
 */
namespace PlatformSdks.Platform.Polarion.Generated.TestManagement {
    /// <summary>
    /// The class declares no fields of its own. All state lives in ClientBase: the binding and
    /// address fixed when the constructor's base arguments are evaluated, and the channel that
    /// base.Channel returns. Every public operation follows the same path: a new request object,
    /// then the hidden interface member, then the channel. A maintainer changing transport
    /// behaviour should therefore look at the constructors and GetBindingForEndpoint rather than at
    /// the operation methods.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    public class TestManagementWebServiceClient : System.ServiceModel.ClientBase<TestManagementWebService>, TestManagementWebService {
        /// <summary>
        /// Takes a fresh BasicHttpBinding and the built-in address from the two GetDefault helpers.
        /// Both helpers resolve through the TestManagementWebService enum member, so this behaves
        /// exactly like passing that member to the EndpointConfiguration constructor below.
        /// </summary>
        public TestManagementWebServiceClient() : 
                base(TestManagementWebServiceClient.GetDefaultBinding(), TestManagementWebServiceClient.GetDefaultEndpointAddress()) {
            // Enum ToString yields the member name, so Endpoint.Name becomes the text
            // TestManagementWebService. Every constructor except the binding-and-address one names
            // the endpoint this way.
            this.Endpoint.Name = EndpointConfiguration.TestManagementWebService.ToString();
        }
        
        /// <summary>
        /// Both helpers throw InvalidOperationException for any value other than
        /// TestManagementWebService, for example (EndpointConfiguration)1. Because they run while
        /// the base arguments are evaluated, the throw happens before ClientBase is constructed and
        /// no channel resources exist.
        /// </summary>
        public TestManagementWebServiceClient(EndpointConfiguration endpointConfiguration) : 
                base(TestManagementWebServiceClient.GetBindingForEndpoint(endpointConfiguration), TestManagementWebServiceClient.GetEndpointAddress(endpointConfiguration)) {
            // Endpoint.Name is set only after the base constructor has finished with the binding
            // and address, so it labels the endpoint and plays no part in picking it.
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        /// <summary>
        /// Keeps the binding chosen by endpointConfiguration but replaces the built-in address with
        /// remoteAddress, which is how a client is pointed at another server. new EndpointAddress
        /// parses the string as a URI, so a null or malformed string throws during argument
        /// evaluation, before the client exists.
        /// </summary>
        public TestManagementWebServiceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(TestManagementWebServiceClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        /// <summary>
        /// Same as the string overload, but the caller supplies a ready EndpointAddress, so no
        /// parsing happens here. The binding still comes from GetBindingForEndpoint, and an unknown
        /// configuration value still throws before the base constructor runs.
        /// </summary>
        public TestManagementWebServiceClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(TestManagementWebServiceClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        /// <summary>
        /// The caller owns the whole transport choice here. The binding is used as given, so none
        /// of the buffer sizes, reader quotas or cookie settings from GetBindingForEndpoint apply
        /// unless the caller sets them too. Endpoint.Name is left as ClientBase sets it.
        /// </summary>
        public TestManagementWebServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        /// <summary>
        /// EditorBrowsable Advanced keeps this request-taking member out of normal IntelliSense, so
        /// callers see the loose-argument overload instead. It passes the whole message to
        /// base.Channel, whose proxy serializes it with the binding chosen at construction. The
        /// returned Task completes with the response, or faults with the channel's exception;
        /// nothing is caught or translated here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<addAttachmentToTestRecordResponse> TestManagementWebService.addAttachmentToTestRecordAsync(addAttachmentToTestRecordRequest request) {
            return base.Channel.addAttachmentToTestRecordAsync(request);
        }
        
        /// <summary>
        /// Builds a new request, copies each argument into the field of the same name and forwards
        /// it. No argument is checked, so null strings, a null data array and any index value reach
        /// the service as given. data is stored by reference, so the request holds the caller's
        /// array itself.
        /// </summary>
        public global::System.Threading.Tasks.Task<addAttachmentToTestRecordResponse> addAttachmentToTestRecordAsync(string testRunUri, int index, string fileName, string title, byte[] data) {
            addAttachmentToTestRecordRequest inValue = new addAttachmentToTestRecordRequest();
            inValue.testRunUri = testRunUri;
            inValue.index = index;
            inValue.fileName = fileName;
            inValue.title = title;
            inValue.data = data;
            // The cast is required because the request-taking method is an explicit interface
            // implementation, which cannot be reached through the class type. No public overload
            // takes a single request, so without the cast this line would not compile.
            return ((TestManagementWebService)(this)).addAttachmentToTestRecordAsync(inValue);
        }
        
        /// <summary>
        /// Like every hidden member in this class, it adds no retry, timeout or error mapping of
        /// its own. Timeouts and failures come from the binding and from ClientBase's defaults.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<addAttachmentToTestRunResponse> TestManagementWebService.addAttachmentToTestRunAsync(addAttachmentToTestRunRequest request) {
            return base.Channel.addAttachmentToTestRunAsync(request);
        }
        
        /// <summary>
        /// Same shape as addAttachmentToTestRecordAsync without the index argument, so the request
        /// carries four fields: testRunUri, fileName, title and data.
        /// </summary>
        public global::System.Threading.Tasks.Task<addAttachmentToTestRunResponse> addAttachmentToTestRunAsync(string testRunUri, string fileName, string title, byte[] data) {
            addAttachmentToTestRunRequest inValue = new addAttachmentToTestRunRequest();
            inValue.testRunUri = testRunUri;
            inValue.fileName = fileName;
            inValue.title = title;
            inValue.data = data;
            return ((TestManagementWebService)(this)).addAttachmentToTestRunAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the step-level attachment request unchanged. The two int fields inside it were
        /// fixed by the public overload below or by the caller who built the request directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<addAttachmentToTestStepResponse> TestManagementWebService.addAttachmentToTestStepAsync(addAttachmentToTestStepRequest request) {
            return base.Channel.addAttachmentToTestStepAsync(request);
        }
        
        /// <summary>
        /// Takes two ints, index and testStepIndex, both copied as given. Being value types they
        /// always hold a value, so a caller cannot leave one unset, and the default 0 is
        /// indistinguishable from an explicit 0. Since both are ints in adjacent positions,
        /// swapping them compiles without complaint.
        /// </summary>
        public global::System.Threading.Tasks.Task<addAttachmentToTestStepResponse> addAttachmentToTestStepAsync(string testRunUri, int index, int testStepIndex, string fileName, string title, byte[] data) {
            addAttachmentToTestStepRequest inValue = new addAttachmentToTestStepRequest();
            inValue.testRunUri = testRunUri;
            inValue.index = index;
            inValue.testStepIndex = testStepIndex;
            inValue.fileName = fileName;
            inValue.title = title;
            inValue.data = data;
            return ((TestManagementWebService)(this)).addAttachmentToTestStepAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<addProjectToProjectSpanResponse> TestManagementWebService.addProjectToProjectSpanAsync(addProjectToProjectSpanRequest request) {
            return base.Channel.addProjectToProjectSpanAsync(request);
        }
        
        /// <summary>
        /// Copies uri and projectId into the request. removeProjectFromProjectSpanAsync builds a
        /// request with the same two fields in the same order, so the two calls can share one pair
        /// of values.
        /// </summary>
        public global::System.Threading.Tasks.Task<addProjectToProjectSpanResponse> addProjectToProjectSpanAsync(string uri, string projectId) {
            addProjectToProjectSpanRequest inValue = new addProjectToProjectSpanRequest();
            inValue.uri = uri;
            inValue.projectId = projectId;
            return ((TestManagementWebService)(this)).addProjectToProjectSpanAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<addTestRecordResponse> TestManagementWebService.addTestRecordAsync(addTestRecordRequest request) {
            return base.Channel.addTestRecordAsync(request);
        }
        
        /// <summary>
        /// Eight arguments go into the request in parameter order. executed and duration are value
        /// types and always carry a value. duration is a float, so for example 0.1f is stored as
        /// about 0.100000001, and precision beyond about seven significant digits is lost before
        /// sending.
        /// </summary>
        public global::System.Threading.Tasks.Task<addTestRecordResponse> addTestRecordAsync(string testRunUri, string testCaseUri, string testResultId, Text testComment, string executedByUri, System.DateTime executed, float duration, string defectUri) {
            addTestRecordRequest inValue = new addTestRecordRequest();
            inValue.testRunUri = testRunUri;
            inValue.testCaseUri = testCaseUri;
            inValue.testResultId = testResultId;
            // testComment has type Text rather than string, and its reference is stored unchanged.
            // updateTestRecordAsync and updateWikiContentForTestRunAsync take the same Text type,
            // so one Text instance can be built once and passed to each.
            inValue.testComment = testComment;
            inValue.executedByUri = executedByUri;
            inValue.executed = executed;
            inValue.duration = duration;
            inValue.defectUri = defectUri;
            return ((TestManagementWebService)(this)).addTestRecordAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<addTestRecordToTestRunResponse> TestManagementWebService.addTestRecordToTestRunAsync(addTestRecordToTestRunRequest request) {
            return base.Channel.addTestRecordToTestRunAsync(request);
        }
        
        /// <summary>
        /// Takes a whole TestRecord instead of the separate fields that addTestRecordAsync spreads
        /// out. The object reference goes into the request without copying, so mutating it before
        /// the call completes can change what the request holds.
        /// </summary>
        public global::System.Threading.Tasks.Task<addTestRecordToTestRunResponse> addTestRecordToTestRunAsync(string testRunUri, TestRecord testRecord) {
            addTestRecordToTestRunRequest inValue = new addTestRecordToTestRunRequest();
            inValue.testRunUri = testRunUri;
            inValue.testRecord = testRecord;
            return ((TestManagementWebService)(this)).addTestRecordToTestRunAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<createSummaryDefectResponse> TestManagementWebService.createSummaryDefectAsync(createSummaryDefectRequest request) {
            return base.Channel.createSummaryDefectAsync(request);
        }
        
        /// <summary>
        /// Copies testRunUri and defectTemplateUri. updateSummaryDefectAsync carries these same two
        /// strings, but in first and last position with a source and three counts between them.
        /// </summary>
        public global::System.Threading.Tasks.Task<createSummaryDefectResponse> createSummaryDefectAsync(string testRunUri, string defectTemplateUri) {
            createSummaryDefectRequest inValue = new createSummaryDefectRequest();
            inValue.testRunUri = testRunUri;
            inValue.defectTemplateUri = defectTemplateUri;
            return ((TestManagementWebService)(this)).createSummaryDefectAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<createTestRunResponse> TestManagementWebService.createTestRunAsync(createTestRunRequest request) {
            // Hidden counterpart of createTestRunAsync, forwarding the three-field request
            // unchanged.
            return base.Channel.createTestRunAsync(request);
        }
        
        /// <summary>
        /// project, id and template form the request. createTestRunWithTitleAsync inserts title
        /// between id and template, so a positional caller switching between the two must shift its
        /// last argument, or the template string lands in title.
        /// </summary>
        public global::System.Threading.Tasks.Task<createTestRunResponse> createTestRunAsync(string project, string id, string template) {
            createTestRunRequest inValue = new createTestRunRequest();
            inValue.project = project;
            inValue.id = id;
            inValue.template = template;
            return ((TestManagementWebService)(this)).createTestRunAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<createTestRunWithTitleResponse> TestManagementWebService.createTestRunWithTitleAsync(createTestRunWithTitleRequest request) {
            return base.Channel.createTestRunWithTitleAsync(request);
        }
        
        /// <summary>
        /// Fills the same fields as createTestRunAsync plus title. A null title is forwarded as
        /// null rather than being replaced or rejected.
        /// </summary>
        public global::System.Threading.Tasks.Task<createTestRunWithTitleResponse> createTestRunWithTitleAsync(string project, string id, string title, string template) {
            createTestRunWithTitleRequest inValue = new createTestRunWithTitleRequest();
            inValue.project = project;
            inValue.id = id;
            inValue.title = title;
            inValue.template = template;
            return ((TestManagementWebService)(this)).createTestRunWithTitleAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<deleteAttachmentFromTestRecordResponse> TestManagementWebService.deleteAttachmentFromTestRecordAsync(deleteAttachmentFromTestRecordRequest request) {
            return base.Channel.deleteAttachmentFromTestRecordAsync(request);
        }
        
        /// <summary>
        /// Identifies the attachment by testRunUri, index and fileName, the same values and order
        /// as the first three arguments of addAttachmentToTestRecordAsync. Passing those three from
        /// an earlier add call therefore targets the same attachment key.
        /// </summary>
        public global::System.Threading.Tasks.Task<deleteAttachmentFromTestRecordResponse> deleteAttachmentFromTestRecordAsync(string testRunUri, int index, string fileName) {
            deleteAttachmentFromTestRecordRequest inValue = new deleteAttachmentFromTestRecordRequest();
            inValue.testRunUri = testRunUri;
            inValue.index = index;
            inValue.fileName = fileName;
            return ((TestManagementWebService)(this)).deleteAttachmentFromTestRecordAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<deleteAttachmentFromTestStepResponse> TestManagementWebService.deleteAttachmentFromTestStepAsync(deleteAttachmentFromTestStepRequest request) {
            return base.Channel.deleteAttachmentFromTestStepAsync(request);
        }
        
        /// <summary>
        /// Mirrors the first four arguments of addAttachmentToTestStepAsync (testRunUri, index,
        /// testStepIndex, fileName) and drops title and data. The same int-swap caution applies to
        /// index and testStepIndex.
        /// </summary>
        public global::System.Threading.Tasks.Task<deleteAttachmentFromTestStepResponse> deleteAttachmentFromTestStepAsync(string testRunUri, int index, int testStepIndex, string fileName) {
            deleteAttachmentFromTestStepRequest inValue = new deleteAttachmentFromTestStepRequest();
            inValue.testRunUri = testRunUri;
            inValue.index = index;
            inValue.testStepIndex = testStepIndex;
            inValue.fileName = fileName;
            return ((TestManagementWebService)(this)).deleteAttachmentFromTestStepAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<deleteTestRunAttachmentResponse> TestManagementWebService.deleteTestRunAttachmentAsync(deleteTestRunAttachmentRequest request) {
            return base.Channel.deleteTestRunAttachmentAsync(request);
        }
        
        /// <summary>
        /// The run-level attachment calls spell this parameter fileName, but
        /// getTestRunAttachmentAsync spells it filename. Callers using named arguments must match
        /// each method's own spelling, or the call does not compile.
        /// </summary>
        public global::System.Threading.Tasks.Task<deleteTestRunAttachmentResponse> deleteTestRunAttachmentAsync(string testRunUri, string fileName) {
            deleteTestRunAttachmentRequest inValue = new deleteTestRunAttachmentRequest();
            inValue.testRunUri = testRunUri;
            inValue.fileName = fileName;
            return ((TestManagementWebService)(this)).deleteTestRunAttachmentAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<executeTestResponse> TestManagementWebService.executeTestAsync(executeTestRequest request) {
            return base.Channel.executeTestAsync(request);
        }
        
        /// <summary>
        /// The TestRecord array reference itself goes into the request; null and empty arrays are
        /// forwarded without checks. Large arrays are bounded only by the binding's message size
        /// limits, which GetBindingForEndpoint raises to int.MaxValue bytes.
        /// </summary>
        public global::System.Threading.Tasks.Task<executeTestResponse> executeTestAsync(string testRunUri, TestRecord[] testRecords) {
            executeTestRequest inValue = new executeTestRequest();
            inValue.testRunUri = testRunUri;
            inValue.testRecords = testRecords;
            return ((TestManagementWebService)(this)).executeTestAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getDefinedTestRunCustomFieldKeysResponse> TestManagementWebService.getDefinedTestRunCustomFieldKeysAsync(getDefinedTestRunCustomFieldKeysRequest request) {
            return base.Channel.getDefinedTestRunCustomFieldKeysAsync(request);
        }
        
        /// <summary>
        /// Spells the parameter projectID with capital ID, unlike projectId in
        /// getTestParametersLibraryAsync and the configuration calls. The difference matters only
        /// for named arguments, which must match each method.
        /// </summary>
        public global::System.Threading.Tasks.Task<getDefinedTestRunCustomFieldKeysResponse> getDefinedTestRunCustomFieldKeysAsync(string projectID) {
            getDefinedTestRunCustomFieldKeysRequest inValue = new getDefinedTestRunCustomFieldKeysRequest();
            inValue.projectID = projectID;
            return ((TestManagementWebService)(this)).getDefinedTestRunCustomFieldKeysAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getDefinedTestRunCustomFieldTypeResponse> TestManagementWebService.getDefinedTestRunCustomFieldTypeAsync(getDefinedTestRunCustomFieldTypeRequest request) {
            return base.Channel.getDefinedTestRunCustomFieldTypeAsync(request);
        }
        
        /// <summary>
        /// Adds a key string to projectID. The plural getDefinedTestRunCustomFieldTypesAsync below
        /// takes projectID alone, so choosing between them is a matter of asking for one key or for
        /// all.
        /// </summary>
        public global::System.Threading.Tasks.Task<getDefinedTestRunCustomFieldTypeResponse> getDefinedTestRunCustomFieldTypeAsync(string projectID, string key) {
            getDefinedTestRunCustomFieldTypeRequest inValue = new getDefinedTestRunCustomFieldTypeRequest();
            inValue.projectID = projectID;
            inValue.key = key;
            return ((TestManagementWebService)(this)).getDefinedTestRunCustomFieldTypeAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getDefinedTestRunCustomFieldTypesResponse> TestManagementWebService.getDefinedTestRunCustomFieldTypesAsync(getDefinedTestRunCustomFieldTypesRequest request) {
            return base.Channel.getDefinedTestRunCustomFieldTypesAsync(request);
        }
        
        /// <summary>
        /// Single-field request. Like the other single-string calls, the returned Task must be
        /// awaited or otherwise observed, or a fault from the channel goes unnoticed.
        /// </summary>
        public global::System.Threading.Tasks.Task<getDefinedTestRunCustomFieldTypesResponse> getDefinedTestRunCustomFieldTypesAsync(string projectID) {
            getDefinedTestRunCustomFieldTypesRequest inValue = new getDefinedTestRunCustomFieldTypesRequest();
            inValue.projectID = projectID;
            return ((TestManagementWebService)(this)).getDefinedTestRunCustomFieldTypesAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getTestCaseParameterNamesResponse> TestManagementWebService.getTestCaseParameterNamesAsync(getTestCaseParameterNamesRequest request) {
            return base.Channel.getTestCaseParameterNamesAsync(request);
        }
        
        /// <summary>
        /// Copies testCaseUri into the request. An empty string is not treated differently from any
        /// other value here.
        /// </summary>
        public global::System.Threading.Tasks.Task<getTestCaseParameterNamesResponse> getTestCaseParameterNamesAsync(string testCaseUri) {
            getTestCaseParameterNamesRequest inValue = new getTestCaseParameterNamesRequest();
            inValue.testCaseUri = testCaseUri;
            return ((TestManagementWebService)(this)).getTestCaseParameterNamesAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getTestCaseRecordsResponse> TestManagementWebService.getTestCaseRecordsAsync(getTestCaseRecordsRequest request) {
            return base.Channel.getTestCaseRecordsAsync(request);
        }
        
        /// <summary>
        /// Needs testRunUri and then testCaseUri. Both are strings, so swapping them compiles
        /// without warning and only the service response reveals the mistake.
        /// </summary>
        public global::System.Threading.Tasks.Task<getTestCaseRecordsResponse> getTestCaseRecordsAsync(string testRunUri, string testCaseUri) {
            getTestCaseRecordsRequest inValue = new getTestCaseRecordsRequest();
            inValue.testRunUri = testRunUri;
            inValue.testCaseUri = testCaseUri;
            return ((TestManagementWebService)(this)).getTestCaseRecordsAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getTestParametersLibraryResponse> TestManagementWebService.getTestParametersLibraryAsync(getTestParametersLibraryRequest request) {
            return base.Channel.getTestParametersLibraryAsync(request);
        }
        
        /// <summary>
        /// Uses projectId with lowercase d, matching getTestStepsConfigurationAsync and
        /// getTestsConfigurationAsync but not the projectID calls above.
        /// </summary>
        public global::System.Threading.Tasks.Task<getTestParametersLibraryResponse> getTestParametersLibraryAsync(string projectId) {
            getTestParametersLibraryRequest inValue = new getTestParametersLibraryRequest();
            inValue.projectId = projectId;
            return ((TestManagementWebService)(this)).getTestParametersLibraryAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getTestRunAttachmentResponse> TestManagementWebService.getTestRunAttachmentAsync(getTestRunAttachmentRequest request) {
            return base.Channel.getTestRunAttachmentAsync(request);
        }
        
        /// <summary>
        /// Copies testRunUri and filename. The response can carry attachment content, and its size
        /// is capped by the binding's MaxReceivedMessageSize set in GetBindingForEndpoint.
        /// </summary>
        public global::System.Threading.Tasks.Task<getTestRunAttachmentResponse> getTestRunAttachmentAsync(string testRunUri, string filename) {
            getTestRunAttachmentRequest inValue = new getTestRunAttachmentRequest();
            inValue.testRunUri = testRunUri;
            inValue.filename = filename;
            return ((TestManagementWebService)(this)).getTestRunAttachmentAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getTestRunAttachmentsResponse> TestManagementWebService.getTestRunAttachmentsAsync(getTestRunAttachmentsRequest request) {
            return base.Channel.getTestRunAttachmentsAsync(request);
        }
        
        /// <summary>
        /// Takes only testRunUri. The singular variant above adds the file name, so a caller can
        /// list attachments first and then fetch one by name.
        /// </summary>
        public global::System.Threading.Tasks.Task<getTestRunAttachmentsResponse> getTestRunAttachmentsAsync(string testRunUri) {
            getTestRunAttachmentsRequest inValue = new getTestRunAttachmentsRequest();
            inValue.testRunUri = testRunUri;
            return ((TestManagementWebService)(this)).getTestRunAttachmentsAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getTestRunByIdResponse> TestManagementWebService.getTestRunByIdAsync(getTestRunByIdRequest request) {
            return base.Channel.getTestRunByIdAsync(request);
        }
        
        /// <summary>
        /// The request holds project and id, the same pair createTestRunAsync takes first.
        /// getTestRunByUriAsync takes a single uri instead, so either way of addressing a run is
        /// available.
        /// </summary>
        public global::System.Threading.Tasks.Task<getTestRunByIdResponse> getTestRunByIdAsync(string project, string id) {
            getTestRunByIdRequest inValue = new getTestRunByIdRequest();
            inValue.project = project;
            inValue.id = id;
            return ((TestManagementWebService)(this)).getTestRunByIdAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getTestRunByIdWithFieldsResponse> TestManagementWebService.getTestRunByIdWithFieldsAsync(getTestRunByIdWithFieldsRequest request) {
            return base.Channel.getTestRunByIdWithFieldsAsync(request);
        }
        
        /// <summary>
        /// keys is a string array stored by reference. A null or empty array is passed through, and
        /// what either means is left to the service.
        /// </summary>
        public global::System.Threading.Tasks.Task<getTestRunByIdWithFieldsResponse> getTestRunByIdWithFieldsAsync(string project, string id, string[] keys) {
            getTestRunByIdWithFieldsRequest inValue = new getTestRunByIdWithFieldsRequest();
            inValue.project = project;
            inValue.id = id;
            inValue.keys = keys;
            return ((TestManagementWebService)(this)).getTestRunByIdWithFieldsAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getTestRunByUriResponse> TestManagementWebService.getTestRunByUriAsync(getTestRunByUriRequest request) {
            return base.Channel.getTestRunByUriAsync(request);
        }
        
        /// <summary>
        /// A single uri string forms the request; no format check is made on it before sending.
        /// </summary>
        public global::System.Threading.Tasks.Task<getTestRunByUriResponse> getTestRunByUriAsync(string uri) {
            getTestRunByUriRequest inValue = new getTestRunByUriRequest();
            inValue.uri = uri;
            return ((TestManagementWebService)(this)).getTestRunByUriAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getTestRunByUriWithFieldsResponse> TestManagementWebService.getTestRunByUriWithFieldsAsync(getTestRunByUriWithFieldsRequest request) {
            return base.Channel.getTestRunByUriWithFieldsAsync(request);
        }
        
        /// <summary>
        /// The uri-based counterpart of getTestRunByIdWithFieldsAsync. It takes uri plus the same
        /// kind of keys array, with the same pass-through handling of null or empty arrays.
        /// </summary>
        public global::System.Threading.Tasks.Task<getTestRunByUriWithFieldsResponse> getTestRunByUriWithFieldsAsync(string uri, string[] keys) {
            getTestRunByUriWithFieldsRequest inValue = new getTestRunByUriWithFieldsRequest();
            inValue.uri = uri;
            inValue.keys = keys;
            return ((TestManagementWebService)(this)).getTestRunByUriWithFieldsAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getTestRunCustomFieldTypeResponse> TestManagementWebService.getTestRunCustomFieldTypeAsync(getTestRunCustomFieldTypeRequest request) {
            return base.Channel.getTestRunCustomFieldTypeAsync(request);
        }
        
        /// <summary>
        /// Spells testRunURI with capital URI, unlike testRunUri in most other methods. The field
        /// assigned matches this spelling, and named-argument callers must use it.
        /// </summary>
        public global::System.Threading.Tasks.Task<getTestRunCustomFieldTypeResponse> getTestRunCustomFieldTypeAsync(string testRunURI, string key) {
            getTestRunCustomFieldTypeRequest inValue = new getTestRunCustomFieldTypeRequest();
            inValue.testRunURI = testRunURI;
            inValue.key = key;
            return ((TestManagementWebService)(this)).getTestRunCustomFieldTypeAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getTestRunCustomFieldTypesResponse> TestManagementWebService.getTestRunCustomFieldTypesAsync(getTestRunCustomFieldTypesRequest request) {
            return base.Channel.getTestRunCustomFieldTypesAsync(request);
        }
        
        /// <summary>
        /// Plural form of the call above: testRunURI without a key.
        /// </summary>
        public global::System.Threading.Tasks.Task<getTestRunCustomFieldTypesResponse> getTestRunCustomFieldTypesAsync(string testRunURI) {
            getTestRunCustomFieldTypesRequest inValue = new getTestRunCustomFieldTypesRequest();
            inValue.testRunURI = testRunURI;
            return ((TestManagementWebService)(this)).getTestRunCustomFieldTypesAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getTestStepsResponse> TestManagementWebService.getTestStepsAsync(getTestStepsRequest request) {
            // Hidden counterpart of getTestStepsAsync, passing its one-field request through.
            return base.Channel.getTestStepsAsync(request);
        }
        
        /// <summary>
        /// The request carries only uri. setTestStepsAsync names its matching argument workItemURI
        /// instead.
        /// </summary>
        public global::System.Threading.Tasks.Task<getTestStepsResponse> getTestStepsAsync(string uri) {
            getTestStepsRequest inValue = new getTestStepsRequest();
            inValue.uri = uri;
            return ((TestManagementWebService)(this)).getTestStepsAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getTestStepsConfigurationResponse> TestManagementWebService.getTestStepsConfigurationAsync(getTestStepsConfigurationRequest request) {
            return base.Channel.getTestStepsConfigurationAsync(request);
        }
        
        /// <summary>
        /// Note the near-identical names getTestStepsConfigurationAsync and
        /// getTestsConfigurationAsync. They build different request types and call different
        /// operations, so picking the wrong one compiles fine.
        /// </summary>
        public global::System.Threading.Tasks.Task<getTestStepsConfigurationResponse> getTestStepsConfigurationAsync(string projectId) {
            getTestStepsConfigurationRequest inValue = new getTestStepsConfigurationRequest();
            inValue.projectId = projectId;
            return ((TestManagementWebService)(this)).getTestStepsConfigurationAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getTestStepsConfigurationByWorkItemTypeResponse> TestManagementWebService.getTestStepsConfigurationByWorkItemTypeAsync(getTestStepsConfigurationByWorkItemTypeRequest request) {
            return base.Channel.getTestStepsConfigurationByWorkItemTypeAsync(request);
        }
        
        /// <summary>
        /// Adds wiType to projectId. The argument is copied without checks, so a null wiType is
        /// sent as null.
        /// </summary>
        public global::System.Threading.Tasks.Task<getTestStepsConfigurationByWorkItemTypeResponse> getTestStepsConfigurationByWorkItemTypeAsync(string projectId, string wiType) {
            getTestStepsConfigurationByWorkItemTypeRequest inValue = new getTestStepsConfigurationByWorkItemTypeRequest();
            inValue.projectId = projectId;
            inValue.wiType = wiType;
            return ((TestManagementWebService)(this)).getTestStepsConfigurationByWorkItemTypeAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getTestsConfigurationResponse> TestManagementWebService.getTestsConfigurationAsync(getTestsConfigurationRequest request) {
            return base.Channel.getTestsConfigurationAsync(request);
        }
        
        /// <summary>
        /// Single projectId request. See the naming caution at getTestStepsConfigurationAsync.
        /// </summary>
        public global::System.Threading.Tasks.Task<getTestsConfigurationResponse> getTestsConfigurationAsync(string projectId) {
            getTestsConfigurationRequest inValue = new getTestsConfigurationRequest();
            inValue.projectId = projectId;
            return ((TestManagementWebService)(this)).getTestsConfigurationAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getWikiContentForTestRunResponse> TestManagementWebService.getWikiContentForTestRunAsync(getWikiContentForTestRunRequest request) {
            return base.Channel.getWikiContentForTestRunAsync(request);
        }
        
        /// <summary>
        /// Reads by testRunUri alone. updateWikiContentForTestRunAsync writes with the same
        /// testRunUri plus a Text content.
        /// </summary>
        public global::System.Threading.Tasks.Task<getWikiContentForTestRunResponse> getWikiContentForTestRunAsync(string testRunUri) {
            getWikiContentForTestRunRequest inValue = new getWikiContentForTestRunRequest();
            inValue.testRunUri = testRunUri;
            return ((TestManagementWebService)(this)).getWikiContentForTestRunAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<removeProjectFromProjectSpanResponse> TestManagementWebService.removeProjectFromProjectSpanAsync(removeProjectFromProjectSpanRequest request) {
            return base.Channel.removeProjectFromProjectSpanAsync(request);
        }
        
        /// <summary>
        /// Same two fields and order as addProjectToProjectSpanAsync, so the same uri and projectId
        /// values can be passed to both.
        /// </summary>
        public global::System.Threading.Tasks.Task<removeProjectFromProjectSpanResponse> removeProjectFromProjectSpanAsync(string uri, string projectId) {
            removeProjectFromProjectSpanRequest inValue = new removeProjectFromProjectSpanRequest();
            inValue.uri = uri;
            inValue.projectId = projectId;
            return ((TestManagementWebService)(this)).removeProjectFromProjectSpanAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<searchTestRecordsResponse> TestManagementWebService.searchTestRecordsAsync(searchTestRecordsRequest request) {
            return base.Channel.searchTestRecordsAsync(request);
        }
        
        /// <summary>
        /// This is the only search whose int parameter is named limit; the Limited search variants
        /// call theirs resultsLimit. Being an int, it always has a value, and what 0 or a negative
        /// number means is left to the service.
        /// </summary>
        public global::System.Threading.Tasks.Task<searchTestRecordsResponse> searchTestRecordsAsync(string query, string sort, int limit) {
            searchTestRecordsRequest inValue = new searchTestRecordsRequest();
            inValue.query = query;
            inValue.sort = sort;
            inValue.limit = limit;
            return ((TestManagementWebService)(this)).searchTestRecordsAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<searchTestRunTemplatesResponse> TestManagementWebService.searchTestRunTemplatesAsync(searchTestRunTemplatesRequest request) {
            return base.Channel.searchTestRunTemplatesAsync(request);
        }
        
        /// <summary>
        /// The template searches come in four variants. The plain one takes query and sort. Limited
        /// adds int resultsLimit. WithFields adds string[] fields. WithFieldsLimited takes fields
        /// and then resultsLimit, in that order. The run searches further down follow the same
        /// pattern.
        /// </summary>
        public global::System.Threading.Tasks.Task<searchTestRunTemplatesResponse> searchTestRunTemplatesAsync(string query, string sort) {
            searchTestRunTemplatesRequest inValue = new searchTestRunTemplatesRequest();
            inValue.query = query;
            inValue.sort = sort;
            return ((TestManagementWebService)(this)).searchTestRunTemplatesAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<searchTestRunTemplatesLimitedResponse> TestManagementWebService.searchTestRunTemplatesLimitedAsync(searchTestRunTemplatesLimitedRequest request) {
            return base.Channel.searchTestRunTemplatesLimitedAsync(request);
        }
        
        /// <summary>
        /// Adds resultsLimit after query and sort. The value is copied unchanged, for example 50
        /// goes into the request as 50, with no clamping here.
        /// </summary>
        public global::System.Threading.Tasks.Task<searchTestRunTemplatesLimitedResponse> searchTestRunTemplatesLimitedAsync(string query, string sort, int resultsLimit) {
            searchTestRunTemplatesLimitedRequest inValue = new searchTestRunTemplatesLimitedRequest();
            inValue.query = query;
            inValue.sort = sort;
            inValue.resultsLimit = resultsLimit;
            return ((TestManagementWebService)(this)).searchTestRunTemplatesLimitedAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<searchTestRunTemplatesWithFieldsResponse> TestManagementWebService.searchTestRunTemplatesWithFieldsAsync(searchTestRunTemplatesWithFieldsRequest request) {
            return base.Channel.searchTestRunTemplatesWithFieldsAsync(request);
        }
        
        /// <summary>
        /// fields is stored by reference like keys in the WithFields getters. Null and empty arrays
        /// pass through unchecked.
        /// </summary>
        public global::System.Threading.Tasks.Task<searchTestRunTemplatesWithFieldsResponse> searchTestRunTemplatesWithFieldsAsync(string query, string sort, string[] fields) {
            searchTestRunTemplatesWithFieldsRequest inValue = new searchTestRunTemplatesWithFieldsRequest();
            inValue.query = query;
            inValue.sort = sort;
            inValue.fields = fields;
            return ((TestManagementWebService)(this)).searchTestRunTemplatesWithFieldsAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<searchTestRunTemplatesWithFieldsLimitedResponse> TestManagementWebService.searchTestRunTemplatesWithFieldsLimitedAsync(searchTestRunTemplatesWithFieldsLimitedRequest request) {
            return base.Channel.searchTestRunTemplatesWithFieldsLimitedAsync(request);
        }
        
        /// <summary>
        /// Combines fields and resultsLimit; the four arguments are copied in declaration order.
        /// </summary>
        public global::System.Threading.Tasks.Task<searchTestRunTemplatesWithFieldsLimitedResponse> searchTestRunTemplatesWithFieldsLimitedAsync(string query, string sort, string[] fields, int resultsLimit) {
            searchTestRunTemplatesWithFieldsLimitedRequest inValue = new searchTestRunTemplatesWithFieldsLimitedRequest();
            inValue.query = query;
            inValue.sort = sort;
            inValue.fields = fields;
            inValue.resultsLimit = resultsLimit;
            return ((TestManagementWebService)(this)).searchTestRunTemplatesWithFieldsLimitedAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<searchTestRunsResponse> TestManagementWebService.searchTestRunsAsync(searchTestRunsRequest request) {
            return base.Channel.searchTestRunsAsync(request);
        }
        
        /// <summary>
        /// Plain run search with query and sort only. The Limited, WithFields and WithFieldsLimited
        /// variants below extend it exactly as the template searches do.
        /// </summary>
        public global::System.Threading.Tasks.Task<searchTestRunsResponse> searchTestRunsAsync(string query, string sort) {
            searchTestRunsRequest inValue = new searchTestRunsRequest();
            inValue.query = query;
            inValue.sort = sort;
            return ((TestManagementWebService)(this)).searchTestRunsAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<searchTestRunsLimitedResponse> TestManagementWebService.searchTestRunsLimitedAsync(searchTestRunsLimitedRequest request) {
            return base.Channel.searchTestRunsLimitedAsync(request);
        }
        
        /// <summary>
        /// Same argument shape as searchTestRunTemplatesLimitedAsync but a different request type
        /// and remote operation.
        /// </summary>
        public global::System.Threading.Tasks.Task<searchTestRunsLimitedResponse> searchTestRunsLimitedAsync(string query, string sort, int resultsLimit) {
            searchTestRunsLimitedRequest inValue = new searchTestRunsLimitedRequest();
            inValue.query = query;
            inValue.sort = sort;
            inValue.resultsLimit = resultsLimit;
            return ((TestManagementWebService)(this)).searchTestRunsLimitedAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<searchTestRunsWithFieldsResponse> TestManagementWebService.searchTestRunsWithFieldsAsync(searchTestRunsWithFieldsRequest request) {
            return base.Channel.searchTestRunsWithFieldsAsync(request);
        }
        
        /// <summary>
        /// Adds fields to query and sort and forwards them without changes.
        /// </summary>
        public global::System.Threading.Tasks.Task<searchTestRunsWithFieldsResponse> searchTestRunsWithFieldsAsync(string query, string sort, string[] fields) {
            searchTestRunsWithFieldsRequest inValue = new searchTestRunsWithFieldsRequest();
            inValue.query = query;
            inValue.sort = sort;
            inValue.fields = fields;
            return ((TestManagementWebService)(this)).searchTestRunsWithFieldsAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<searchTestRunsWithFieldsLimitedResponse> TestManagementWebService.searchTestRunsWithFieldsLimitedAsync(searchTestRunsWithFieldsLimitedRequest request) {
            return base.Channel.searchTestRunsWithFieldsLimitedAsync(request);
        }
        
        /// <summary>
        /// The fullest run search, with fields before resultsLimit. Positional callers porting from
        /// searchTestRecordsAsync should note that its int comes right after sort.
        /// </summary>
        public global::System.Threading.Tasks.Task<searchTestRunsWithFieldsLimitedResponse> searchTestRunsWithFieldsLimitedAsync(string query, string sort, string[] fields, int resultsLimit) {
            searchTestRunsWithFieldsLimitedRequest inValue = new searchTestRunsWithFieldsLimitedRequest();
            inValue.query = query;
            inValue.sort = sort;
            inValue.fields = fields;
            inValue.resultsLimit = resultsLimit;
            return ((TestManagementWebService)(this)).searchTestRunsWithFieldsLimitedAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<setTestStepsResponse> TestManagementWebService.setTestStepsAsync(setTestStepsRequest request) {
            return base.Channel.setTestStepsAsync(request);
        }
        
        /// <summary>
        /// workItemURI and the TestStep array are stored by reference. A null or empty array is
        /// forwarded as is, and what either does to existing steps is decided by the service.
        /// </summary>
        public global::System.Threading.Tasks.Task<setTestStepsResponse> setTestStepsAsync(string workItemURI, TestStep[] testSteps) {
            setTestStepsRequest inValue = new setTestStepsRequest();
            inValue.workItemURI = workItemURI;
            inValue.testSteps = testSteps;
            return ((TestManagementWebService)(this)).setTestStepsAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<updateSummaryDefectResponse> TestManagementWebService.updateSummaryDefectAsync(updateSummaryDefectRequest request) {
            return base.Channel.updateSummaryDefectAsync(request);
        }
        
        /// <summary>
        /// Three ints are copied as given. For example, totalFailures 2, totalErrors 1 and
        /// totalTests 10 go out unchanged, and nothing here checks that failures plus errors stay
        /// within totalTests. defectTemplateUri comes last, unlike in createSummaryDefectAsync.
        /// </summary>
        public global::System.Threading.Tasks.Task<updateSummaryDefectResponse> updateSummaryDefectAsync(string testRunUri, string source, int totalFailures, int totalErrors, int totalTests, string defectTemplateUri) {
            updateSummaryDefectRequest inValue = new updateSummaryDefectRequest();
            inValue.testRunUri = testRunUri;
            inValue.source = source;
            inValue.totalFailures = totalFailures;
            inValue.totalErrors = totalErrors;
            inValue.totalTests = totalTests;
            inValue.defectTemplateUri = defectTemplateUri;
            return ((TestManagementWebService)(this)).updateSummaryDefectAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<updateTestRecordResponse> TestManagementWebService.updateTestRecordAsync(updateTestRecordRequest request) {
            return base.Channel.updateTestRecordAsync(request);
        }
        
        /// <summary>
        /// Same fields as addTestRecordAsync, except an int index takes the place of testCaseUri in
        /// second position. duration is a float, and executed is a DateTime that always has a
        /// value.
        /// </summary>
        public global::System.Threading.Tasks.Task<updateTestRecordResponse> updateTestRecordAsync(string testRunUri, int index, string testResultId, Text testComment, string executedByUri, System.DateTime executed, float duration, string defectUri) {
            updateTestRecordRequest inValue = new updateTestRecordRequest();
            inValue.testRunUri = testRunUri;
            inValue.index = index;
            inValue.testResultId = testResultId;
            inValue.testComment = testComment;
            inValue.executedByUri = executedByUri;
            inValue.executed = executed;
            inValue.duration = duration;
            inValue.defectUri = defectUri;
            return ((TestManagementWebService)(this)).updateTestRecordAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<updateTestRecordAtIndexResponse> TestManagementWebService.updateTestRecordAtIndexAsync(updateTestRecordAtIndexRequest request) {
            return base.Channel.updateTestRecordAtIndexAsync(request);
        }
        
        /// <summary>
        /// Takes a whole TestRecord plus an index, combining the object form of
        /// addTestRecordToTestRunAsync with an index. The object reference is stored without
        /// copying.
        /// </summary>
        public global::System.Threading.Tasks.Task<updateTestRecordAtIndexResponse> updateTestRecordAtIndexAsync(string testRunUri, int index, TestRecord testRecord) {
            updateTestRecordAtIndexRequest inValue = new updateTestRecordAtIndexRequest();
            inValue.testRunUri = testRunUri;
            inValue.index = index;
            inValue.testRecord = testRecord;
            return ((TestManagementWebService)(this)).updateTestRecordAtIndexAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<updateTestRunResponse> TestManagementWebService.updateTestRunAsync(updateTestRunRequest request) {
            return base.Channel.updateTestRunAsync(request);
        }
        
        /// <summary>
        /// The request carries only the TestRun object; there is no separate URI argument beside
        /// it.
        /// </summary>
        public global::System.Threading.Tasks.Task<updateTestRunResponse> updateTestRunAsync(TestRun content) {
            updateTestRunRequest inValue = new updateTestRunRequest();
            inValue.content = content;
            return ((TestManagementWebService)(this)).updateTestRunAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<updateTestRunAttachmentResponse> TestManagementWebService.updateTestRunAttachmentAsync(updateTestRunAttachmentRequest request) {
            return base.Channel.updateTestRunAttachmentAsync(request);
        }
        
        /// <summary>
        /// Same four parameters and order as addAttachmentToTestRunAsync, so the same values can
        /// first add and then replace a run-level attachment.
        /// </summary>
        public global::System.Threading.Tasks.Task<updateTestRunAttachmentResponse> updateTestRunAttachmentAsync(string testRunUri, string fileName, string title, byte[] data) {
            updateTestRunAttachmentRequest inValue = new updateTestRunAttachmentRequest();
            inValue.testRunUri = testRunUri;
            inValue.fileName = fileName;
            inValue.title = title;
            inValue.data = data;
            return ((TestManagementWebService)(this)).updateTestRunAttachmentAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<updateWikiContentForTestRunResponse> TestManagementWebService.updateWikiContentForTestRunAsync(updateWikiContentForTestRunRequest request) {
            return base.Channel.updateWikiContentForTestRunAsync(request);
        }
        
        /// <summary>
        /// content is a Text, stored by reference, with testRunUri placed before it.
        /// </summary>
        public global::System.Threading.Tasks.Task<updateWikiContentForTestRunResponse> updateWikiContentForTestRunAsync(string testRunUri, Text content) {
            updateWikiContentForTestRunRequest inValue = new updateWikiContentForTestRunRequest();
            inValue.testRunUri = testRunUri;
            inValue.content = content;
            return ((TestManagementWebService)(this)).updateWikiContentForTestRunAsync(inValue);
        }
        
        /// <summary>
        /// Task.Factory.FromAsync calls BeginOpen immediately and runs EndOpen when the operation
        /// completes, so the returned Task faults if opening fails. The cast reaches
        /// ICommunicationObject's Begin/End pair. The method is virtual, so a subclass can change
        /// how opening is awaited.
        /// </summary>
        public virtual global::System.Threading.Tasks.Task OpenAsync() {
            return global::System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        /// <summary>
        /// Uses the same FromAsync wrapping for a graceful close through BeginClose and EndClose.
        /// If closing fails the Task faults, and the client may then still need Abort to release
        /// its channel.
        /// </summary>
        public virtual global::System.Threading.Tasks.Task CloseAsync() {
            return global::System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        /// <summary>
        /// A new BasicHttpBinding is built on every call, so each client gets its own binding
        /// object, and changing one client's binding does not affect another's. The only accepted
        /// value is TestManagementWebService; anything else falls through to the throw.
        /// </summary>
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.TestManagementWebService)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                // MaxBufferSize and MaxReceivedMessageSize are both set to the largest int. In
                // buffered transfer mode these two must be equal, so changing one without the
                // other makes the binding fail validation.
                result.MaxBufferSize = int.MaxValue;
                // XmlDictionaryReaderQuotas.Max lifts every reader quota, such as string content
                // length, array length and depth, to its maximum. Large attachment byte arrays and
                // long text fields then deserialize without quota faults.
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                // 2147483647 is int.MaxValue, so this matches MaxBufferSize above exactly and
                // allows messages up to about 2 GB.
                result.MaxReceivedMessageSize = 2147483647;
                // With AllowCookies true, the HTTP transport keeps cookies the server sets and
                // sends them on later calls through this client, instead of dropping them after
                // each response.
                result.AllowCookies = true;
                return result;
            }
            // The message is formatted with the enum value. A value outside the enum formats as
            // its number, so (EndpointConfiguration)5 produces the text 5 inside the message.
            throw new System.InvalidOperationException(string.Format("找不到名称为“{0}”的终结点。", endpointConfiguration));
        }
        
        /// <summary>
        /// Returns a new EndpointAddress holding the single built-in address. Reaching any other
        /// server requires the constructors that accept a string or an EndpointAddress.
        /// </summary>
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.TestManagementWebService)) {
                // The address string is parsed each time this runs, producing a separate
                // EndpointAddress object for each client.
                return new System.ServiceModel.EndpointAddress("http://testserver.example/polarion/ws/services/TestManagementWebService");
            }
            // Same failure path as GetBindingForEndpoint. Both helpers are always called with the
            // same value by the constructors, so whichever runs first throws for an unknown value.
            throw new System.InvalidOperationException(string.Format("找不到名称为“{0}”的终结点。", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            // Delegates to GetBindingForEndpoint with the only enum member, so the default
            // constructor gets the same buffer, quota and cookie settings.
            return TestManagementWebServiceClient.GetBindingForEndpoint(EndpointConfiguration.TestManagementWebService);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            // Delegates to GetEndpointAddress with the only enum member, which returns the
            // built-in address.
            return TestManagementWebServiceClient.GetEndpointAddress(EndpointConfiguration.TestManagementWebService);
        }
        
        /// <summary>
        /// The enum has a single member with value 0, so default(EndpointConfiguration) is
        /// TestManagementWebService and is accepted by both helpers. Its name also becomes
        /// Endpoint.Name through ToString in the constructors.
        /// </summary>
        public enum EndpointConfiguration {
            
            TestManagementWebService,
        }
    }
}
