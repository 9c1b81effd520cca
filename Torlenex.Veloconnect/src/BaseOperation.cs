using System;
using System.Collections.Specialized;
using System.Xml.Linq;
using Torlenex.Veloconnect.Model.Transaction1_0;

namespace Torlenex.Veloconnect
{
	/// <summary>
	/// Generic definition for any base operation. When implementing new operations, this class is the right one
	/// to derive from.
	/// </summary>
	/// <typeparam name="TResponseType">The response type expecte from the service.</typeparam>
	internal abstract class BaseOperation<TResponseType>
		: IBaseOperation
		where TResponseType : ResponseType
	{
		/// <summary>
		/// Initialize a new instance of the <see cref="BaseOperation{TResponseType}"/> class.
		/// </summary>
		/// <param name="session">The current <see cref="BaseSession"/> representing the current <see cref="IVeloConnectSession"/>.</param>
		protected BaseOperation(BaseSession session)
		{
			Session = session;
		}

		/// <summary>
		/// The current <see cref="BaseSession"/> instance representing the current <see cref="IVeloConnectSession"/>.
		/// </summary>
		public BaseSession Session { get; }

		/// <summary>
		/// The current <see cref="VeloConnectContext"/> derived from the <see cref="Session"/>.
		/// </summary>
		protected VeloConnectContext Context => Session.Context;

		/// <summary>
		/// Compared by object equality against each binding's Item, so the value must equal the
		/// binding name the server reports.
		/// </summary>
		public abstract object Name { get; }

		/// <summary>
		/// Used for Url and UrlSecured bindings; an operation that does not override this fails on those
		/// bindings with NotSupportedException.
		/// </summary>
		public virtual NameValueCollection GetUrlArgs()
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Used for XmlPost and XmlPostSecured bindings; an operation that does not override this fails
		/// on those bindings.
		/// </summary>
		public virtual XDocument GetXml()
		{
			throw new NotSupportedException();
		}

		public virtual TResponseType Execute()
		{
			// Binding lookup, retries and response-code checks all happen in the context, so
			// overrides normally only shape the request.
			return Session.Context.DispatchRequest<TResponseType>(Session, this);
		}
	}
}
