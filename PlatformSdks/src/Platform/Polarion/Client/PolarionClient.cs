/*
 * Logs in to a Polarion server over SOAP and hands out per-service WCF clients that reuse that
 * login. CreateAsync stores the server URL and credentials in static fields and builds one shared
 * BasicHttpBinding. It then calls logIn through a message inspector that keeps the raw reply, and
 * takes the session ID from that reply's SOAP header, along with the channel's cookie container.
 * Each Get...Client method builds a fresh client on that binding and attaches behaviors that add
 * the session header and the cookies to every request. All state is static, so CreateAsync must
 * succeed before any Get...Client call, and a later CreateAsync changes what every existing
 * instance sees.
 */
using System;
using System.Net;
using System.Xml.Linq;
using System.Linq;
using System.Threading.Tasks;
using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using FluentResults;
using PlatformSdks.Platform.Polarion.Generated.Builder;
using PlatformSdks.Platform.Polarion.Generated.Security;
using PlatformSdks.Platform.Polarion.Generated.Session;
using PlatformSdks.Platform.Polarion.Generated.Tracker;
using PlatformSdks.Platform.Polarion.Generated.Project;
using PlatformSdks.Platform.Polarion.Generated.Planning;
using PlatformSdks.Platform.Polarion.Generated.TestManagement;

namespace PlatformSdks.Platform.Polarion.Client
{
    public class PolarionClient
    {
        /// <summary>
        /// Static, so shared by every PolarionClient; set by CreateAsync and read by GetServerUrl
        /// and every Get...Client method to build endpoint URLs.
        /// </summary>
        private static string ServerUrl = null!;
        private static string Username = null!;
        private static string Password = null!;
        /// <summary>
        /// Applied to the binding's open, close, send and receive timeouts, and read only when
        /// CreateAsync builds the binding.
        /// </summary>
        private static int TimeoutSeconds = 60;

        /// <summary>
        /// Built once per CreateAsync and passed to every service client, so all of them share its
        /// security mode, size limit and timeouts.
        /// </summary>
        private static BasicHttpBinding HttpBinding = null!;
        /// <summary>
        /// Holds the sessionID header value from the last successful login; each Get...Client call
        /// copies the value current at that moment into a SessionHeaderBehavior.
        /// </summary>
        public static string? SessionID = null;

        /// <summary>
        /// Cookie store of the login channel, or null when the channel exposes none; when set, it
        /// is handed to each later client so the login's cookies go with their requests.
        /// </summary>
        private static CookieContainer? Cookie = null;

        /// <summary>
        /// Captures the raw SOAP reply so callers can read headers that the generated proxy does
        /// not return, such as the session ID after logIn.
        /// </summary>
        public class MessageInspector : IClientMessageInspector
        {
            public XDocument? LastResponseEnvelope { get; private set; }

            /// <summary>
            /// Leaves outgoing messages untouched and passes no correlation state to
            /// AfterReceiveReply.
            /// </summary>
            public object? BeforeSendRequest(ref Message request, IClientChannel channel)
            {
                return null;
            }

            public void AfterReceiveReply(ref Message reply, object? correlationState)
            {
                // A WCF Message can be read only once, so the reply is buffered first: one copy
                // replaces reply for the proxy to deserialize, and a second copy is turned into
                // text and parsed here.
                var buffer = reply.CreateBufferedCopy(int.MaxValue);
                reply = buffer.CreateMessage();

                var replyMessage = buffer.CreateMessage();
                // Overwritten on every reply, so it reflects only the latest call made through the
                // endpoint this inspector is attached to.
                LastResponseEnvelope = XDocument.Parse(replyMessage.ToString());
            }
        }

        /// <summary>
        /// Attaches a given inspector to a client endpoint; the dispatch, binding and validation
        /// hooks do nothing because only the client side is used.
        /// </summary>
        public class EndpointBehavior : IEndpointBehavior
        {
            private readonly IClientMessageInspector _inspector;
            public EndpointBehavior(IClientMessageInspector inspector) => _inspector = inspector;
            public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }
            public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
            {
                clientRuntime.ClientMessageInspectors.Add(_inspector);
            }
            public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }
            public void Validate(ServiceEndpoint endpoint) { }
        }

        /// <summary>
        /// Adds the session ID as a SOAP header named sessionID to every outgoing request of the
        /// endpoint, in the same namespace CreateAsync reads it from.
        /// </summary>
        public class SessionHeaderInspector : IClientMessageInspector
        {
            private readonly string _sessionId;
            public SessionHeaderInspector(string sessionId) => _sessionId = sessionId;

            public object? BeforeSendRequest(ref Message request, IClientChannel channel)
            {
                var header = MessageHeader.CreateHeader("sessionID", "http://ws.polarion.com/session", _sessionId);
                request.Headers.Add(header);
                return null;
            }

            public void AfterReceiveReply(ref Message reply, object? correlationState) { }
        }

        public class SessionHeaderBehavior : IEndpointBehavior
        {
            private readonly string _sessionId;
            /// <summary>
            /// The ID is fixed here, so a client built before a new login keeps sending the old ID.
            /// </summary>
            public SessionHeaderBehavior(string sessionId) => _sessionId = sessionId;
            public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }
            public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
            {
                // A new inspector for each endpoint, each holding this behavior's ID.
                clientRuntime.ClientMessageInspectors.Add(new SessionHeaderInspector(_sessionId));
            }
            public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }
            public void Validate(ServiceEndpoint endpoint) { }
        }

        /// <summary>
        /// Puts the cookie container into the binding parameters when the endpoint's channel is
        /// built; it adds no inspectors.
        /// </summary>
        public class CookieContainerBehavior : IEndpointBehavior
        {
            private readonly CookieContainer _cookieContainer;
            public CookieContainerBehavior(CookieContainer cookieContainer) => _cookieContainer = cookieContainer;
            public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
            {
                bindingParameters.Add(_cookieContainer);
            }
            public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime) { }
            public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }
            public void Validate(ServiceEndpoint endpoint) { }
        }

        /// <summary>
        /// Private so that instances come only from CreateAsync, after the static state has been
        /// set.
        /// </summary>
        private PolarionClient()
        {
        }

        /// <summary>
        /// Returns the user name from the most recent CreateAsync call, whichever instance it is
        /// called on.
        /// </summary>
        public string GetUsername()
        {
            return Username;
        }

        public string GetServerUrl()
        {
            return ServerUrl;
        }

        /// <summary>
        /// Returns a failed Result instead of throwing in three cases: a null login reply, a reply
        /// with no sessionID header, and any exception raised while building the binding or calling
        /// the server.
        /// </summary>
        public static async Task<Result<PolarionClient>> CreateAsync(string _serverUrl, string _username, string _password)
        {
            try
            {
                // The static fields are written before the login is tried, so a failed call still
                // leaves the new URL and credentials in place for all instances.
                ServerUrl = _serverUrl;
                Username = _username;
                Password = _password;
                
                
                HttpBinding = new BasicHttpBinding();
                if (ServerUrl.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
                {
                    HttpBinding.Security.Mode = BasicHttpSecurityMode.Transport;
                }
                // About 1 GB, far above the binding's default of 65,536 bytes, so large replies
                // are not rejected for size.
                HttpBinding.MaxReceivedMessageSize = 1000000000;
                HttpBinding.OpenTimeout = TimeSpan.FromSeconds(TimeoutSeconds);
                HttpBinding.CloseTimeout = TimeSpan.FromSeconds(TimeoutSeconds);
                HttpBinding.SendTimeout = TimeSpan.FromSeconds(TimeoutSeconds);
                HttpBinding.ReceiveTimeout = TimeSpan.FromSeconds(TimeoutSeconds);
                // Lets the channel keep cookies the server sets at login, which makes the cookie
                // container read further down available.
                HttpBinding.AllowCookies = true;

                var endpoint = new EndpointAddress(ServerUrl.TrimEnd('/') + "/polarion/ws/services/SessionWebService");
                var sessionClient = new SessionWebServiceClient(HttpBinding, endpoint);
                // The inspector must be on the endpoint before logInAsync runs, since the session
                // ID is taken from the raw reply it records.
                var inspector = new MessageInspector();
                var behavior = new EndpointBehavior(inspector);
                sessionClient.Endpoint.EndpointBehaviors.Add(behavior);

                var result = await sessionClient.logInAsync(Username, Password);
            
                if (result == null)
                {
                    return Result.Fail<PolarionClient>("Login failed - invalid credentials");
                }

                var envelope = inspector.LastResponseEnvelope;
                // The generated logIn result does not carry the session ID, so the whole envelope
                // is searched for the first sessionID element in the session namespace.
                var sessionElement = envelope?.Descendants(XName.Get("sessionID", "http://ws.polarion.com/session")).FirstOrDefault();
                
                if (sessionElement == null)
                {
                    return Result.Fail<PolarionClient>("Failed to get session ID from response");
                }

                SessionID = sessionElement.Value;

                // Reads the cookie store the login channel filled; if the channel or its cookie
                // manager is missing, Cookie becomes null and later clients are built without
                // cookies.
                var channel = sessionClient.InnerChannel as IChannel;
                Cookie = channel?.GetProperty<IHttpCookieContainerManager>()?.CookieContainer;
                return Result.Ok(new PolarionClient());
            }
            catch (Exception e)
            {
                return Result.Fail<PolarionClient>($"Failed to initialize Polarion client: {e.Message}");
            }
        }

        // Client creation methods
        public BuilderWebServiceClient GetBuilderClient()
        {
            // Each call builds a new client with its own endpoint behaviors on the shared binding;
            // SessionID! assumes CreateAsync has succeeded, and the caller owns the returned
            // client.
            var endpoint = new EndpointAddress(ServerUrl.TrimEnd('/') + "/polarion/ws/services/BuilderWebService");
            var builderClient = new BuilderWebServiceClient(HttpBinding, endpoint);
            
            var sessionBehavior = new SessionHeaderBehavior(SessionID!);
            builderClient.Endpoint.EndpointBehaviors.Add(sessionBehavior);
            
            if (Cookie != null)
            {
                var cookieBehavior = new CookieContainerBehavior(Cookie);
                builderClient.Endpoint.EndpointBehaviors.Add(cookieBehavior);
            }
            
            return builderClient;
        }

        /// <summary>
        /// Same pattern as the other getters, for the planning service: a new client, the session
        /// header, and cookies when a container was captured.
        /// </summary>
        public PlanningWebServiceClient GetPlanningClient()
        {
            var endpoint = new EndpointAddress(ServerUrl.TrimEnd('/') + "/polarion/ws/services/PlanningWebService");
            var trackerClient = new PlanningWebServiceClient(HttpBinding, endpoint);
            
            var sessionBehavior = new SessionHeaderBehavior(SessionID!);
            trackerClient.Endpoint.EndpointBehaviors.Add(sessionBehavior);
            
            if (Cookie != null)
            {
                var cookieBehavior = new CookieContainerBehavior(Cookie);
                trackerClient.Endpoint.EndpointBehaviors.Add(cookieBehavior);
            }
            
            return trackerClient;
        }

        /// <summary>
        /// Builds a project service client the same way; the ID in its header is the one current at
        /// this call.
        /// </summary>
        public ProjectWebServiceClient GetProjectClient()
        {
            var endpoint = new EndpointAddress(ServerUrl.TrimEnd('/') + "/polarion/ws/services/ProjectWebService");
            var trackerClient = new ProjectWebServiceClient(HttpBinding, endpoint);
            
            var sessionBehavior = new SessionHeaderBehavior(SessionID!);
            trackerClient.Endpoint.EndpointBehaviors.Add(sessionBehavior);
            
            if (Cookie != null)
            {
                var cookieBehavior = new CookieContainerBehavior(Cookie);
                trackerClient.Endpoint.EndpointBehaviors.Add(cookieBehavior);
            }
            
            return trackerClient;
        }

        /// <summary>
        /// Security service client, set up like the others.
        /// </summary>
        public SecurityWebServiceClient GetSecurityClient()
        {
            var endpoint = new EndpointAddress(ServerUrl.TrimEnd('/') + "/polarion/ws/services/SecurityWebService");
            var securityClient = new SecurityWebServiceClient(HttpBinding, endpoint);
            
            var sessionBehavior = new SessionHeaderBehavior(SessionID!);
            securityClient.Endpoint.EndpointBehaviors.Add(sessionBehavior);
            
            if (Cookie != null)
            {
                var cookieBehavior = new CookieContainerBehavior(Cookie);
                securityClient.Endpoint.EndpointBehaviors.Add(cookieBehavior);
            }
            
            return securityClient;
        }

        /// <summary>
        /// A session service client that carries the current session header, unlike the one
        /// CreateAsync builds for logIn, which sends no header.
        /// </summary>
        public SessionWebServiceClient GetSessionClient()
        {
            var endpoint = new EndpointAddress(ServerUrl.TrimEnd('/') + "/polarion/ws/services/SessionWebService");
            var sessionClient = new SessionWebServiceClient(HttpBinding, endpoint);
            
            var sessionBehavior = new SessionHeaderBehavior(SessionID!);
            sessionClient.Endpoint.EndpointBehaviors.Add(sessionBehavior);
            
            if (Cookie != null)
            {
                var cookieBehavior = new CookieContainerBehavior(Cookie);
                sessionClient.Endpoint.EndpointBehaviors.Add(cookieBehavior);
            }
            
            return sessionClient;
        }

        /// <summary>
        /// Test management service client with the session header and, when available, the login
        /// cookies.
        /// </summary>
        public TestManagementWebServiceClient GetTestManagementClient()
        {
            var endpoint = new EndpointAddress(ServerUrl.TrimEnd('/') + "/polarion/ws/services/TestManagementWebService");
            var testManagementClient = new TestManagementWebServiceClient(HttpBinding, endpoint);
            
            var sessionBehavior = new SessionHeaderBehavior(SessionID!);
            testManagementClient.Endpoint.EndpointBehaviors.Add(sessionBehavior);
            
            if (Cookie != null)
            {
                var cookieBehavior = new CookieContainerBehavior(Cookie);
                testManagementClient.Endpoint.EndpointBehaviors.Add(cookieBehavior);
            }
            
            return testManagementClient;
        }

        /// <summary>
        /// Tracker service client, built like the others on the shared binding.
        /// </summary>
        public TrackerWebServiceClient GetTrackerClient()
        {
            var endpoint = new EndpointAddress(ServerUrl.TrimEnd('/') + "/polarion/ws/services/TrackerWebService");
            var trackerClient = new TrackerWebServiceClient(HttpBinding, endpoint);
            
            var sessionBehavior = new SessionHeaderBehavior(SessionID!);
            trackerClient.Endpoint.EndpointBehaviors.Add(sessionBehavior);
            
            if (Cookie != null)
            {
                var cookieBehavior = new CookieContainerBehavior(Cookie);
                trackerClient.Endpoint.EndpointBehaviors.Add(cookieBehavior);
            }
            
            return trackerClient;
        }
    }
}
