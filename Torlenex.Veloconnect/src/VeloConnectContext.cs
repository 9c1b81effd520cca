using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Linq;
using Torlenex.Veloconnect.Exceptions;
using Torlenex.Veloconnect.Model.Profile1_1;
using Torlenex.Veloconnect.Model.Transaction1_0;

namespace Torlenex.Veloconnect;

/// <summary>
/// Represents the main entry point for interacting with the API.
/// </summary>
public sealed class VeloConnectContext
{
	/// <summary>
	/// Globally defined message events that fires when a message is being sent to and received from the VeloConnect API. 
	/// </summary>
	public event EventHandler<VeloConnectResultEventArgs> Message;

	/// <summary>
	/// The maximum number of attempts to try and make a request against the API before giving up.
	/// </summary>
	private const int MaxFetchTries = 3;

	/// <summary>
	/// Represents the allowed bindings pre-configured for use.
	/// </summary>
	private readonly ImplementsType[] _constantBindings = new[] { 
		new ImplementsType() { Item = "GetProfile", Binding = BindingType.Url },
		new ImplementsType() { Item = "GetProfile", Binding = BindingType.XmlPost }
	};
	
	/// <summary>
	/// Static constructor that sets up the <see cref="ServicePointManager"/>.
	/// </summary>
	static VeloConnectContext()
	{
		// Only certificates with no policy errors are accepted, and this callback is process-wide
		// through ServicePointManager.
		ServicePointManager.ServerCertificateValidationCallback = (sender, cert, chain, sslError) => {
			return sslError == SslPolicyErrors.None;
		};
		ServicePointManager.SecurityProtocol = SecurityProtocolType.SystemDefault;
	}

	/// <summary>
	/// Returns a new session of an active connection for use with the VeloConnect API. If the  parameter is set, the session
	/// will attempt to find and load runtime bindings from the VeloConnect API (see remarks).
	/// </summary>
	/// <param name="serverUrl">The base URL for the VeloConnect API session.</param>
	/// <param name="buyersId">Identifies the buyer.</param>
	/// <param name="password">The password required to access the API.</param>
	/// <param name="isTest">Set to <code>true</code> to flag the session as a test session. Set to <code>false</code> in production.</param>
	/// <param name="log">Set to <code>true</code> to enable message and diagnostics logging on the newly created session.</param>
	/// <param name="loadBindings">Runtime bindings will be updated on creation.</param>
	/// <returns>A new <see cref="IVeloConnectSession"/> instance.</returns>
	/// <remarks>
	///	It is highly recommended that implementors use an IoC container to manage the construction of the underlying API instance and as such the session.
	///	This is due to the possibility of a Veloconnect configuration to change over time and the fact that this object should be fairly long-lived.
	/// </remarks>
	public IVeloConnectSession Connect(string serverUrl, string buyersId, string password, bool isTest = true, bool log = false, bool loadBindings = false)
	{
		// Bindings are loaded only on request; until then just the constant GetProfile bindings
		// apply.
		VeloConnectSession session = new(serverUrl, buyersId, password, isTest, log, this);
		if (loadBindings) {
			session.LoadBindings();
		}
		return session;
	}

	internal XDocument? QueryGet(BaseSession session, System.Collections.Specialized.NameValueCollection? values, Uri alternativeUri = null)
	{
		if (values == null) {
			throw new ArgumentNullException(nameof(values));
		}
		// Credentials are appended to the caller's collection, so reusing it adds duplicates on
		// every call.
		values.Add(session.GetCredentials());

		var query = values.ToQueryString();
		var uri = alternativeUri ?? session.Uri;

		ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(
			(sender, cert, chain, sslError) => sslError == SslPolicyErrors.None
		);
		// The query string already begins with "?", giving URLs like "server/?RequestName=...".
		var request = HttpWebRequest.CreateHttp($"{uri}/{query}");
		using var result = request.GetResponse();
		if (result.GetResponseStream() == null) {
			return null;
		}

		return XDocument.Load(result.GetResponseStream()!);
	}

	internal XDocument? QueryPost(BaseSession session, XDocument? data, Uri alternativeUri = null)
	{
		if (data == null) {
			throw new ArgumentNullException(nameof(data));
		}

		var uri = alternativeUri ?? session.Uri;

		ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(
			(sender, cert, chain, sslError) => sslError == SslPolicyErrors.None
		);

		// The request event is raised before sending, so listeners see it even when the send then
		// fails.
		OnMessage(new VeloConnectResultEventArgs(data, VeloConnectMessageType.Request));
		var request = HttpWebRequest.CreateHttp($"{uri}");
		request.ContentType = "application/xml";
		request.Method = "POST";
		using (Stream buffer = request.GetRequestStream()) {
			data.Save(buffer);
		}
		using WebResponse response = request.GetResponse();
		if (response.GetResponseStream() != null) {
			return XDocument.Load(response.GetResponseStream()!);
		}
		return null;
	}

	internal T? DispatchRequest<T>(BaseSession session, IBaseOperation operation)
		where T : ResponseType
	{
		// Fails fast when neither the server-reported bindings nor the constant ones list this
		// operation.
		if (session.Bindings.All(x => !Equals(x.Item, operation.Name)) && _constantBindings.All(x => !Equals(x.Item, operation.Name))) {
			throw new VeloConnectNotSupportedException();
		}

		var tries = 0;
		XDocument? response = null;
		IList<Exception> exceptions = new List<Exception>();
		while (tries < MaxFetchTries) {
			try {
				// Bindings are tried in order until one returns a document; per-binding errors are
				// collected, and a success clears them.
				foreach (var binding in session.Bindings.Where(x => Equals(x.Item, operation.Name)).Union(_constantBindings.Where(x => Equals(x.Item, operation.Name)))) {
					try {
						Uri? url = null;
						if (!string.IsNullOrWhiteSpace(binding.Uri)) {
							url = new Uri(binding.Uri);
						}
						response = GenerateRequest<T>(session, operation, binding.Binding, url);
					} catch (Exception ex) {
						exceptions.Add(ex);
					}
					if (response != null) {
						exceptions.Clear();
						break;
					}
				}
			} catch (Exception) {
				// A retry happens only when enumerating the bindings itself throws; failures
				// inside one binding are caught above and not retried.
				tries++;
				continue;
			}
			break;
		}

		// With no response, the collected binding errors take precedence over a generic
		// VeloConnectException.
		if (response is null) {
			if (exceptions.Any()) {
				throw new AggregateException(exceptions);
			}

			throw new VeloConnectException();
		}

		OnMessage(new VeloConnectResultEventArgs(response, VeloConnectMessageType.Response));

		var result = response.FromXml<T>();
		if (result==null) {
			// If the reply is not the expected type, it is reread as a status response so the
			// raised error can carry the server's status.
			var status = response.FromXml<GetStatusResponse>();
			if (status == null) {
				throw new VeloConnectInvalidResponseExeption(response);
			}
			throw new VeloConnectInvalidResponseExeption(status, response);
		}
		// A well-formed reply with a non-OK code is still an error for the caller.
		if (result.ResponseCode != ResponseCodeType.OK) {
			throw new VeloConnectInvalidResponseExeption(result, response);
		}
		return result;
	}

	private XDocument? FixIfNeededXML(XDocument? thisXml)
	{
		XDocument resultXml;
	
		var modifiedXml = new System.Text.StringBuilder(thisXml.ToString());
		// Only search-result replies are rewritten, mapping these element prefixes to vco so
		// deserialization finds them.
		if (modifiedXml.ToString().Contains("SearchResultResponse"))
		{
			modifiedXml.Replace("vcc:Availability", "vco:Availability")
					 .Replace("vcc:AvailableQuantity", "vco:AvailableQuantity")
					 .Replace("vcc:Code", "vco:Code")
					 .Replace("vcc:Availability", "vco:Availability")
					 .Replace("cbc:ExpectedDeliveryDate", "vco:ExpectedDeliveryDate")
					 .Replace("vcc:ExpectedDeliveryDate", "vco:ExpectedDeliveryDate");
			resultXml = XDocument.Parse(modifiedXml.ToString());
		} else
		{
			resultXml = thisXml;
		}

		return resultXml;
	}

	private XDocument? GenerateRequest<T>(BaseSession session, IBaseOperation operation, BindingType binding, Uri alternativeUri = null)
		where T : ResponseType
	{
		XDocument? response = null;
		switch (binding) {
			case BindingType.Url:
			case BindingType.UrlSecured:
				// Url and UrlSecured share the GET path; XmlPost and XmlPostSecured share the POST path; any
				// other binding gives a null response.
				response = FixIfNeededXML(QueryGet(session, operation.GetUrlArgs(), alternativeUri));
				break;
			case BindingType.XmlPost:
			case BindingType.XmlPostSecured:
				response = FixIfNeededXML(QueryPost(session, operation.GetXml(), alternativeUri));
				break;
		}
		return response;
	}

	private void OnMessage(VeloConnectResultEventArgs e)
	{
		Message?.Invoke(this, e);
	}
}
