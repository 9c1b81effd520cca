/*
 * Declares the contract for working on one supplier order: reading it and its positions, writing
 * comments, a reference number, the export date and confirmation, recording drop-shipping
 * deliveries and changing its order state.
 */
using System;
using System.Collections.Generic;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.Projects.InterCompanyExchange.Services {
	public interface ISupplierOrder: IDisposable {
		void Lock();
		ILieferantenBestellung Order { get; }
		void WriteInternalComment(string comment, WriteMode writeMode = WriteMode.Replace);
		/// <summary>
		/// A two-argument call with a bool, such as WriteInternalComment("x", true), binds to this
		/// overload; both overloads default to WriteMode.Replace.
		/// </summary>
		void WriteInternalComment(string comment, bool withLf, WriteMode writeMode = WriteMode.Replace);
		void WriteOrderReference(string referenceOrderNumber);
		IEnumerable< ILieferantenBestellungsPos > Positions { get; }
		bool IsDropShipping { get; }
		void AddDropshippingDelivered( String trackingId = null, DateTime? sendDate = null, string comment = null, decimal? weight = null);
		void WriteExported( DateTime? date = null );
		void SetConfirmed( bool confirmed = true );
		void SetOrderStateToInProgress();
		void SetOrderStateToClosed();
		void SetOrderStateToPartialDelivered();
	}
}
