using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Torlenex.Veloconnect.Model.Profile1_1;
using Torlenex.Veloconnect.Model.Transaction1_0;

namespace Torlenex.Veloconnect
{
	/// <summary>
	/// Base and internal implementation of the <see cref="IVeloConnectSession"/> interface.
	/// </summary>
	internal abstract class BaseSession : IDisposable
	{
		/// <summary>
		/// Logging enablement.
		/// </summary>
		private readonly bool _log;

		/// <summary>
		/// Initialize a new instance of the <see cref="BaseSession"/> class.
		/// </summary>
		/// <param name="uri">The remote endpoint and URI.</param>
		/// <param name="buyersId">The Identifier that should be passed in queries and operations.</param>
		/// <param name="password">The password that should be passed in queries and operations.</param>
		/// <param name="isTest">Set to <code>true</code> to enable test mode on operations that support it.</param>
		/// <param name="log">Set to <code>true</code> to enable logging of all requests and responses.</param>
		/// <param name="ctx">The <see cref="VeloConnectContext"/> related to the current session.</param>
		protected BaseSession(Uri uri, string buyersId, string password, bool isTest, bool log, VeloConnectContext ctx)
		{
			// Uri, credentials and test flag are fixed for the session's lifetime; a change of
			// server or buyer needs a new session.
			Uri = uri;
			BuyersId = buyersId;
			Password = password;
			IsTest = isTest;
			_log = log;
			Context = ctx;
		}

		/// <summary>
		/// The remote endpoint and URI.
		/// </summary>
		internal Uri Uri { get; }

		/// <summary>
		/// The context composed of context, methods and arguments for accessing the API.
		/// </summary>
		internal VeloConnectContext Context { get; }

		/// <summary>
		/// The buyer identifier.
		/// </summary>
		protected string BuyersId { get; }

		/// <summary>
		/// The password to validate against the remote API.
		/// </summary>
		protected string Password { get; }

		/// <summary>
		/// Instructs the API on whether or not to treat the given operation as a test operation.
		/// </summary>
		protected bool IsTest { get; }

		/// <summary>
		/// Router implementations to offer bindings with.
		/// </summary>
		public abstract IEnumerable<ImplementsType> Bindings { get; }

		/// <summary>
		/// Returns the base credential collection for all outbound requests.
		/// </summary>
		internal abstract NameValueCollection GetCredentials();

		/// <summary>
		/// Disposes the current <see cref="BaseSession"/> instance.
		/// </summary>
		public void Dispose()
		{
		}

		/// <summary>
		/// Common method for updating a given <see cref="IRequest"/> with the relevant context.
		/// </summary>
		/// <param name="request">The <see cref="IRequest"/> to update.</param>
		public void AddInformation(IRequest request)
		{
			// Every request built through this method carries the same test flag and credentials,
			// so an operation must call it before serializing its request object.
			request.IsTest = IsTest;
			request.BuyersId = BuyersId;
			request.Password = Password;
		}
	}
}
