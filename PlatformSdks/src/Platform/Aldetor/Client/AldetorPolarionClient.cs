using System;
using System.Linq;
using System.Threading.Tasks;
using PlatformSdks.Platform.Polarion.Generated.Builder;
using PlatformSdks.Platform.Polarion.Generated.Planning;
using PlatformSdks.Platform.Polarion.Generated.Project;
using PlatformSdks.Platform.Polarion.Generated.Security;
using PlatformSdks.Platform.Polarion.Generated.Session;
using PlatformSdks.Platform.Polarion.Generated.TestManagement;
using PlatformSdks.Platform.Polarion.Generated.Tracker;
using FluentResults;
using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Xml.Linq;
using System.Net;

namespace PlatformSdks.Platform.Aldetor.Client;

/// <summary>
/// All connection state is static, so every instance shares one server, one session and one cookie
/// jar. Calling CreateAsync again replaces them for every existing instance.
/// </summary>
public class AldetorPolarionClient
{
	#region Static Client Management

	/// <summary>
	/// Stay null until CreateAsync runs; the accessors below dereference ServerUrl and HttpBinding
	/// without checks.
	/// </summary>
	private static string ServerUrl = null;
	private static string Username = null;
	private static string Password = null;
	/// <summary>
	/// Applied to the open, close, send and receive timeouts of the binding.
	/// </summary>
	private static int TimeoutSeconds = 60;
	private static BasicHttpBinding HttpBinding = null;
	/// <summary>
	/// Public and settable, so whatever value is here when a Get*Client method runs is the one
	/// baked into that client.
	/// </summary>
	public static string SessionID = null;
	private static CookieContainer Cookie = null;


	/// <summary>
	/// Private so that instances come only from CreateAsync.
	/// </summary>
	private AldetorPolarionClient()
	{
	}


	/// <summary>
	/// Message inspector to capture SOAP envelopes
	/// </summary>
	public class MessageInspector : IClientMessageInspector
	{
		public XDocument LastResponseEnvelope { get; private set; }
		public object BeforeSendRequest(ref Message request, IClientChannel channel) { return null; }
		public void AfterReceiveReply(ref Message reply, object correlationState)
		{
			// A WCF message can be read only once, so it is buffered and two copies are made. One
			// replaces the reply for normal processing and the other is parsed here.
			var buffer = reply.CreateBufferedCopy(Int32.MaxValue);
			reply = buffer.CreateMessage();
			var copy = buffer.CreateMessage();
			// Overwritten on each reply; it holds only the most recent envelope.
			LastResponseEnvelope = XDocument.Parse(copy.ToString());
		}
	}


	/// <summary>
	/// Behavior to attach the message inspector
	/// </summary>
	public class EndpointBehavior : IEndpointBehavior
	{
		private readonly IClientMessageInspector _inspector;

		public EndpointBehavior(IClientMessageInspector inspector)
		{
			_inspector = inspector;
		}

		public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }

		public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
		{
			clientRuntime.ClientMessageInspectors.Add(_inspector);
		}

		public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }

		public void Validate(ServiceEndpoint endpoint) { }
	}


	/// <summary>
	/// Message inspector to add session ID header to outgoing requests
	/// </summary>
	public class SessionHeaderInspector : IClientMessageInspector
	{
		private readonly string _sessionId;

		public SessionHeaderInspector(string sessionId)
		{
			_sessionId = sessionId;
		}

		public object BeforeSendRequest(ref Message request, IClientChannel channel)
		{
			// The session id travels as a SOAP header in the session namespace, the same element
			// the login reply carries.
			var header = MessageHeader.CreateHeader("sessionID", "http://ws.polarion.com/session", _sessionId);
			request.Headers.Add(header);
			return null;
		}

		public void AfterReceiveReply(ref Message reply, object correlationState) { }
	}


	/// <summary>
	/// Behavior to attach the session header inspector
	/// </summary>
	public class SessionHeaderBehavior : IEndpointBehavior
	{
		private readonly string _sessionId;

		public SessionHeaderBehavior(string sessionId)
		{
			_sessionId = sessionId;
		}

		public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }

		public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
		{
			// A new inspector per client captures the session id as it was when the behavior was
			// built.
			clientRuntime.ClientMessageInspectors.Add(new SessionHeaderInspector(_sessionId));
		}

		public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }

		public void Validate(ServiceEndpoint endpoint) { }
	}

	/// <summary>
	/// Behavior to attach a cookie container to the client proxy
	/// </summary>
	public class CookieContainerBehavior : IEndpointBehavior
	{
		private readonly CookieContainer _cookieContainer;

		public CookieContainerBehavior(CookieContainer cookieContainer)
		{
			_cookieContainer = cookieContainer;
		}

		public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
		{
			// Passing the container as a binding parameter lets the channel send cookies captured
			// at login.
			bindingParameters.Add(_cookieContainer);
		}

		public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime) { }

		public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }

		public void Validate(ServiceEndpoint endpoint) { }
	}


	/// <summary>
	/// Static factory method to create a Polarion client with authentication
	/// </summary>
	public static async Task<Result<AldetorPolarionClient>> CreateAsync(string _serverUrl, string _username, string _password)
	{
		// Set static authentication data
		ServerUrl = _serverUrl;
		Username = _username;
		Password = _password;

		// Create HTTP binding
		HttpBinding = new BasicHttpBinding();
		// Transport security only for https; any other scheme leaves the default mode, with no
		// security.
		if (ServerUrl.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
		{
			HttpBinding.Security.Mode = BasicHttpSecurityMode.Transport;
		}
		// Roughly 1 GB, so large query results are not rejected by the default 64 KB limit.
		HttpBinding.MaxReceivedMessageSize = 1000000000;
		HttpBinding.OpenTimeout = TimeSpan.FromSeconds(TimeoutSeconds);
		HttpBinding.CloseTimeout = TimeSpan.FromSeconds(TimeoutSeconds);
		HttpBinding.SendTimeout = TimeSpan.FromSeconds(TimeoutSeconds);
		HttpBinding.ReceiveTimeout = TimeSpan.FromSeconds(TimeoutSeconds);
		// Needed so the channel keeps a cookie container that can be read after login.
		HttpBinding.AllowCookies = true;

		// Create session service client to authenticate
		var endpointAddress = new EndpointAddress(ServerUrl.TrimEnd('/') + "/polarion/ws/services/SessionWebService");
		// This client carries no session header because no session exists yet.
		var sessionClient = new SessionWebServiceClient(HttpBinding, endpointAddress);

		// Add message inspector to capture SOAP envelopes
		var messageInspector = new MessageInspector();
		var endpointBehavior = new EndpointBehavior(messageInspector);
		sessionClient.Endpoint.EndpointBehaviors.Add(endpointBehavior);

		try
		{
			// logIn returns no session id in its result; the id comes back in a SOAP response
			// header, which the inspector captures.
			var loginResult = await sessionClient.logInAsync(Username, Password);

			if (loginResult == null)
			{
				return Result.Fail<AldetorPolarionClient>("Login failed - invalid credentials");
			}

			// Parse the session ID from the SOAP response envelope
			var xmlDoc = messageInspector.LastResponseEnvelope;
			// Takes the first sessionID element anywhere in the envelope. A null envelope is
			// treated the same as a missing element.
			var sessionIdElement = xmlDoc?.Descendants(XName.Get("sessionID", "http://ws.polarion.com/session")).FirstOrDefault();

			if (sessionIdElement == null)
			{
				return Result.Fail<AldetorPolarionClient>("Failed to get session ID from response");
			}

			// Assigned only after the header is found, so a failed login leaves any earlier
			// session id in place.
			SessionID = sessionIdElement.Value;

			// Get the cookie container from the session client channel
			Cookie = sessionClient.InnerChannel.GetProperty<IHttpCookieContainerManager>()?.CookieContainer;

			// Return new instance of client
			return new AldetorPolarionClient();
		}
		catch (Exception ex)
		{
			// Network and SOAP faults become a failed result rather than an exception.
			return Result.Fail<AldetorPolarionClient>($"Failed to initialize Polarion client: {ex.Message}");
		}
	}


	/// <summary>
	/// Get username for the current session
	/// </summary>
	public string GetUsername()
	{
		return Username;
	}

	/// <summary>
	/// Get server URL for the current session
	/// </summary>
	public string GetServerUrl()
	{
		return ServerUrl;
	}
	#endregion

	#region Service Client Accessors
	/// <summary>
	/// Get a Builder Web Service client
	/// </summary>
	public BuilderWebServiceClient GetBuilderClient()
	{
		// Each accessor builds a new client on the shared binding with the session header and,
		// when present, the login cookies. The same pattern repeats for every service below.
		var endpointAddress = new EndpointAddress(ServerUrl.TrimEnd('/') + "/polarion/ws/services/BuilderWebService");
		var client = new BuilderWebServiceClient(HttpBinding, endpointAddress);

		// Add session header behavior to inject session ID in outgoing requests
		var sessionBehavior = new SessionHeaderBehavior(SessionID);
		client.Endpoint.EndpointBehaviors.Add(sessionBehavior);

		// Add cookie container behavior
		if (Cookie != null)
		{
			var cookieBehavior = new CookieContainerBehavior(Cookie);
			client.Endpoint.EndpointBehaviors.Add(cookieBehavior);
		}

		return client;
	}

	/// <summary>
	/// Get a Planning Web Service client
	/// </summary>
	public PlanningWebServiceClient GetPlanningClient()
	{
		var endpointAddress = new EndpointAddress(ServerUrl.TrimEnd('/') + "/polarion/ws/services/PlanningWebService");
		var client = new PlanningWebServiceClient(HttpBinding, endpointAddress);

		// Add session header behavior to inject session ID in outgoing requests
		var sessionBehavior = new SessionHeaderBehavior(SessionID);
		client.Endpoint.EndpointBehaviors.Add(sessionBehavior);

		// Add cookie container behavior
		if (Cookie != null)
		{
			var cookieBehavior = new CookieContainerBehavior(Cookie);
			client.Endpoint.EndpointBehaviors.Add(cookieBehavior);
		}

		return client;
	}

	/// <summary>
	/// Get a Project Web Service client
	/// </summary>
	public ProjectWebServiceClient GetProjectClient()
	{
		var endpointAddress = new EndpointAddress(ServerUrl.TrimEnd('/') + "/polarion/ws/services/ProjectWebService");
		var client = new ProjectWebServiceClient(HttpBinding, endpointAddress);

		// Add session header behavior to inject session ID in outgoing requests
		var sessionBehavior = new SessionHeaderBehavior(SessionID);
		client.Endpoint.EndpointBehaviors.Add(sessionBehavior);

		// Add cookie container behavior
		if (Cookie != null)
		{
			var cookieBehavior = new CookieContainerBehavior(Cookie);
			client.Endpoint.EndpointBehaviors.Add(cookieBehavior);
		}

		return client;
	}

	/// <summary>
	/// Get a Security Web Service client
	/// </summary>
	public SecurityWebServiceClient GetSecurityClient()
	{
		var endpointAddress = new EndpointAddress(ServerUrl.TrimEnd('/') + "/polarion/ws/services/SecurityWebService");
		var client = new SecurityWebServiceClient(HttpBinding, endpointAddress);

		// Add session header behavior to inject session ID in outgoing requests
		var sessionBehavior = new SessionHeaderBehavior(SessionID);
		client.Endpoint.EndpointBehaviors.Add(sessionBehavior);

		// Add cookie container behavior
		if (Cookie != null)
		{
			var cookieBehavior = new CookieContainerBehavior(Cookie);
			client.Endpoint.EndpointBehaviors.Add(cookieBehavior);
		}

		return client;
	}

	/// <summary>
	/// Get a Session Web Service client
	/// </summary>
	public SessionWebServiceClient GetSessionClient()
	{
		// This client sends the current session header, unlike the one used to log in.
		var endpointAddress = new EndpointAddress(ServerUrl.TrimEnd('/') + "/polarion/ws/services/SessionWebService");
		var client = new SessionWebServiceClient(HttpBinding, endpointAddress);

		// Add session header behavior to inject session ID in outgoing requests
		var sessionBehavior = new SessionHeaderBehavior(SessionID);
		client.Endpoint.EndpointBehaviors.Add(sessionBehavior);

		// Add cookie container behavior
		if (Cookie != null)
		{
			var cookieBehavior = new CookieContainerBehavior(Cookie);
			client.Endpoint.EndpointBehaviors.Add(cookieBehavior);
		}

		return client;
	}

	/// <summary>
	/// Get a Test Management Web Service client
	/// </summary>
	public TestManagementWebServiceClient GetTestManagementClient()
	{
		var endpointAddress = new EndpointAddress(ServerUrl.TrimEnd('/') + "/polarion/ws/services/TestManagementWebService");
		var client = new TestManagementWebServiceClient(HttpBinding, endpointAddress);

		// Add session header behavior to inject session ID in outgoing requests
		var sessionBehavior = new SessionHeaderBehavior(SessionID);
		client.Endpoint.EndpointBehaviors.Add(sessionBehavior);

		// Add cookie container behavior
		if (Cookie != null)
		{
			var cookieBehavior = new CookieContainerBehavior(Cookie);
			client.Endpoint.EndpointBehaviors.Add(cookieBehavior);
		}

		return client;
	}

	/// <summary>
	/// Get a Tracker Web Service client
	/// </summary>
	public TrackerWebServiceClient GetTrackerClient()
	{
		var endpointAddress = new EndpointAddress(ServerUrl.TrimEnd('/') + "/polarion/ws/services/TrackerWebService");
		var client = new TrackerWebServiceClient(HttpBinding, endpointAddress);

		// Add session header behavior to inject session ID in outgoing requests
		var sessionBehavior = new SessionHeaderBehavior(SessionID);
		client.Endpoint.EndpointBehaviors.Add(sessionBehavior);

		// Add cookie container behavior
		if (Cookie != null)
		{
			var cookieBehavior = new CookieContainerBehavior(Cookie);
			client.Endpoint.EndpointBehaviors.Add(cookieBehavior);
		}

		return client;
	}
	#endregion
}
