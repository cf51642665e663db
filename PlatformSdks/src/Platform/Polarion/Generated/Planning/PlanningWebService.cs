#pragma warning disable 1591

namespace PlatformSdks.Platform.Polarion.Generated.Planning {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.polarion.com/PlanningWebService", ConfigurationName="PlanningWebService")]
    public interface PlanningWebService {
        
        // CODEGEN: Generating operation addPlanAllowedType is not being supported by the ws-basic tool, because it has response members that cannot be represented in WSDL 1.1: void : nillable=true.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOption))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PlanRecord[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<addPlanAllowedTypeResponse> addPlanAllowedTypeAsync(addPlanAllowedTypeRequest request);
        
        // CODEGEN: Generating operation addPlanItems is not being supported by the ws-basic tool, because it has response members that cannot be represented in WSDL 1.1: void : nillable=true.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOption))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PlanRecord[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<addPlanItemsResponse> addPlanItemsAsync(addPlanItemsRequest request);
        
        // CODEGEN: Generating operation addProjectToPlanProjectSpan is not being supported by the ws-basic tool, because it has response members that cannot be represented in WSDL 1.1: void : nillable=true.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOption))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PlanRecord[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<addProjectToPlanProjectSpanResponse> addProjectToPlanProjectSpanAsync(addProjectToPlanProjectSpanRequest request);
        
        // CODEGEN: Generating operation createPlan is not being supported by the ws-basic tool, because it has response members that cannot be represented in WSDL 1.1: void : nillable=true.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOption))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PlanRecord[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<createPlanResponse> createPlanAsync(createPlanRequest request);
        
        // CODEGEN: Generating operation createPlanTemplate is not being supported by the ws-basic tool, because it has response members that cannot be represented in WSDL 1.1: void : nillable=true.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOption))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PlanRecord[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<createPlanTemplateResponse> createPlanTemplateAsync(createPlanTemplateRequest request);
        
        // CODEGEN: Generating operation deletePlans is not being supported by the ws-basic tool, because it has response members that cannot be represented in WSDL 1.1: void : nillable=true.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOption))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PlanRecord[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<deletePlansResponse> deletePlansAsync(deletePlansRequest request);
        
        // CODEGEN: Generating operation getPlanById is not being supported by the ws-basic tool, because it has response members that cannot be represented in WSDL 1.1: void : nillable=true.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOption))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PlanRecord[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getPlanByIdResponse> getPlanByIdAsync(getPlanByIdRequest request);
        
        // CODEGEN: Generating operation getPlanByUri is not being supported by the ws-basic tool, because it has response members that cannot be represented in WSDL 1.1: void : nillable=true.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOption))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PlanRecord[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getPlanByUriResponse> getPlanByUriAsync(getPlanByUriRequest request);
        
        // CODEGEN: Generating operation getPlanStatistics is not being supported by the ws-basic tool, because it has response members that cannot be represented in WSDL 1.1: void : nillable=true.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOption))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PlanRecord[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getPlanStatisticsResponse> getPlanStatisticsAsync(getPlanStatisticsRequest request);
        
        // CODEGEN: Generating operation getPlanWikiContent is not being supported by the ws-basic tool, because it has response members that cannot be represented in WSDL 1.1: void : nillable=true.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOption))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PlanRecord[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<getPlanWikiContentResponse> getPlanWikiContentAsync(getPlanWikiContentRequest request);
        
        // CODEGEN: Generating operation removePlanAllowedType is not being supported by the ws-basic tool, because it has response members that cannot be represented in WSDL 1.1: void : nillable=true.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOption))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PlanRecord[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<removePlanAllowedTypeResponse> removePlanAllowedTypeAsync(removePlanAllowedTypeRequest request);
        
        // CODEGEN: Generating operation removePlanItems is not being supported by the ws-basic tool, because it has response members that cannot be represented in WSDL 1.1: void : nillable=true.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOption))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PlanRecord[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<removePlanItemsResponse> removePlanItemsAsync(removePlanItemsRequest request);
        
        // CODEGEN: Generating operation removeProjectFromPlanProjectSpan is not being supported by the ws-basic tool, because it has response members that cannot be represented in WSDL 1.1: void : nillable=true.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOption))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PlanRecord[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<removeProjectFromPlanProjectSpanResponse> removeProjectFromPlanProjectSpanAsync(removeProjectFromPlanProjectSpanRequest request);
        
        // CODEGEN: Generating operation searchPlanTemplates is not being supported by the ws-basic tool, because it has response members that cannot be represented in WSDL 1.1: PlanRecord[] : nillable=true, Table : nillable=true.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOption))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PlanRecord[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<searchPlanTemplatesResponse> searchPlanTemplatesAsync(searchPlanTemplatesRequest request);
        
        // CODEGEN: Generating operation searchPlanTemplatesWithFields is not being supported by the ws-basic tool, because it has response members that cannot be represented in WSDL 1.1: PlanRecord[] : nillable=true, Table : nillable=true.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOption))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PlanRecord[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<searchPlanTemplatesWithFieldsResponse> searchPlanTemplatesWithFieldsAsync(searchPlanTemplatesWithFieldsRequest request);
        
        // CODEGEN: Generating operation searchPlans is not being supported by the ws-basic tool, because it has response members that cannot be represented in WSDL 1.1: PlanRecord[] : nillable=true, Table : nillable=true.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOption))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PlanRecord[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<searchPlansResponse> searchPlansAsync(searchPlansRequest request);
        
        // CODEGEN: Generating operation searchPlansWithFields is not being supported by the ws-basic tool, because it has response members that cannot be represented in WSDL 1.1: PlanRecord[] : nillable=true, Table : nillable=true.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOption))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PlanRecord[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<searchPlansWithFieldsResponse> searchPlansWithFieldsAsync(searchPlansWithFieldsRequest request);
        
        // CODEGEN: Generating operation setPlanWikiContent is not being supported by the ws-basic tool, because it has response members that cannot be represented in WSDL 1.1: void : nillable=true.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOption))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PlanRecord[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<setPlanWikiContentResponse> setPlanWikiContentAsync(setPlanWikiContentRequest request);
        
        // CODEGEN: Generating operation updatePlan is not being supported by the ws-basic tool, because it has response members that cannot be represented in WSDL 1.1: void : nillable=true.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOption))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PlanRecord[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<updatePlanResponse> updatePlanAsync(updatePlanRequest request);
        
        // CODEGEN: Generating operation wasPlanStarted is not being supported by the ws-basic tool, because it has response members that cannot be represented in WSDL 1.1: void : nillable=true, EnumOption : nillable=true.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Table))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomFieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EnumOption))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PlanRecord[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Custom[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriorityOptionId[]))]
        System.Threading.Tasks.Task<wasPlanStartedResponse> wasPlanStartedAsync(wasPlanStartedRequest request);
    }
}
#pragma warning restore 1591
