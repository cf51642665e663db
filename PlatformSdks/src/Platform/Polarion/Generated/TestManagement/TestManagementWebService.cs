namespace PlatformSdks.Platform.Polarion.Generated.TestManagement {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.polarion.com/TestManagementWebService", ConfigurationName="TestManagementWebService")]
    public interface TestManagementWebService {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<addAttachmentToTestRecordResponse> addAttachmentToTestRecordAsync(addAttachmentToTestRecordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<addAttachmentToTestRunResponse> addAttachmentToTestRunAsync(addAttachmentToTestRunRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<addAttachmentToTestStepResponse> addAttachmentToTestStepAsync(addAttachmentToTestStepRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<addProjectToProjectSpanResponse> addProjectToProjectSpanAsync(addProjectToProjectSpanRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<addTestRecordResponse> addTestRecordAsync(addTestRecordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<addTestRecordToTestRunResponse> addTestRecordToTestRunAsync(addTestRecordToTestRunRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<createSummaryDefectResponse> createSummaryDefectAsync(createSummaryDefectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<createTestRunResponse> createTestRunAsync(createTestRunRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<createTestRunWithTitleResponse> createTestRunWithTitleAsync(createTestRunWithTitleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<deleteAttachmentFromTestRecordResponse> deleteAttachmentFromTestRecordAsync(deleteAttachmentFromTestRecordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<deleteAttachmentFromTestStepResponse> deleteAttachmentFromTestStepAsync(deleteAttachmentFromTestStepRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<deleteTestRunAttachmentResponse> deleteTestRunAttachmentAsync(deleteTestRunAttachmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<executeTestResponse> executeTestAsync(executeTestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<getDefinedTestRunCustomFieldKeysResponse> getDefinedTestRunCustomFieldKeysAsync(getDefinedTestRunCustomFieldKeysRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<getDefinedTestRunCustomFieldTypeResponse> getDefinedTestRunCustomFieldTypeAsync(getDefinedTestRunCustomFieldTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<getDefinedTestRunCustomFieldTypesResponse> getDefinedTestRunCustomFieldTypesAsync(getDefinedTestRunCustomFieldTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<getTestCaseParameterNamesResponse> getTestCaseParameterNamesAsync(getTestCaseParameterNamesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<getTestCaseRecordsResponse> getTestCaseRecordsAsync(getTestCaseRecordsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<getTestParametersLibraryResponse> getTestParametersLibraryAsync(getTestParametersLibraryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<getTestRunAttachmentResponse> getTestRunAttachmentAsync(getTestRunAttachmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<getTestRunAttachmentsResponse> getTestRunAttachmentsAsync(getTestRunAttachmentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<getTestRunByIdResponse> getTestRunByIdAsync(getTestRunByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<getTestRunByIdWithFieldsResponse> getTestRunByIdWithFieldsAsync(getTestRunByIdWithFieldsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<getTestRunByUriResponse> getTestRunByUriAsync(getTestRunByUriRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<getTestRunByUriWithFieldsResponse> getTestRunByUriWithFieldsAsync(getTestRunByUriWithFieldsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<getTestRunCustomFieldTypeResponse> getTestRunCustomFieldTypeAsync(getTestRunCustomFieldTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<getTestRunCustomFieldTypesResponse> getTestRunCustomFieldTypesAsync(getTestRunCustomFieldTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<getTestStepsResponse> getTestStepsAsync(getTestStepsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<getTestStepsConfigurationResponse> getTestStepsConfigurationAsync(getTestStepsConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<getTestStepsConfigurationByWorkItemTypeResponse> getTestStepsConfigurationByWorkItemTypeAsync(getTestStepsConfigurationByWorkItemTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<getTestsConfigurationResponse> getTestsConfigurationAsync(getTestsConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<getWikiContentForTestRunResponse> getWikiContentForTestRunAsync(getWikiContentForTestRunRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<removeProjectFromProjectSpanResponse> removeProjectFromProjectSpanAsync(removeProjectFromProjectSpanRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<searchTestRecordsResponse> searchTestRecordsAsync(searchTestRecordsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<searchTestRunTemplatesResponse> searchTestRunTemplatesAsync(searchTestRunTemplatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<searchTestRunTemplatesLimitedResponse> searchTestRunTemplatesLimitedAsync(searchTestRunTemplatesLimitedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<searchTestRunTemplatesWithFieldsResponse> searchTestRunTemplatesWithFieldsAsync(searchTestRunTemplatesWithFieldsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<searchTestRunTemplatesWithFieldsLimitedResponse> searchTestRunTemplatesWithFieldsLimitedAsync(searchTestRunTemplatesWithFieldsLimitedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<searchTestRunsResponse> searchTestRunsAsync(searchTestRunsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<searchTestRunsLimitedResponse> searchTestRunsLimitedAsync(searchTestRunsLimitedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<searchTestRunsWithFieldsResponse> searchTestRunsWithFieldsAsync(searchTestRunsWithFieldsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<searchTestRunsWithFieldsLimitedResponse> searchTestRunsWithFieldsLimitedAsync(searchTestRunsWithFieldsLimitedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<setTestStepsResponse> setTestStepsAsync(setTestStepsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<updateSummaryDefectResponse> updateSummaryDefectAsync(updateSummaryDefectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<updateTestRecordResponse> updateTestRecordAsync(updateTestRecordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<updateTestRecordAtIndexResponse> updateTestRecordAtIndexAsync(updateTestRecordAtIndexRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<updateTestRunResponse> updateTestRunAsync(updateTestRunRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<updateTestRunAttachmentResponse> updateTestRunAttachmentAsync(updateTestRunAttachmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        System.Threading.Tasks.Task<updateWikiContentForTestRunResponse> updateWikiContentForTestRunAsync(updateWikiContentForTestRunRequest request);
    }
}
