/*
 * Opens WCF REST channels for contract T to one licence server. The constructor sets security and
 * credentials once on a single WebChannelFactory, and every channel handed out by Instance shares
 * that factory. The wrapper owns the factory and shuts it down in Dispose.
 */
using System;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Web;
using Catel;

namespace Torlenex.Licensing.Core
{
	/// <summary>
	/// REST channel to the licence server for the contract T. Each Instance is a fresh channel
	/// that is closed (or aborted after a fault) when its token is disposed.
	/// </summary>
	internal sealed class ServiceClientWrapper<T> : IDisposable
		where T : class
	{
		private readonly WebChannelFactory<T> _factory;

		public ServiceClientWrapper(Uri server)
			: this(server, null)
		{
		}

		public ServiceClientWrapper(Uri server, NetworkCredential credential)
		{
			if (server == null)
				throw new Exceptions.NoLicenseServerFoundException("Kein License Server Aktiv");

			var binding = new WebHttpBinding();
			// https uses transport security. Plain http with credentials uses
			// TransportCredentialOnly so the Basic credentials can still be sent. Plain http
			// without credentials keeps the binding's default.
			if (server.Scheme == Uri.UriSchemeHttps)
				binding.Security.Mode = WebHttpSecurityMode.Transport;
			else if (credential != null)
				binding.Security.Mode = WebHttpSecurityMode.TransportCredentialOnly;

			if (credential != null)
				binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;

			_factory = new WebChannelFactory<T>(binding, server);
			if (credential != null)
			{
				_factory.Credentials.UserName.UserName = credential.UserName;
				_factory.Credentials.UserName.Password = credential.Password;
			}
		}

		public IDisposableToken<T> Instance => new DisposableToken<T>(_factory.CreateChannel(), null, token =>
		{
			var channel = (ICommunicationObject) token.Instance;
			if (channel.State == CommunicationState.Faulted)
				channel.Abort();
			else
				channel.Close();
		});

		public void Dispose()
		{
			// A faulted factory is aborted, because closing a faulted communication object throws.
			if (_factory.State == CommunicationState.Faulted)
				_factory.Abort();
			else
				((IDisposable) _factory).Dispose();
		}
	}
}
