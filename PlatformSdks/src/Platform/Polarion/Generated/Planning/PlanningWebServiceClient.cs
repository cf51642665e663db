namespace PlatformSdks.Platform.Polarion.Generated.Planning {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.ComponentModel;
    using System.Threading.Tasks;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class PlanningWebServiceClient : System.ServiceModel.ClientBase<PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService>, PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService {
        /// <summary>
        /// Implement this partial method to configure the service endpoint.
        /// </summary>
        /// <param name="serviceEndpoint">The endpoint to configure</param>
        /// <param name="clientCredentials">The client credentials</param>
        static partial void ConfigureEndpoint(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint, System.ServiceModel.Description.ClientCredentials clientCredentials);
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PlanningWebServiceClient"/> class.
        /// </summary>
        public PlanningWebServiceClient() : 
                base(PlanningWebServiceClient.GetDefaultBinding(), PlanningWebServiceClient.GetDefaultEndpointAddress()) {
            this.Endpoint.Name = EndpointConfiguration.PlanningWebService.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PlanningWebServiceClient"/> class.
        /// </summary>
        /// <param name="endpointConfiguration">The endpoint configuration.</param>
        public PlanningWebServiceClient(EndpointConfiguration endpointConfiguration) : 
                base(PlanningWebServiceClient.GetBindingForEndpoint(endpointConfiguration), PlanningWebServiceClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PlanningWebServiceClient"/> class.
        /// </summary>
        /// <param name="endpointConfiguration">The endpoint configuration.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public PlanningWebServiceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(PlanningWebServiceClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PlanningWebServiceClient"/> class.
        /// </summary>
        /// <param name="endpointConfiguration">The endpoint configuration.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public PlanningWebServiceClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(PlanningWebServiceClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PlanningWebServiceClient"/> class.
        /// </summary>
        /// <param name="binding">The binding.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public PlanningWebServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<PlatformSdks.Platform.Polarion.Generated.Planning.addPlanAllowedTypeResponse> PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService.addPlanAllowedTypeAsync(PlatformSdks.Platform.Polarion.Generated.Planning.addPlanAllowedTypeRequest request) {
            return base.Channel.addPlanAllowedTypeAsync(request);
        }
        
        public System.Threading.Tasks.Task<PlatformSdks.Platform.Polarion.Generated.Planning.addPlanAllowedTypeResponse> addPlanAllowedTypeAsync(string uri, PlatformSdks.Platform.Polarion.Generated.Planning.EnumOptionId workItemType) {
            PlatformSdks.Platform.Polarion.Generated.Planning.addPlanAllowedTypeRequest inValue = new PlatformSdks.Platform.Polarion.Generated.Planning.addPlanAllowedTypeRequest();
            inValue.uri = uri;
            inValue.workItemType = workItemType;
            return ((PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService)(this)).addPlanAllowedTypeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<PlatformSdks.Platform.Polarion.Generated.Planning.addPlanItemsResponse> PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService.addPlanItemsAsync(PlatformSdks.Platform.Polarion.Generated.Planning.addPlanItemsRequest request) {
            return base.Channel.addPlanItemsAsync(request);
        }
        
        public System.Threading.Tasks.Task<PlatformSdks.Platform.Polarion.Generated.Planning.addPlanItemsResponse> addPlanItemsAsync(string uri, string[] items) {
            PlatformSdks.Platform.Polarion.Generated.Planning.addPlanItemsRequest inValue = new PlatformSdks.Platform.Polarion.Generated.Planning.addPlanItemsRequest();
            inValue.uri = uri;
            inValue.items = items;
            return ((PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService)(this)).addPlanItemsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<PlatformSdks.Platform.Polarion.Generated.Planning.addProjectToPlanProjectSpanResponse> PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService.addProjectToPlanProjectSpanAsync(PlatformSdks.Platform.Polarion.Generated.Planning.addProjectToPlanProjectSpanRequest request) {
            return base.Channel.addProjectToPlanProjectSpanAsync(request);
        }
        
        public System.Threading.Tasks.Task<PlatformSdks.Platform.Polarion.Generated.Planning.addProjectToPlanProjectSpanResponse> addProjectToPlanProjectSpanAsync(string uri, string projectId) {
            PlatformSdks.Platform.Polarion.Generated.Planning.addProjectToPlanProjectSpanRequest inValue = new PlatformSdks.Platform.Polarion.Generated.Planning.addProjectToPlanProjectSpanRequest();
            inValue.uri = uri;
            inValue.projectId = projectId;
            return ((PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService)(this)).addProjectToPlanProjectSpanAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<PlatformSdks.Platform.Polarion.Generated.Planning.createPlanResponse> PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService.createPlanAsync(PlatformSdks.Platform.Polarion.Generated.Planning.createPlanRequest request) {
            return base.Channel.createPlanAsync(request);
        }
        
        public System.Threading.Tasks.Task<PlatformSdks.Platform.Polarion.Generated.Planning.createPlanResponse> createPlanAsync(string projectId, string name, string id, string parentId, string templateId) {
            PlatformSdks.Platform.Polarion.Generated.Planning.createPlanRequest inValue = new PlatformSdks.Platform.Polarion.Generated.Planning.createPlanRequest();
            inValue.projectId = projectId;
            inValue.name = name;
            inValue.id = id;
            inValue.parentId = parentId;
            inValue.templateId = templateId;
            return ((PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService)(this)).createPlanAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<PlatformSdks.Platform.Polarion.Generated.Planning.createPlanTemplateResponse> PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService.createPlanTemplateAsync(PlatformSdks.Platform.Polarion.Generated.Planning.createPlanTemplateRequest request) {
            return base.Channel.createPlanTemplateAsync(request);
        }
        
        public System.Threading.Tasks.Task<PlatformSdks.Platform.Polarion.Generated.Planning.createPlanTemplateResponse> createPlanTemplateAsync(string projectId, string name, string id, string templateId) {
            PlatformSdks.Platform.Polarion.Generated.Planning.createPlanTemplateRequest inValue = new PlatformSdks.Platform.Polarion.Generated.Planning.createPlanTemplateRequest();
            inValue.projectId = projectId;
            inValue.name = name;
            inValue.id = id;
            inValue.templateId = templateId;
            return ((PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService)(this)).createPlanTemplateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<PlatformSdks.Platform.Polarion.Generated.Planning.deletePlansResponse> PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService.deletePlansAsync(PlatformSdks.Platform.Polarion.Generated.Planning.deletePlansRequest request) {
            return base.Channel.deletePlansAsync(request);
        }
        
        public System.Threading.Tasks.Task<PlatformSdks.Platform.Polarion.Generated.Planning.deletePlansResponse> deletePlansAsync(string projectId, string[] ids) {
            PlatformSdks.Platform.Polarion.Generated.Planning.deletePlansRequest inValue = new PlatformSdks.Platform.Polarion.Generated.Planning.deletePlansRequest();
            inValue.projectId = projectId;
            inValue.ids = ids;
            return ((PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService)(this)).deletePlansAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<PlatformSdks.Platform.Polarion.Generated.Planning.getPlanByIdResponse> PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService.getPlanByIdAsync(PlatformSdks.Platform.Polarion.Generated.Planning.getPlanByIdRequest request) {
            return base.Channel.getPlanByIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<PlatformSdks.Platform.Polarion.Generated.Planning.getPlanByIdResponse> getPlanByIdAsync(string projectId, string id) {
            PlatformSdks.Platform.Polarion.Generated.Planning.getPlanByIdRequest inValue = new PlatformSdks.Platform.Polarion.Generated.Planning.getPlanByIdRequest();
            inValue.projectId = projectId;
            inValue.id = id;
            return ((PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService)(this)).getPlanByIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<PlatformSdks.Platform.Polarion.Generated.Planning.getPlanByUriResponse> PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService.getPlanByUriAsync(PlatformSdks.Platform.Polarion.Generated.Planning.getPlanByUriRequest request) {
            return base.Channel.getPlanByUriAsync(request);
        }
        
        public System.Threading.Tasks.Task<PlatformSdks.Platform.Polarion.Generated.Planning.getPlanByUriResponse> getPlanByUriAsync(string uri) {
            PlatformSdks.Platform.Polarion.Generated.Planning.getPlanByUriRequest inValue = new PlatformSdks.Platform.Polarion.Generated.Planning.getPlanByUriRequest();
            inValue.uri = uri;
            return ((PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService)(this)).getPlanByUriAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<PlatformSdks.Platform.Polarion.Generated.Planning.getPlanStatisticsResponse> PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService.getPlanStatisticsAsync(PlatformSdks.Platform.Polarion.Generated.Planning.getPlanStatisticsRequest request) {
            return base.Channel.getPlanStatisticsAsync(request);
        }
        
        public System.Threading.Tasks.Task<PlatformSdks.Platform.Polarion.Generated.Planning.getPlanStatisticsResponse> getPlanStatisticsAsync(string uri) {
            PlatformSdks.Platform.Polarion.Generated.Planning.getPlanStatisticsRequest inValue = new PlatformSdks.Platform.Polarion.Generated.Planning.getPlanStatisticsRequest();
            inValue.uri = uri;
            return ((PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService)(this)).getPlanStatisticsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<PlatformSdks.Platform.Polarion.Generated.Planning.getPlanWikiContentResponse> PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService.getPlanWikiContentAsync(PlatformSdks.Platform.Polarion.Generated.Planning.getPlanWikiContentRequest request) {
            return base.Channel.getPlanWikiContentAsync(request);
        }
        
        public System.Threading.Tasks.Task<PlatformSdks.Platform.Polarion.Generated.Planning.getPlanWikiContentResponse> getPlanWikiContentAsync(string uri) {
            PlatformSdks.Platform.Polarion.Generated.Planning.getPlanWikiContentRequest inValue = new PlatformSdks.Platform.Polarion.Generated.Planning.getPlanWikiContentRequest();
            inValue.uri = uri;
            return ((PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService)(this)).getPlanWikiContentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<PlatformSdks.Platform.Polarion.Generated.Planning.removePlanAllowedTypeResponse> PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService.removePlanAllowedTypeAsync(PlatformSdks.Platform.Polarion.Generated.Planning.removePlanAllowedTypeRequest request) {
            return base.Channel.removePlanAllowedTypeAsync(request);
        }
        
        public System.Threading.Tasks.Task<PlatformSdks.Platform.Polarion.Generated.Planning.removePlanAllowedTypeResponse> removePlanAllowedTypeAsync(string uri, PlatformSdks.Platform.Polarion.Generated.Planning.EnumOptionId workItemType) {
            PlatformSdks.Platform.Polarion.Generated.Planning.removePlanAllowedTypeRequest inValue = new PlatformSdks.Platform.Polarion.Generated.Planning.removePlanAllowedTypeRequest();
            inValue.uri = uri;
            inValue.workItemType = workItemType;
            return ((PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService)(this)).removePlanAllowedTypeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<PlatformSdks.Platform.Polarion.Generated.Planning.removePlanItemsResponse> PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService.removePlanItemsAsync(PlatformSdks.Platform.Polarion.Generated.Planning.removePlanItemsRequest request) {
            return base.Channel.removePlanItemsAsync(request);
        }
        
        public System.Threading.Tasks.Task<PlatformSdks.Platform.Polarion.Generated.Planning.removePlanItemsResponse> removePlanItemsAsync(string uri, string[] items) {
            PlatformSdks.Platform.Polarion.Generated.Planning.removePlanItemsRequest inValue = new PlatformSdks.Platform.Polarion.Generated.Planning.removePlanItemsRequest();
            inValue.uri = uri;
            inValue.items = items;
            return ((PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService)(this)).removePlanItemsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<PlatformSdks.Platform.Polarion.Generated.Planning.removeProjectFromPlanProjectSpanResponse> PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService.removeProjectFromPlanProjectSpanAsync(PlatformSdks.Platform.Polarion.Generated.Planning.removeProjectFromPlanProjectSpanRequest request) {
            return base.Channel.removeProjectFromPlanProjectSpanAsync(request);
        }
        
        public System.Threading.Tasks.Task<PlatformSdks.Platform.Polarion.Generated.Planning.removeProjectFromPlanProjectSpanResponse> removeProjectFromPlanProjectSpanAsync(string uri, string projectId) {
            PlatformSdks.Platform.Polarion.Generated.Planning.removeProjectFromPlanProjectSpanRequest inValue = new PlatformSdks.Platform.Polarion.Generated.Planning.removeProjectFromPlanProjectSpanRequest();
            inValue.uri = uri;
            inValue.projectId = projectId;
            return ((PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService)(this)).removeProjectFromPlanProjectSpanAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<PlatformSdks.Platform.Polarion.Generated.Planning.searchPlanTemplatesResponse> PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService.searchPlanTemplatesAsync(PlatformSdks.Platform.Polarion.Generated.Planning.searchPlanTemplatesRequest request) {
            return base.Channel.searchPlanTemplatesAsync(request);
        }
        
        public System.Threading.Tasks.Task<PlatformSdks.Platform.Polarion.Generated.Planning.searchPlanTemplatesResponse> searchPlanTemplatesAsync(string query, string sort, int resultsLimit) {
            PlatformSdks.Platform.Polarion.Generated.Planning.searchPlanTemplatesRequest inValue = new PlatformSdks.Platform.Polarion.Generated.Planning.searchPlanTemplatesRequest();
            inValue.query = query;
            inValue.sort = sort;
            inValue.resultsLimit = resultsLimit;
            return ((PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService)(this)).searchPlanTemplatesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<PlatformSdks.Platform.Polarion.Generated.Planning.searchPlanTemplatesWithFieldsResponse> PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService.searchPlanTemplatesWithFieldsAsync(PlatformSdks.Platform.Polarion.Generated.Planning.searchPlanTemplatesWithFieldsRequest request) {
            return base.Channel.searchPlanTemplatesWithFieldsAsync(request);
        }
        
        public System.Threading.Tasks.Task<PlatformSdks.Platform.Polarion.Generated.Planning.searchPlanTemplatesWithFieldsResponse> searchPlanTemplatesWithFieldsAsync(string query, string sort, int resultsLimit, string[] fields) {
            PlatformSdks.Platform.Polarion.Generated.Planning.searchPlanTemplatesWithFieldsRequest inValue = new PlatformSdks.Platform.Polarion.Generated.Planning.searchPlanTemplatesWithFieldsRequest();
            inValue.query = query;
            inValue.sort = sort;
            inValue.resultsLimit = resultsLimit;
            inValue.fields = fields;
            return ((PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService)(this)).searchPlanTemplatesWithFieldsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<PlatformSdks.Platform.Polarion.Generated.Planning.searchPlansResponse> PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService.searchPlansAsync(PlatformSdks.Platform.Polarion.Generated.Planning.searchPlansRequest request) {
            return base.Channel.searchPlansAsync(request);
        }
        
        public System.Threading.Tasks.Task<PlatformSdks.Platform.Polarion.Generated.Planning.searchPlansResponse> searchPlansAsync(string query, string sort, int resultsLimit) {
            PlatformSdks.Platform.Polarion.Generated.Planning.searchPlansRequest inValue = new PlatformSdks.Platform.Polarion.Generated.Planning.searchPlansRequest();
            inValue.query = query;
            inValue.sort = sort;
            inValue.resultsLimit = resultsLimit;
            return ((PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService)(this)).searchPlansAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<PlatformSdks.Platform.Polarion.Generated.Planning.searchPlansWithFieldsResponse> PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService.searchPlansWithFieldsAsync(PlatformSdks.Platform.Polarion.Generated.Planning.searchPlansWithFieldsRequest request) {
            return base.Channel.searchPlansWithFieldsAsync(request);
        }
        
        public System.Threading.Tasks.Task<PlatformSdks.Platform.Polarion.Generated.Planning.searchPlansWithFieldsResponse> searchPlansWithFieldsAsync(string query, string sort, int resultsLimit, string[] fields) {
            PlatformSdks.Platform.Polarion.Generated.Planning.searchPlansWithFieldsRequest inValue = new PlatformSdks.Platform.Polarion.Generated.Planning.searchPlansWithFieldsRequest();
            inValue.query = query;
            inValue.sort = sort;
            inValue.resultsLimit = resultsLimit;
            inValue.fields = fields;
            return ((PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService)(this)).searchPlansWithFieldsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<PlatformSdks.Platform.Polarion.Generated.Planning.setPlanWikiContentResponse> PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService.setPlanWikiContentAsync(PlatformSdks.Platform.Polarion.Generated.Planning.setPlanWikiContentRequest request) {
            return base.Channel.setPlanWikiContentAsync(request);
        }
        
        public System.Threading.Tasks.Task<PlatformSdks.Platform.Polarion.Generated.Planning.setPlanWikiContentResponse> setPlanWikiContentAsync(string uri, PlatformSdks.Platform.Polarion.Generated.Planning.Text text) {
            PlatformSdks.Platform.Polarion.Generated.Planning.setPlanWikiContentRequest inValue = new PlatformSdks.Platform.Polarion.Generated.Planning.setPlanWikiContentRequest();
            inValue.uri = uri;
            inValue.text = text;
            return ((PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService)(this)).setPlanWikiContentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<PlatformSdks.Platform.Polarion.Generated.Planning.updatePlanResponse> PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService.updatePlanAsync(PlatformSdks.Platform.Polarion.Generated.Planning.updatePlanRequest request) {
            return base.Channel.updatePlanAsync(request);
        }
        
        public System.Threading.Tasks.Task<PlatformSdks.Platform.Polarion.Generated.Planning.updatePlanResponse> updatePlanAsync(PlatformSdks.Platform.Polarion.Generated.Planning.Plan content) {
            PlatformSdks.Platform.Polarion.Generated.Planning.updatePlanRequest inValue = new PlatformSdks.Platform.Polarion.Generated.Planning.updatePlanRequest();
            inValue.content = content;
            return ((PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService)(this)).updatePlanAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<PlatformSdks.Platform.Polarion.Generated.Planning.wasPlanStartedResponse> PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService.wasPlanStartedAsync(PlatformSdks.Platform.Polarion.Generated.Planning.wasPlanStartedRequest request) {
            return base.Channel.wasPlanStartedAsync(request);
        }
        
        public System.Threading.Tasks.Task<PlatformSdks.Platform.Polarion.Generated.Planning.wasPlanStartedResponse> wasPlanStartedAsync(string uri) {
            PlatformSdks.Platform.Polarion.Generated.Planning.wasPlanStartedRequest inValue = new PlatformSdks.Platform.Polarion.Generated.Planning.wasPlanStartedRequest();
            inValue.uri = uri;
            return ((PlatformSdks.Platform.Polarion.Generated.Planning.PlanningWebService)(this)).wasPlanStartedAsync(inValue);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.PlanningWebService)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("找不到名称为“{0}”的终结点。", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.PlanningWebService)) {
                return new System.ServiceModel.EndpointAddress("http://polarion-server.example/polarion/ws/services/PlanningWebService");
            }
            throw new System.InvalidOperationException(string.Format("找不到名称为“{0}”的终结点。", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return PlanningWebServiceClient.GetBindingForEndpoint(EndpointConfiguration.PlanningWebService);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return PlanningWebServiceClient.GetEndpointAddress(EndpointConfiguration.PlanningWebService);
        }
        
        public enum EndpointConfiguration {
            
            PlanningWebService,
        }
    }
}
