/*
 * Wraps a SOAP security service behind one client class. Each operation comes in two forms. A
 * public overload takes plain strings, copies them into a request object and calls the matching
 * explicit interface member. That member hands the request to the channel that ClientBase builds
 * from the binding and address. The constructors pick the binding and address either from the
 * single EndpointConfiguration value, through the static Get helpers at the end, or straight from
 * the caller. Every operation returns the channel's Task unawaited, so faults surface where the
 * caller awaits it. OpenAsync and CloseAsync bridge the channel's Begin/End open and close calls
 * to tasks.
 */
namespace PlatformSdks.Platform.Polarion.Generated.Security {
    /// <summary>
    /// Derives from ClientBase over the SecurityWebService contract and also implements that
    /// contract itself. The request-object forms are therefore reachable through an interface
    /// reference, while callers of the class see the string overloads.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SecurityWebServiceClient : global::System.ServiceModel.ClientBase<SecurityWebService>, SecurityWebService {
        
        /// <summary>
        /// Has a single member. Any other value cast into this enum makes the Get helpers below
        /// throw.
        /// </summary>
        public enum EndpointConfiguration {
            
            SecurityWebService,
        }
        
        /// <summary>
        /// Uses the default HTTP binding and the built-in service address. It then names the
        /// endpoint after the enum member, just as the enum-based constructors do.
        /// </summary>
        public SecurityWebServiceClient() : 
                base(SecurityWebServiceClient.GetDefaultBinding(), SecurityWebServiceClient.GetDefaultEndpointAddress()) {
            this.Endpoint.Name = SecurityWebServiceClient.EndpointConfiguration.SecurityWebService.ToString();
        }
        
        public SecurityWebServiceClient(EndpointConfiguration endpointConfiguration) : 
                base(SecurityWebServiceClient.GetBindingForEndpoint(endpointConfiguration), SecurityWebServiceClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        /// <summary>
        /// Keeps the configured binding but replaces the address; the string is parsed into an
        /// EndpointAddress before the base constructor runs.
        /// </summary>
        public SecurityWebServiceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(SecurityWebServiceClient.GetBindingForEndpoint(endpointConfiguration), new global::System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public SecurityWebServiceClient(EndpointConfiguration endpointConfiguration, global::System.ServiceModel.EndpointAddress remoteAddress) : 
                base(SecurityWebServiceClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        /// <summary>
        /// The caller supplies both parts. Endpoint.Name is left as ClientBase sets it, unlike the
        /// other constructors.
        /// </summary>
        public SecurityWebServiceClient(global::System.ServiceModel.Channels.Binding binding, global::System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// The explicit implementation passes the request through to the channel unchanged.
        /// EditorBrowsable Advanced hides it from normal code completion. Every other
        /// request-taking member below follows this same one-line pattern.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<canAddElementToKeyResponse> PlatformSdks.Platform.Polarion.Generated.Security.SecurityWebService.canAddElementToKeyAsync(canAddElementToKeyRequest request) {
            return base.Channel.canAddElementToKeyAsync(request);
        }
        
        /// <summary>
        /// Builds the request from uri and key, then casts this to the contract. The class has no
        /// public overload that takes a request object, so the cast is what reaches the explicit
        /// member above rather than failing to resolve.
        /// </summary>
        public global::System.Threading.Tasks.Task<canAddElementToKeyResponse> canAddElementToKeyAsync(string uri, string key) {
            PlatformSdks.Platform.Polarion.Generated.Security.canAddElementToKeyRequest inValue = new PlatformSdks.Platform.Polarion.Generated.Security.canAddElementToKeyRequest();
            inValue.uri = uri;
            inValue.key = key;
            return ((PlatformSdks.Platform.Polarion.Generated.Security.SecurityWebService)(this)).canAddElementToKeyAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<canCreateInstancesResponse> PlatformSdks.Platform.Polarion.Generated.Security.SecurityWebService.canCreateInstancesAsync(canCreateInstancesRequest request) {
            return base.Channel.canCreateInstancesAsync(request);
        }
        
        /// <summary>
        /// Copies prototype and projectId into the request, with no checks on null or empty values
        /// before sending.
        /// </summary>
        public global::System.Threading.Tasks.Task<canCreateInstancesResponse> canCreateInstancesAsync(string prototype, string projectId) {
            PlatformSdks.Platform.Polarion.Generated.Security.canCreateInstancesRequest inValue = new PlatformSdks.Platform.Polarion.Generated.Security.canCreateInstancesRequest();
            inValue.prototype = prototype;
            inValue.projectId = projectId;
            return ((PlatformSdks.Platform.Polarion.Generated.Security.SecurityWebService)(this)).canCreateInstancesAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<canDeleteInstanceResponse> PlatformSdks.Platform.Polarion.Generated.Security.SecurityWebService.canDeleteInstanceAsync(canDeleteInstanceRequest request) {
            return base.Channel.canDeleteInstanceAsync(request);
        }
        
        /// <summary>
        /// Single-argument form: only uri is placed in the request. canModifyInstanceAsync and
        /// canReadInstanceAsync follow the same shape.
        /// </summary>
        public global::System.Threading.Tasks.Task<canDeleteInstanceResponse> canDeleteInstanceAsync(string uri) {
            PlatformSdks.Platform.Polarion.Generated.Security.canDeleteInstanceRequest inValue = new PlatformSdks.Platform.Polarion.Generated.Security.canDeleteInstanceRequest();
            inValue.uri = uri;
            return ((PlatformSdks.Platform.Polarion.Generated.Security.SecurityWebService)(this)).canDeleteInstanceAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<canModifyInstanceResponse> PlatformSdks.Platform.Polarion.Generated.Security.SecurityWebService.canModifyInstanceAsync(canModifyInstanceRequest request) {
            return base.Channel.canModifyInstanceAsync(request);
        }
        
        public global::System.Threading.Tasks.Task<canModifyInstanceResponse> canModifyInstanceAsync(string uri) {
            PlatformSdks.Platform.Polarion.Generated.Security.canModifyInstanceRequest inValue = new PlatformSdks.Platform.Polarion.Generated.Security.canModifyInstanceRequest();
            inValue.uri = uri;
            return ((PlatformSdks.Platform.Polarion.Generated.Security.SecurityWebService)(this)).canModifyInstanceAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<canModifyKeyResponse> PlatformSdks.Platform.Polarion.Generated.Security.SecurityWebService.canModifyKeyAsync(canModifyKeyRequest request) {
            return base.Channel.canModifyKeyAsync(request);
        }
        
        /// <summary>
        /// Same uri-and-key request shape as canAddElementToKeyAsync, sent to a different
        /// operation.
        /// </summary>
        public global::System.Threading.Tasks.Task<canModifyKeyResponse> canModifyKeyAsync(string uri, string key) {
            PlatformSdks.Platform.Polarion.Generated.Security.canModifyKeyRequest inValue = new PlatformSdks.Platform.Polarion.Generated.Security.canModifyKeyRequest();
            inValue.uri = uri;
            inValue.key = key;
            return ((PlatformSdks.Platform.Polarion.Generated.Security.SecurityWebService)(this)).canModifyKeyAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<canReadInstanceResponse> PlatformSdks.Platform.Polarion.Generated.Security.SecurityWebService.canReadInstanceAsync(canReadInstanceRequest request) {
            return base.Channel.canReadInstanceAsync(request);
        }
        
        public global::System.Threading.Tasks.Task<canReadInstanceResponse> canReadInstanceAsync(string uri) {
            PlatformSdks.Platform.Polarion.Generated.Security.canReadInstanceRequest inValue = new PlatformSdks.Platform.Polarion.Generated.Security.canReadInstanceRequest();
            inValue.uri = uri;
            return ((PlatformSdks.Platform.Polarion.Generated.Security.SecurityWebService)(this)).canReadInstanceAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<canReadKeyResponse> PlatformSdks.Platform.Polarion.Generated.Security.SecurityWebService.canReadKeyAsync(canReadKeyRequest request) {
            return base.Channel.canReadKeyAsync(request);
        }
        
        /// <summary>
        /// Copies uri and key, then routes through the contract cast like the others.
        /// </summary>
        public global::System.Threading.Tasks.Task<canReadKeyResponse> canReadKeyAsync(string uri, string key) {
            PlatformSdks.Platform.Polarion.Generated.Security.canReadKeyRequest inValue = new PlatformSdks.Platform.Polarion.Generated.Security.canReadKeyRequest();
            inValue.uri = uri;
            inValue.key = key;
            return ((PlatformSdks.Platform.Polarion.Generated.Security.SecurityWebService)(this)).canReadKeyAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<canRemoveElementFromKeyResponse> PlatformSdks.Platform.Polarion.Generated.Security.SecurityWebService.canRemoveElementFromKeyAsync(canRemoveElementFromKeyRequest request) {
            return base.Channel.canRemoveElementFromKeyAsync(request);
        }
        
        public global::System.Threading.Tasks.Task<canRemoveElementFromKeyResponse> canRemoveElementFromKeyAsync(string uri, string key) {
            PlatformSdks.Platform.Polarion.Generated.Security.canRemoveElementFromKeyRequest inValue = new PlatformSdks.Platform.Polarion.Generated.Security.canRemoveElementFromKeyRequest();
            inValue.uri = uri;
            inValue.key = key;
            return ((PlatformSdks.Platform.Polarion.Generated.Security.SecurityWebService)(this)).canRemoveElementFromKeyAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getContextRolesResponse> PlatformSdks.Platform.Polarion.Generated.Security.SecurityWebService.getContextRolesAsync(getContextRolesRequest request) {
            return base.Channel.getContextRolesAsync(request);
        }
        
        /// <summary>
        /// Sends only location. getContextRolesForUserAsync below adds userId to the same field.
        /// </summary>
        public global::System.Threading.Tasks.Task<getContextRolesResponse> getContextRolesAsync(string location) {
            PlatformSdks.Platform.Polarion.Generated.Security.getContextRolesRequest inValue = new PlatformSdks.Platform.Polarion.Generated.Security.getContextRolesRequest();
            inValue.location = location;
            return ((PlatformSdks.Platform.Polarion.Generated.Security.SecurityWebService)(this)).getContextRolesAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getContextRolesForUserResponse> PlatformSdks.Platform.Polarion.Generated.Security.SecurityWebService.getContextRolesForUserAsync(getContextRolesForUserRequest request) {
            return base.Channel.getContextRolesForUserAsync(request);
        }
        
        /// <summary>
        /// Sets userId before location. Order has no effect here, since both are simple property
        /// sets on a new request.
        /// </summary>
        public global::System.Threading.Tasks.Task<getContextRolesForUserResponse> getContextRolesForUserAsync(string userId, string location) {
            PlatformSdks.Platform.Polarion.Generated.Security.getContextRolesForUserRequest inValue = new PlatformSdks.Platform.Polarion.Generated.Security.getContextRolesForUserRequest();
            inValue.userId = userId;
            inValue.location = location;
            return ((PlatformSdks.Platform.Polarion.Generated.Security.SecurityWebService)(this)).getContextRolesForUserAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getGlobalRolesResponse> PlatformSdks.Platform.Polarion.Generated.Security.SecurityWebService.getGlobalRolesAsync(getGlobalRolesRequest request) {
            return base.Channel.getGlobalRolesAsync(request);
        }
        
        /// <summary>
        /// Takes no arguments and sends an empty request object. getProductLicenseAsync does the
        /// same.
        /// </summary>
        public global::System.Threading.Tasks.Task<getGlobalRolesResponse> getGlobalRolesAsync() {
            PlatformSdks.Platform.Polarion.Generated.Security.getGlobalRolesRequest inValue = new PlatformSdks.Platform.Polarion.Generated.Security.getGlobalRolesRequest();
            return ((PlatformSdks.Platform.Polarion.Generated.Security.SecurityWebService)(this)).getGlobalRolesAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getLocationForURIResponse> PlatformSdks.Platform.Polarion.Generated.Security.SecurityWebService.getLocationForURIAsync(getLocationForURIRequest request) {
            return base.Channel.getLocationForURIAsync(request);
        }
        
        public global::System.Threading.Tasks.Task<getLocationForURIResponse> getLocationForURIAsync(string uri) {
            PlatformSdks.Platform.Polarion.Generated.Security.getLocationForURIRequest inValue = new PlatformSdks.Platform.Polarion.Generated.Security.getLocationForURIRequest();
            inValue.uri = uri;
            return ((PlatformSdks.Platform.Polarion.Generated.Security.SecurityWebService)(this)).getLocationForURIAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getProductLicenseResponse> PlatformSdks.Platform.Polarion.Generated.Security.SecurityWebService.getProductLicenseAsync(getProductLicenseRequest request) {
            return base.Channel.getProductLicenseAsync(request);
        }
        
        public global::System.Threading.Tasks.Task<getProductLicenseResponse> getProductLicenseAsync() {
            PlatformSdks.Platform.Polarion.Generated.Security.getProductLicenseRequest inValue = new PlatformSdks.Platform.Polarion.Generated.Security.getProductLicenseRequest();
            return ((PlatformSdks.Platform.Polarion.Generated.Security.SecurityWebService)(this)).getProductLicenseAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getRolesForUserResponse> PlatformSdks.Platform.Polarion.Generated.Security.SecurityWebService.getRolesForUserAsync(getRolesForUserRequest request) {
            return base.Channel.getRolesForUserAsync(request);
        }
        
        /// <summary>
        /// Builds a request with the same fields as getContextRolesForUserAsync, but sends it to a
        /// distinct operation with its own request type.
        /// </summary>
        public global::System.Threading.Tasks.Task<getRolesForUserResponse> getRolesForUserAsync(string userId, string location) {
            PlatformSdks.Platform.Polarion.Generated.Security.getRolesForUserRequest inValue = new PlatformSdks.Platform.Polarion.Generated.Security.getRolesForUserRequest();
            inValue.userId = userId;
            inValue.location = location;
            return ((PlatformSdks.Platform.Polarion.Generated.Security.SecurityWebService)(this)).getRolesForUserAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getUserFromTokenResponse> PlatformSdks.Platform.Polarion.Generated.Security.SecurityWebService.getUserFromTokenAsync(getUserFromTokenRequest request) {
            return base.Channel.getUserFromTokenAsync(request);
        }
        
        /// <summary>
        /// Passes the token string through as-is; no trimming or validation happens here.
        /// </summary>
        public global::System.Threading.Tasks.Task<getUserFromTokenResponse> getUserFromTokenAsync(string token) {
            PlatformSdks.Platform.Polarion.Generated.Security.getUserFromTokenRequest inValue = new PlatformSdks.Platform.Polarion.Generated.Security.getUserFromTokenRequest();
            inValue.token = token;
            return ((PlatformSdks.Platform.Polarion.Generated.Security.SecurityWebService)(this)).getUserFromTokenAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<hasAddonLicenseResponse> PlatformSdks.Platform.Polarion.Generated.Security.SecurityWebService.hasAddonLicenseAsync(hasAddonLicenseRequest request) {
            return base.Channel.hasAddonLicenseAsync(request);
        }
        
        /// <summary>
        /// Single-field request carrying addonId.
        /// </summary>
        public global::System.Threading.Tasks.Task<hasAddonLicenseResponse> hasAddonLicenseAsync(string addonId) {
            PlatformSdks.Platform.Polarion.Generated.Security.hasAddonLicenseRequest inValue = new PlatformSdks.Platform.Polarion.Generated.Security.hasAddonLicenseRequest();
            inValue.addonId = addonId;
            return ((PlatformSdks.Platform.Polarion.Generated.Security.SecurityWebService)(this)).hasAddonLicenseAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<hasCurrentUserPermissionResponse> PlatformSdks.Platform.Polarion.Generated.Security.SecurityWebService.hasCurrentUserPermissionAsync(hasCurrentUserPermissionRequest request) {
            return base.Channel.hasCurrentUserPermissionAsync(request);
        }
        
        /// <summary>
        /// Carries permission and projectId but no user id. hasPermissionAsync below adds userId
        /// for an explicit user.
        /// </summary>
        public global::System.Threading.Tasks.Task<hasCurrentUserPermissionResponse> hasCurrentUserPermissionAsync(string permission, string projectId) {
            PlatformSdks.Platform.Polarion.Generated.Security.hasCurrentUserPermissionRequest inValue = new PlatformSdks.Platform.Polarion.Generated.Security.hasCurrentUserPermissionRequest();
            inValue.permission = permission;
            inValue.projectId = projectId;
            return ((PlatformSdks.Platform.Polarion.Generated.Security.SecurityWebService)(this)).hasCurrentUserPermissionAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<hasPermissionResponse> PlatformSdks.Platform.Polarion.Generated.Security.SecurityWebService.hasPermissionAsync(hasPermissionRequest request) {
            return base.Channel.hasPermissionAsync(request);
        }
        
        /// <summary>
        /// Fills all three fields (userId, permission, projectId) before sending.
        /// </summary>
        public global::System.Threading.Tasks.Task<hasPermissionResponse> hasPermissionAsync(string userId, string permission, string projectId) {
            PlatformSdks.Platform.Polarion.Generated.Security.hasPermissionRequest inValue = new PlatformSdks.Platform.Polarion.Generated.Security.hasPermissionRequest();
            inValue.userId = userId;
            inValue.permission = permission;
            inValue.projectId = projectId;
            return ((PlatformSdks.Platform.Polarion.Generated.Security.SecurityWebService)(this)).hasPermissionAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<updateUserAccountVaultResponse> PlatformSdks.Platform.Polarion.Generated.Security.SecurityWebService.updateUserAccountVaultAsync(updateUserAccountVaultRequest request) {
            return base.Channel.updateUserAccountVaultAsync(request);
        }
        
        /// <summary>
        /// Copies vaultKey, userName and password into the request unchanged and sends them through
        /// the same channel as every other call.
        /// </summary>
        public global::System.Threading.Tasks.Task<updateUserAccountVaultResponse> updateUserAccountVaultAsync(string vaultKey, string userName, string password) {
            PlatformSdks.Platform.Polarion.Generated.Security.updateUserAccountVaultRequest inValue = new PlatformSdks.Platform.Polarion.Generated.Security.updateUserAccountVaultRequest();
            inValue.vaultKey = vaultKey;
            inValue.userName = userName;
            inValue.password = password;
            return ((PlatformSdks.Platform.Polarion.Generated.Security.SecurityWebService)(this)).updateUserAccountVaultAsync(inValue);
        }
        
        /// <summary>
        /// Task.Factory.FromAsync pairs BeginOpen, started with no callback or state, with EndOpen.
        /// The returned task completes when the channel is open. It is virtual so a derived client
        /// can change how opening is done.
        /// </summary>
        public virtual global::System.Threading.Tasks.Task OpenAsync() {
            return global::System.Threading.Tasks.Task.Factory.FromAsync(((global::System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<global::System.IAsyncResult>(((global::System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        /// <summary>
        /// Same Begin/End bridging for closing; the task finishes once EndClose returns. Like
        /// OpenAsync, it is virtual.
        /// </summary>
        public virtual global::System.Threading.Tasks.Task CloseAsync() {
            return global::System.Threading.Tasks.Task.Factory.FromAsync(((global::System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<global::System.IAsyncResult>(((global::System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        /// <summary>
        /// Produces the binding for a configuration value. The only handled case returns a
        /// BasicHttpBinding with size limits raised to their maximum.
        /// </summary>
        private static global::System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.SecurityWebService)) {
                global::System.ServiceModel.BasicHttpBinding result = new global::System.ServiceModel.BasicHttpBinding();
                // In buffered transfer mode, WCF requires MaxBufferSize to equal
                // MaxReceivedMessageSize. Both are set to int.MaxValue (2147483647), so changing
                // one without the other makes the binding invalid.
                result.MaxBufferSize = int.MaxValue;
                // XmlDictionaryReaderQuotas.Max lifts the reader's limits on string length, array
                // length and nesting depth, so large replies are not rejected while the XML is
                // being read.
                result.ReaderQuotas = global::System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                // Lets the binding keep cookies set by the server and return them on later calls
                // made through this client instance.
                result.AllowCookies = true;
                return result;
            }
            // Reached only for an enum value outside the declared member. The message includes
            // that value through the {0} placeholder.
            throw new System.InvalidOperationException(string.Format("找不到名称为“{0}”的终结点。", endpointConfiguration));
        }
        
        /// <summary>
        /// Maps the configuration value to the built-in HTTP service address. The address-taking
        /// constructors bypass this helper.
        /// </summary>
        private static global::System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.SecurityWebService)) {
                return new global::System.ServiceModel.EndpointAddress("http://polarion-host.example/polarion/ws/services/SecurityWebService");
            }
            // Same failure path as the binding helper, for the same out-of-range enum values.
            throw new System.InvalidOperationException(string.Format("找不到名称为“{0}”的终结点。", endpointConfiguration));
        }
        
        /// <summary>
        /// Forwards to GetBindingForEndpoint with the single enum member. It is used only by the
        /// parameterless constructor.
        /// </summary>
        private static global::System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return SecurityWebServiceClient.GetBindingForEndpoint(EndpointConfiguration.SecurityWebService);
        }
        
        /// <summary>
        /// Forwards to GetEndpointAddress for the single enum member, giving the parameterless
        /// constructor its address.
        /// </summary>
        private static global::System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return SecurityWebServiceClient.GetEndpointAddress(EndpointConfiguration.SecurityWebService);
        }
    }
}
