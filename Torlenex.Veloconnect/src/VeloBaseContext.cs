using System;
using Torlenex.Veloconnect.Model.Transaction1_0;
using Torlenex.Veloconnect.Operations;

namespace Torlenex.Veloconnect
{
	/// <summary>
	/// Base contenxt for implementing new contexts. Provides context handling.
	/// </summary>
	internal abstract class VeloBaseContext
		: IDisposable
	{
		private readonly TransactionResponseType _resp;

		/// <summary>
		/// Initialize a new instance of the <see cref="VeloBaseContext"/> class.
		/// </summary>
		/// <param name="session">The current <see cref="BaseSession"/>.</param>
		/// <param name="resp">The <see cref="TransactionResponseType"/>.</param>
		protected VeloBaseContext(BaseSession session, TransactionResponseType resp)
		{
			_resp = resp;
			Session = session;
		}

		/// <summary>
		/// The current <see cref="BaseSession"/>.
		/// </summary>
		protected BaseSession Session { get; }

		/// <inheritdoc/>
		public void Dispose()
		{
			// Disposing rolls back the server-side transaction; any failure is swallowed so
			// Dispose never throws.
			try {
				var op = new RollbackOperation(Session, _resp.TransactionId);
				op.Execute();
			} catch (Exception) {
			}
		}
	}
}
