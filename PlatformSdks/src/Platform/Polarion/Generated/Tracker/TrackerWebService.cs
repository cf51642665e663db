#pragma warning disable 1591

namespace PlatformSdks.Platform.Polarion.Generated.Tracker {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.polarion.com/TrackerWebService", ConfigurationName="TrackerWebService")]
    public interface TrackerWebService {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<addApproveeResponse> addApproveeAsync(addApproveeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<addAssigneeResponse> addAssigneeAsync(addAssigneeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<addCategoryResponse> addCategoryAsync(addCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<addCommentResponse> addCommentAsync(addCommentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<addCommentToActivityResponse> addCommentToActivityAsync(addCommentToActivityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<addExternalLinkedRevisionResponse> addExternalLinkedRevisionAsync(addExternalLinkedRevisionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<addExternallyLinkedItemResponse> addExternallyLinkedItemAsync(addExternallyLinkedItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<addHyperlinkResponse> addHyperlinkAsync(addHyperlinkRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<addLinkedItemResponse> addLinkedItemAsync(addLinkedItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<addLinkedItemWithRevResponse> addLinkedItemWithRevAsync(addLinkedItemWithRevRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<addLinkedOslcItemResponse> addLinkedOslcItemAsync(addLinkedOslcItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<addLinkedRevisionResponse> addLinkedRevisionAsync(addLinkedRevisionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<addPlaningContraintResponse> addPlaningContraintAsync(addPlaningContraintRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<canCommentActivityResponse> canCommentActivityAsync(canCommentActivityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<canCurrentUserAddCommentToActivityResponse> canCurrentUserAddCommentToActivityAsync(canCurrentUserAddCommentToActivityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<createAttachmentResponse> createAttachmentAsync(createAttachmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<createBaselineResponse> createBaselineAsync(createBaselineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<createCommentResponse> createCommentAsync(createCommentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<createCommentNewResponse> createCommentNewAsync(createCommentNewRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<createDocumentResponse> createDocumentAsync(createDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<createDocumentCommentResponse> createDocumentCommentAsync(createDocumentCommentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<createDocumentCommentReferringWIResponse> createDocumentCommentReferringWIAsync(createDocumentCommentReferringWIRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<createDocumentCommentReplyResponse> createDocumentCommentReplyAsync(createDocumentCommentReplyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<createFolderResponse> createFolderAsync(createFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<createModuleResponse> createModuleAsync(createModuleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<createWorkItemResponse> createWorkItemAsync(createWorkItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<createWorkItemInModuleResponse> createWorkItemInModuleAsync(createWorkItemInModuleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<createWorkRecordResponse> createWorkRecordAsync(createWorkRecordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<createWorkRecordWithTypeAndCommentResponse> createWorkRecordWithTypeAndCommentAsync(createWorkRecordWithTypeAndCommentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<deleteAttachmentResponse> deleteAttachmentAsync(deleteAttachmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<deleteBaselineResponse> deleteBaselineAsync(deleteBaselineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<deleteModuleResponse> deleteModuleAsync(deleteModuleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<deleteWorkItemResponse> deleteWorkItemAsync(deleteWorkItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<deleteWorkRecordResponse> deleteWorkRecordAsync(deleteWorkRecordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<doAutoSuspectResponse> doAutoSuspectAsync(doAutoSuspectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<doAutoassignResponse> doAutoassignAsync(doAutoassignRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<editApprovalResponse> editApprovalAsync(editApprovalRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<exportDocumentToPDFResponse> exportDocumentToPDFAsync(exportDocumentToPDFRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<generateHistoryResponse> generateHistoryAsync(generateHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getActivityByGlobalIdResponse> getActivityByGlobalIdAsync(getActivityByGlobalIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getAllEnumOptionIdsForIdResponse> getAllEnumOptionIdsForIdAsync(getAllEnumOptionIdsForIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getAllEnumOptionIdsForKeyResponse> getAllEnumOptionIdsForKeyAsync(getAllEnumOptionIdsForKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getAllEnumOptionsForIdResponse> getAllEnumOptionsForIdAsync(getAllEnumOptionsForIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getAllEnumOptionsForKeyResponse> getAllEnumOptionsForKeyAsync(getAllEnumOptionsForKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getAllowedApproversResponse> getAllowedApproversAsync(getAllowedApproversRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getAllowedAssigneesResponse> getAllowedAssigneesAsync(getAllowedAssigneesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getAttachmentResponse> getAttachmentAsync(getAttachmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getAvailableActionsResponse> getAvailableActionsAsync(getAvailableActionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getAvailableEnumOptionIdsForIdResponse> getAvailableEnumOptionIdsForIdAsync(getAvailableEnumOptionIdsForIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getAvailableEnumOptionIdsForKeyResponse> getAvailableEnumOptionIdsForKeyAsync(getAvailableEnumOptionIdsForKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getBackLinkedWorkitemsResponse> getBackLinkedWorkitemsAsync(getBackLinkedWorkitemsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getCategoriesResponse> getCategoriesAsync(getCategoriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getChildFoldersResponse> getChildFoldersAsync(getChildFoldersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getCustomFieldResponse> getCustomFieldAsync(getCustomFieldRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getCustomFieldKeysResponse> getCustomFieldKeysAsync(getCustomFieldKeysRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getCustomFieldTypeResponse> getCustomFieldTypeAsync(getCustomFieldTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getCustomFieldTypesResponse> getCustomFieldTypesAsync(getCustomFieldTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getDefaultLanguageDefinitionResponse> getDefaultLanguageDefinitionAsync(getDefaultLanguageDefinitionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getDefinedCustomFieldKeysResponse> getDefinedCustomFieldKeysAsync(getDefinedCustomFieldKeysRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getDefinedCustomFieldTypeResponse> getDefinedCustomFieldTypeAsync(getDefinedCustomFieldTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getDefinedCustomFieldTypesResponse> getDefinedCustomFieldTypesAsync(getDefinedCustomFieldTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getDocumentSpacesResponse> getDocumentSpacesAsync(getDocumentSpacesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getDurationHoursResponse> getDurationHoursAsync(getDurationHoursRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getEnumControlKeyForIdResponse> getEnumControlKeyForIdAsync(getEnumControlKeyForIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getEnumControlKeyForKeyResponse> getEnumControlKeyForKeyAsync(getEnumControlKeyForKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getEnumOptionFromObjectUriForIdResponse> getEnumOptionFromObjectUriForIdAsync(getEnumOptionFromObjectUriForIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getEnumOptionFromObjectUriForKeyResponse> getEnumOptionFromObjectUriForKeyAsync(getEnumOptionFromObjectUriForKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getEnumOptionWithEnumIdResponse> getEnumOptionWithEnumIdAsync(getEnumOptionWithEnumIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getEnumOptionWithKeyResponse> getEnumOptionWithKeyAsync(getEnumOptionWithKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getEnumOptionsForIdResponse> getEnumOptionsForIdAsync(getEnumOptionsForIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getEnumOptionsForIdWithControlResponse> getEnumOptionsForIdWithControlAsync(getEnumOptionsForIdWithControlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getEnumOptionsForKeyResponse> getEnumOptionsForKeyAsync(getEnumOptionsForKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getEnumOptionsForKeyWithControlResponse> getEnumOptionsForKeyWithControlAsync(getEnumOptionsForKeyWithControlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getFilteredEnumOptionsForKeyResponse> getFilteredEnumOptionsForKeyAsync(getFilteredEnumOptionsForKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getFolderResponse> getFolderAsync(getFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getFolderForURIResponse> getFolderForURIAsync(getFolderForURIRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getFoldersResponse> getFoldersAsync(getFoldersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getInitialWorkflowActionResponse> getInitialWorkflowActionAsync(getInitialWorkflowActionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getInitialWorkflowActionForProjectAndTypeResponse> getInitialWorkflowActionForProjectAndTypeAsync(getInitialWorkflowActionForProjectAndTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getLanguageDefinitionResponse> getLanguageDefinitionAsync(getLanguageDefinitionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getLanguageDefinitionsResponse> getLanguageDefinitionsAsync(getLanguageDefinitionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getLinkedResourcesResponse> getLinkedResourcesAsync(getLinkedResourcesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getLocalizedWorkItemDescriptionResponse> getLocalizedWorkItemDescriptionAsync(getLocalizedWorkItemDescriptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getLocalizedWorkItemDescriptionFieldResponse> getLocalizedWorkItemDescriptionFieldAsync(getLocalizedWorkItemDescriptionFieldRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getLocalizedWorkItemTitleResponse> getLocalizedWorkItemTitleAsync(getLocalizedWorkItemTitleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getLocalizedWorkItemTitleFieldResponse> getLocalizedWorkItemTitleFieldAsync(getLocalizedWorkItemTitleFieldRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getModuleByLocationResponse> getModuleByLocationAsync(getModuleByLocationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getModuleByLocationWithFieldsResponse> getModuleByLocationWithFieldsAsync(getModuleByLocationWithFieldsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getModuleByUriResponse> getModuleByUriAsync(getModuleByUriRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getModuleByUriWithFieldsResponse> getModuleByUriWithFieldsAsync(getModuleByUriWithFieldsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getModuleUrisResponse> getModuleUrisAsync(getModuleUrisRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getModuleWorkItemUrisResponse> getModuleWorkItemUrisAsync(getModuleWorkItemUrisRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getModuleWorkItemsResponse> getModuleWorkItemsAsync(getModuleWorkItemsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getModulesResponse> getModulesAsync(getModulesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getModulesSubFoldersResponse> getModulesSubFoldersAsync(getModulesSubFoldersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getModulesWithFieldsResponse> getModulesWithFieldsAsync(getModulesWithFieldsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getOneDayLengthResponse> getOneDayLengthAsync(getOneDayLengthRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getRevisionResponse> getRevisionAsync(getRevisionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getRevisionByUriResponse> getRevisionByUriAsync(getRevisionByUriRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getRevisionsResponse> getRevisionsAsync(getRevisionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getRootFoldersResponse> getRootFoldersAsync(getRootFoldersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getTimepointsResponse> getTimepointsAsync(getTimepointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getUnavailableActionsResponse> getUnavailableActionsAsync(getUnavailableActionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getWikiPageByUriResponse> getWikiPageByUriAsync(getWikiPageByUriRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getWikiPageByUriWithFieldsResponse> getWikiPageByUriWithFieldsAsync(getWikiPageByUriWithFieldsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getWikiPageUrisResponse> getWikiPageUrisAsync(getWikiPageUrisRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getWikiPagesResponse> getWikiPagesAsync(getWikiPagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getWikiPagesWithFieldsResponse> getWikiPagesWithFieldsAsync(getWikiPagesWithFieldsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getWikiSpacesResponse> getWikiSpacesAsync(getWikiSpacesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getWorkItemByIdResponse> getWorkItemByIdAsync(getWorkItemByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getWorkItemByIdsWithFieldsResponse> getWorkItemByIdsWithFieldsAsync(getWorkItemByIdsWithFieldsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getWorkItemByUriResponse> getWorkItemByUriAsync(getWorkItemByUriRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getWorkItemByUriInRevisionResponse> getWorkItemByUriInRevisionAsync(getWorkItemByUriInRevisionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getWorkItemByUriInRevisionWithFieldsResponse> getWorkItemByUriInRevisionWithFieldsAsync(getWorkItemByUriInRevisionWithFieldsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getWorkItemByUriWithFieldsResponse> getWorkItemByUriWithFieldsAsync(getWorkItemByUriWithFieldsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getWorkItemsCountResponse> getWorkItemsCountAsync(getWorkItemsCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getWorkItemsLinkedToRevisionResponse> getWorkItemsLinkedToRevisionAsync(getWorkItemsLinkedToRevisionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getWorkItemsLinkedToRevisionWithFieldsResponse> getWorkItemsLinkedToRevisionWithFieldsAsync(getWorkItemsLinkedToRevisionWithFieldsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<isHistoryAvailableResponse> isHistoryAvailableAsync(isHistoryAvailableRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<isResolvedCommentResponse> isResolvedCommentAsync(isResolvedCommentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<listActivitySourcesResponse> listActivitySourcesAsync(listActivitySourcesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<listAllActivitiesResponse> listAllActivitiesAsync(listAllActivitiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<listAllActivitiesGlobalIdsResponse> listAllActivitiesGlobalIdsAsync(listAllActivitiesGlobalIdsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<listGroupActivitiesResponse> listGroupActivitiesAsync(listGroupActivitiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<listGroupActivitiesGlobalIdsResponse> listGroupActivitiesGlobalIdsAsync(listGroupActivitiesGlobalIdsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<listProjectActivitiesResponse> listProjectActivitiesAsync(listProjectActivitiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<listProjectActivitiesGlobalIdsResponse> listProjectActivitiesGlobalIdsAsync(listProjectActivitiesGlobalIdsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<moveWorkItemToDocumentResponse> moveWorkItemToDocumentAsync(moveWorkItemToDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<moveWorkItemToModuleResponse> moveWorkItemToModuleAsync(moveWorkItemToModuleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<performWorkflowActionResponse> performWorkflowActionAsync(performWorkflowActionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<queryBaselinesResponse> queryBaselinesAsync(queryBaselinesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<queryModuleUrisResponse> queryModuleUrisAsync(queryModuleUrisRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<queryModuleUrisBySQLResponse> queryModuleUrisBySQLAsync(queryModuleUrisBySQLRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<queryModuleUrisInBaselineResponse> queryModuleUrisInBaselineAsync(queryModuleUrisInBaselineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<queryModuleUrisInBaselineBySQLResponse> queryModuleUrisInBaselineBySQLAsync(queryModuleUrisInBaselineBySQLRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<queryModulesResponse> queryModulesAsync(queryModulesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<queryModulesBySQLResponse> queryModulesBySQLAsync(queryModulesBySQLRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<queryModulesInBaselineResponse> queryModulesInBaselineAsync(queryModulesInBaselineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<queryModulesInBaselineBySQLResponse> queryModulesInBaselineBySQLAsync(queryModulesInBaselineBySQLRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<queryRevisionUrisResponse> queryRevisionUrisAsync(queryRevisionUrisRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<queryRevisionsResponse> queryRevisionsAsync(queryRevisionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<queryWikiPageUrisResponse> queryWikiPageUrisAsync(queryWikiPageUrisRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<queryWikiPageUrisBySQLResponse> queryWikiPageUrisBySQLAsync(queryWikiPageUrisBySQLRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<queryWikiPageUrisInBaselineResponse> queryWikiPageUrisInBaselineAsync(queryWikiPageUrisInBaselineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<queryWikiPageUrisInBaselineBySQLResponse> queryWikiPageUrisInBaselineBySQLAsync(queryWikiPageUrisInBaselineBySQLRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<queryWikiPagesResponse> queryWikiPagesAsync(queryWikiPagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<queryWikiPagesBySQLResponse> queryWikiPagesBySQLAsync(queryWikiPagesBySQLRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<queryWikiPagesInBaselineResponse> queryWikiPagesInBaselineAsync(queryWikiPagesInBaselineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<queryWikiPagesInBaselineBySQLResponse> queryWikiPagesInBaselineBySQLAsync(queryWikiPagesInBaselineBySQLRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<queryWorkItemUrisResponse> queryWorkItemUrisAsync(queryWorkItemUrisRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<queryWorkItemUrisBySQLResponse> queryWorkItemUrisBySQLAsync(queryWorkItemUrisBySQLRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<queryWorkItemUrisInBaselineResponse> queryWorkItemUrisInBaselineAsync(queryWorkItemUrisInBaselineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<queryWorkItemUrisInBaselineBySQLResponse> queryWorkItemUrisInBaselineBySQLAsync(queryWorkItemUrisInBaselineBySQLRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<queryWorkItemUrisInBaselineLimitedResponse> queryWorkItemUrisInBaselineLimitedAsync(queryWorkItemUrisInBaselineLimitedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<queryWorkItemUrisLimitedResponse> queryWorkItemUrisLimitedAsync(queryWorkItemUrisLimitedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<queryWorkItemsResponse> queryWorkItemsAsync(queryWorkItemsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<queryWorkItemsBySQLResponse> queryWorkItemsBySQLAsync(queryWorkItemsBySQLRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<queryWorkItemsInBaselineResponse> queryWorkItemsInBaselineAsync(queryWorkItemsInBaselineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<queryWorkItemsInBaselineBySQLResponse> queryWorkItemsInBaselineBySQLAsync(queryWorkItemsInBaselineBySQLRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<queryWorkItemsInBaselineLimitedResponse> queryWorkItemsInBaselineLimitedAsync(queryWorkItemsInBaselineLimitedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<queryWorkItemsInRevisionResponse> queryWorkItemsInRevisionAsync(queryWorkItemsInRevisionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<queryWorkItemsInRevisionLimitedResponse> queryWorkItemsInRevisionLimitedAsync(queryWorkItemsInRevisionLimitedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<queryWorkItemsLimitedResponse> queryWorkItemsLimitedAsync(queryWorkItemsLimitedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<removeApproveeResponse> removeApproveeAsync(removeApproveeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<removeAssigneeResponse> removeAssigneeAsync(removeAssigneeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<removeCategoryResponse> removeCategoryAsync(removeCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<removeExternalLinkedRevisionResponse> removeExternalLinkedRevisionAsync(removeExternalLinkedRevisionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<removeExternallyLinkedItemResponse> removeExternallyLinkedItemAsync(removeExternallyLinkedItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<removeHyperlinkResponse> removeHyperlinkAsync(removeHyperlinkRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<removeLinkedItemResponse> removeLinkedItemAsync(removeLinkedItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<removeLinkedRevisionResponse> removeLinkedRevisionAsync(removeLinkedRevisionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<removePlaningConstraintResponse> removePlaningConstraintAsync(removePlaningConstraintRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<resetWorkflowResponse> resetWorkflowAsync(resetWorkflowRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<reuseDocumentResponse> reuseDocumentAsync(reuseDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<reuseModuleResponse> reuseModuleAsync(reuseModuleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<setCommentTagsResponse> setCommentTagsAsync(setCommentTagsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<setCustomFieldResponse> setCustomFieldAsync(setCustomFieldRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<setFieldsNullResponse> setFieldsNullAsync(setFieldsNullRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<setLocalizedWorkItemDescriptionResponse> setLocalizedWorkItemDescriptionAsync(setLocalizedWorkItemDescriptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<setLocalizedWorkItemTitleResponse> setLocalizedWorkItemTitleAsync(setLocalizedWorkItemTitleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<setResolvedCommentResponse> setResolvedCommentAsync(setResolvedCommentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<updateAttachmentResponse> updateAttachmentAsync(updateAttachmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<updateBaselineResponse> updateBaselineAsync(updateBaselineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<updateDerivedDocumentResponse> updateDerivedDocumentAsync(updateDerivedDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<updateDerivedModuleResponse> updateDerivedModuleAsync(updateDerivedModuleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<updateModuleResponse> updateModuleAsync(updateModuleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<updateTitleHeadingInDocumentResponse> updateTitleHeadingInDocumentAsync(updateTitleHeadingInDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOptionId[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<updateWorkItemResponse> updateWorkItemAsync(updateWorkItemRequest request);
    }
}
#pragma warning restore 1591
