/*
 * Exposes the session operations of a SOAP service through a WCF ClientBase channel. Each
 * operation comes in two forms: an explicit interface member that forwards a ready-built request
 * object to the channel, and a public overload that builds that request from plain arguments and
 * calls the interface member through a cast. Constructors take the binding and address either from
 * the single EndpointConfiguration value, through the static helpers at the end, or from values
 * the caller supplies. The client keeps no session state of its own and enforces no order among
 * login, transaction and logout calls; cookies returned by the server are kept by the binding and
 * resent.
 */
namespace PlatformSdks.Platform.Polarion.Generated.Session {
    using System.Threading.Tasks;
    using System.ServiceModel;
    using PlatformSdks.Platform.Polarion.Generated.Session;


    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    public partial class SessionWebServiceClient : System.ServiceModel.ClientBase<SessionWebService>, SessionWebService {

        /// <summary>
        /// Has one member, so GetBindingForEndpoint and GetEndpointAddress accept only that value
        /// and throw for any other cast integer.
        /// </summary>
        public enum EndpointConfiguration {

            SessionWebService,
        }

        /// <summary>
        /// Uses the built-in binding and address for the single endpoint and names the endpoint
        /// after the enum member, "SessionWebService".
        /// </summary>
        public SessionWebServiceClient() : 
                base(SessionWebServiceClient.GetDefaultBinding(), SessionWebServiceClient.GetDefaultEndpointAddress()) {
            this.Endpoint.Name = EndpointConfiguration.SessionWebService.ToString();
        }

        public SessionWebServiceClient(EndpointConfiguration endpointConfiguration) : 
                base(SessionWebServiceClient.GetBindingForEndpoint(endpointConfiguration), SessionWebServiceClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }

        /// <summary>
        /// Keeps the binding chosen by the enum but replaces the built-in address with
        /// remoteAddress, so the client can be pointed at a different server.
        /// </summary>
        public SessionWebServiceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(SessionWebServiceClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }

        public SessionWebServiceClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(SessionWebServiceClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }

        /// <summary>
        /// Uses both arguments as given; unlike the other constructors it does not set
        /// Endpoint.Name.
        /// </summary>
        public SessionWebServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        /// <summary>
        /// Explicit interface members cannot be called through the class type, so the public
        /// overloads below reach them through a cast to SessionWebService.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<beginTransactionResponse> SessionWebService.beginTransactionAsync(beginTransactionRequest request) {
            return base.Channel.beginTransactionAsync(request);
        }

        /// <summary>
        /// Builds an empty request, because the operation takes no arguments, and sends it through
        /// the interface member.
        /// </summary>
        public System.Threading.Tasks.Task<beginTransactionResponse> beginTransactionAsync() {
            beginTransactionRequest inValue = new beginTransactionRequest();
            return ((SessionWebService)(this)).beginTransactionAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<endSessionResponse> SessionWebService.endSessionAsync(endSessionRequest request) {
            return base.Channel.endSessionAsync(request);
        }
        
        public System.Threading.Tasks.Task<endSessionResponse> endSessionAsync() {
            endSessionRequest inValue = new endSessionRequest();
            return ((SessionWebService)(this)).endSessionAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<endTransactionResponse> SessionWebService.endTransactionAsync(endTransactionRequest request) {
            return base.Channel.endTransactionAsync(request);
        }
        
        /// <summary>
        /// rollback is copied unchanged into the request; the client gives no meaning of its own to
        /// true or false.
        /// </summary>
        public System.Threading.Tasks.Task<endTransactionResponse> endTransactionAsync(bool rollback) {
            endTransactionRequest inValue = new endTransactionRequest();
            inValue.rollback = rollback;
            return ((SessionWebService)(this)).endTransactionAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<hasSubjectResponse> SessionWebService.hasSubjectAsync(hasSubjectRequest request) {
            return base.Channel.hasSubjectAsync(request);
        }
        
        public System.Threading.Tasks.Task<hasSubjectResponse> hasSubjectAsync() {
            hasSubjectRequest inValue = new hasSubjectRequest();
            return ((SessionWebService)(this)).hasSubjectAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<logInResponse> SessionWebService.logInAsync(logInRequest request) {
            return base.Channel.logInAsync(request);
        }
        
        /// <summary>
        /// Both credentials go into the request body as given; nothing here checks for null or
        /// empty values.
        /// </summary>
        public System.Threading.Tasks.Task<logInResponse> logInAsync(string userName, string password) {
            logInRequest inValue = new logInRequest();
            inValue.userName = userName;
            inValue.password = password;
            return ((SessionWebService)(this)).logInAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<logInWithTokenResponse> SessionWebService.logInWithTokenAsync(logInWithTokenRequest request) {
            return base.Channel.logInWithTokenAsync(request);
        }
        
        public System.Threading.Tasks.Task<logInWithTokenResponse> logInWithTokenAsync(string mechanism, string username, string token) {
            logInWithTokenRequest inValue = new logInWithTokenRequest();
            inValue.mechanism = mechanism;
            inValue.username = username;
            inValue.token = token;
            return ((SessionWebService)(this)).logInWithTokenAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<transactionExistsResponse> SessionWebService.transactionExistsAsync(transactionExistsRequest request) {
            return base.Channel.transactionExistsAsync(request);
        }
        
        public System.Threading.Tasks.Task<transactionExistsResponse> transactionExistsAsync() {
            transactionExistsRequest inValue = new transactionExistsRequest();
            return ((SessionWebService)(this)).transactionExistsAsync(inValue);
        }

        /// <summary>
        /// Turns the Begin/End pair of ICommunicationObject into a Task with
        /// Task.Factory.FromAsync; the cast is needed to reach those interface methods.
        /// </summary>
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }

        /// <summary>
        /// Closes the same way, wrapping BeginClose and EndClose in a Task that completes when
        /// closing finishes.
        /// </summary>
        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        /// <summary>
        /// Returns a new binding on each call, so client instances never share a binding object.
        /// </summary>
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.SessionWebService)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                // In buffered transfer mode, the default here, MaxBufferSize must equal
                // MaxReceivedMessageSize, so both are raised together to int.MaxValue to lift the
                // default 65536-byte limit on replies.
                result.MaxBufferSize = int.MaxValue;
                // Raises reader limits such as string length, array length and nesting depth to
                // their maximums, so large XML replies are not rejected while they are parsed.
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = int.MaxValue;
                // With AllowCookies, cookies set by a response are resent on later calls through
                // this client, so state that a cookie holds after logInAsync carries over to the
                // operations that follow.
                result.AllowCookies = true;
                return result;
            }
            // Reached only for a value outside the enum; for example (EndpointConfiguration)1 is
            // formatted into the exception message as "1".
            throw new System.InvalidOperationException(string.Format("找不到名称为“{0}”的终结点。", endpointConfiguration));
        }
        
        /// <summary>
        /// Maps the single enum value to the fixed service address and throws the same exception
        /// for any other value.
        /// </summary>
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.SessionWebService)) {
                return new System.ServiceModel.EndpointAddress("http://server.example/polarion/ws/services/SessionWebService");
            }
            throw new System.InvalidOperationException(string.Format("找不到名称为“{0}”的终结点。", endpointConfiguration));
        }
        
        /// <summary>
        /// Both default helpers resolve through the one enum value, so the parameterless
        /// constructor matches SessionWebServiceClient(EndpointConfiguration.SessionWebService).
        /// </summary>
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return SessionWebServiceClient.GetBindingForEndpoint(EndpointConfiguration.SessionWebService);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return SessionWebServiceClient.GetEndpointAddress(EndpointConfiguration.SessionWebService);
        }
    }
}
