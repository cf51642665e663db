#pragma warning disable 1591

namespace PlatformSdks.Platform.Polarion.Generated.TestManagement {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchTestRunsLimited", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    public partial class searchTestRunsLimitedRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=0)]
        public string query;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=1)]
        public string sort;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=2)]
        public int resultsLimit;

        public searchTestRunsLimitedRequest() {
        }

        public searchTestRunsLimitedRequest(string query, string sort, int resultsLimit) {
            this.query = query;
            this.sort = sort;
            this.resultsLimit = resultsLimit;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchTestRunsLimitedResponse", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    public partial class searchTestRunsLimitedResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("searchTestRunsLimitedReturn")]
        public TestRun[] searchTestRunsLimitedReturn;

        public searchTestRunsLimitedResponse() {
        }

        public searchTestRunsLimitedResponse(TestRun[] searchTestRunsLimitedReturn) {
            this.searchTestRunsLimitedReturn = searchTestRunsLimitedReturn;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchTestRunsWithFields", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    public partial class searchTestRunsWithFieldsRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=0)]
        public string query;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=1)]
        public string sort;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("fields")]
        public string[] fields;

        public searchTestRunsWithFieldsRequest() {
        }

        public searchTestRunsWithFieldsRequest(string query, string sort, string[] fields) {
            this.query = query;
            this.sort = sort;
            this.fields = fields;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchTestRunsWithFieldsResponse", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    public partial class searchTestRunsWithFieldsResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("searchTestRunsWithFieldsReturn")]
        public TestRun[] searchTestRunsWithFieldsReturn;

        public searchTestRunsWithFieldsResponse() {
        }

        public searchTestRunsWithFieldsResponse(TestRun[] searchTestRunsWithFieldsReturn) {
            this.searchTestRunsWithFieldsReturn = searchTestRunsWithFieldsReturn;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchTestRunsWithFieldsLimited", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    public partial class searchTestRunsWithFieldsLimitedRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=0)]
        public string query;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=1)]
        public string sort;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("fields")]
        public string[] fields;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=3)]
        public int resultsLimit;

        public searchTestRunsWithFieldsLimitedRequest() {
        }

        public searchTestRunsWithFieldsLimitedRequest(string query, string sort, string[] fields, int resultsLimit) {
            this.query = query;
            this.sort = sort;
            this.fields = fields;
            this.resultsLimit = resultsLimit;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchTestRunsWithFieldsLimitedResponse", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    public partial class searchTestRunsWithFieldsLimitedResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("searchTestRunsWithFieldsLimitedReturn")]
        public TestRun[] searchTestRunsWithFieldsLimitedReturn;

        public searchTestRunsWithFieldsLimitedResponse() {
        }

        public searchTestRunsWithFieldsLimitedResponse(TestRun[] searchTestRunsWithFieldsLimitedReturn) {
            this.searchTestRunsWithFieldsLimitedReturn = searchTestRunsWithFieldsLimitedReturn;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setTestSteps", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    public partial class setTestStepsRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=0)]
        public string workItemURI;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("testSteps")]
        public TestStep[] testSteps;

        public setTestStepsRequest() {
        }

        public setTestStepsRequest(string workItemURI, TestStep[] testSteps) {
            this.workItemURI = workItemURI;
            this.testSteps = testSteps;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setTestStepsResponse", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    public partial class setTestStepsResponse {

        public setTestStepsResponse() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateSummaryDefect", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    public partial class updateSummaryDefectRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=0)]
        public string testRunUri;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=1)]
        public string source;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=2)]
        public int totalFailures;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=3)]
        public int totalErrors;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=4)]
        public int totalTests;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=5)]
        public string defectTemplateUri;

        public updateSummaryDefectRequest() {
        }

        public updateSummaryDefectRequest(string testRunUri, string source, int totalFailures, int totalErrors, int totalTests, string defectTemplateUri) {
            this.testRunUri = testRunUri;
            this.source = source;
            this.totalFailures = totalFailures;
            this.totalErrors = totalErrors;
            this.totalTests = totalTests;
            this.defectTemplateUri = defectTemplateUri;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateSummaryDefectResponse", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    public partial class updateSummaryDefectResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=0)]
        public string updateSummaryDefectReturn;

        public updateSummaryDefectResponse() {
        }

        public updateSummaryDefectResponse(string updateSummaryDefectReturn) {
            this.updateSummaryDefectReturn = updateSummaryDefectReturn;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateTestRecord", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    public partial class updateTestRecordRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=0)]
        public string testRunUri;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=1)]
        public int index;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=2)]
        public string testResultId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=3)]
        public Text testComment;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=4)]
        public string executedByUri;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=5)]
        public System.DateTime executed;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=6)]
        public float duration;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=7)]
        public string defectUri;

        public updateTestRecordRequest() {
        }

        public updateTestRecordRequest(string testRunUri, int index, string testResultId, Text testComment, string executedByUri, System.DateTime executed, float duration, string defectUri) {
            this.testRunUri = testRunUri;
            this.index = index;
            this.testResultId = testResultId;
            this.testComment = testComment;
            this.executedByUri = executedByUri;
            this.executed = executed;
            this.duration = duration;
            this.defectUri = defectUri;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateTestRecordResponse", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    public partial class updateTestRecordResponse {

        public updateTestRecordResponse() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateTestRecordAtIndex", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    public partial class updateTestRecordAtIndexRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=0)]
        public string testRunUri;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=1)]
        public int index;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=2)]
        public TestRecord testRecord;

        public updateTestRecordAtIndexRequest() {
        }

        public updateTestRecordAtIndexRequest(string testRunUri, int index, TestRecord testRecord) {
            this.testRunUri = testRunUri;
            this.index = index;
            this.testRecord = testRecord;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateTestRecordAtIndexResponse", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    public partial class updateTestRecordAtIndexResponse {

        public updateTestRecordAtIndexResponse() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateTestRun", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    public partial class updateTestRunRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=0)]
        public TestRun content;

        public updateTestRunRequest() {
        }

        public updateTestRunRequest(TestRun content) {
            this.content = content;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateTestRunResponse", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    public partial class updateTestRunResponse {

        public updateTestRunResponse() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateTestRunAttachment", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    public partial class updateTestRunAttachmentRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=0)]
        public string testRunUri;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=1)]
        public string fileName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=2)]
        public string title;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] data;

        public updateTestRunAttachmentRequest() {
        }

        public updateTestRunAttachmentRequest(string testRunUri, string fileName, string title, byte[] data) {
            this.testRunUri = testRunUri;
            this.fileName = fileName;
            this.title = title;
            this.data = data;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateTestRunAttachmentResponse", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    public partial class updateTestRunAttachmentResponse {

        public updateTestRunAttachmentResponse() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateWikiContentForTestRun", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    public partial class updateWikiContentForTestRunRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=0)]
        public string testRunUri;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=1)]
        public Text content;

        public updateWikiContentForTestRunRequest() {
        }

        public updateWikiContentForTestRunRequest(string testRunUri, Text content) {
            this.testRunUri = testRunUri;
            this.content = content;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateWikiContentForTestRunResponse", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    public partial class updateWikiContentForTestRunResponse {

        public updateWikiContentForTestRunResponse() {
        }
    }
}
#pragma warning restore 1591
