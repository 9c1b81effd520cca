/*
 * Wraps one supplier order of a tenant and writes changes to it through that tenant's supplier
 * service. The write methods change fields of Order in memory and save the whole order with
 * AddOrUpdateSupplierOrder. On a save failure they log and set _error rather than throw, so
 * callers see no exception and Order keeps the unsaved change. SetConfirmed and the
 * SetOrderStateTo methods then run a JTL workflow through ExecuteWorkflow, after the save attempt
 * whether it succeeded or not. Instances hold an open supplier service and must be disposed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using Catel;
using Catel.IoC;
using Common.Logging;
using JetBrains.Annotations;
using Torlenex.Core.Database;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.Projects.InterCompanyExchange.Exceptions;
using Torlenex.Projects.InterCompanyExchange.Properties;
using Torlenex.WawiConnection.Services.WawiEnums;

namespace Torlenex.Projects.InterCompanyExchange.Services.Impl
{
	internal class SupplierOrder : ISupplierOrder, IDisposable
	{
		private static readonly ILog logger = LogManager.GetLogger (typeof(SupplierOrder));
		private readonly ISupplierService _service;
		private readonly IMandant _tenant;
		/// <summary>
		/// Becomes true after a failed save and stays true for the life of the instance.
		/// </summary>
		private bool _error = false;

		/// <summary>
		/// Kept so ExecuteWorkflow can look up the tenant's connect service after construction.
		/// </summary>
		private readonly IJtlWawiDatabaseService _jtlDbLocator;

		/// <summary>
		/// Both arguments are required; the supplier service opened here for the tenant belongs to
		/// this instance and is released in Dispose.
		/// </summary>
		public SupplierOrder([NotNull] IMandant tenant, [NotNull] ILieferantenBestellung supplierOrder)
		{
			if (tenant == null) throw new ArgumentNullException("tenant");
			if (supplierOrder == null) throw new ArgumentNullException("supplierOrder");

			Order = supplierOrder;

			_tenant = tenant;

			var resolver = this.GetDependencyResolver();

			_jtlDbLocator = resolver.Resolve<IJtlWawiDatabaseService>();

			_service = _jtlDbLocator.GetElementByTenant<ISupplierService>(tenant);
		}

		/// <summary>
		/// The order being edited; its fields are changed in place before each save, and Lock swaps
		/// in the instance re-read from the service.
		/// </summary>
		public ILieferantenBestellung Order { get; private set; }
		public IEnumerable<ILieferantenBestellungsPos> Positions { get { return Order.Posten; } }


		/// <summary>
		/// True when the drop-shipping flag is set or the status lies in the inclusive range
		/// DropShippingOffen to DropShippingFinished, so a flagged order counts even with a status
		/// outside that range.
		/// </summary>
		public bool IsDropShipping
		{
			get { return Order.DropShipping || (Order.Status >= NSupplierOrderState.DropShippingOffen && Order.Status <= NSupplierOrderState.DropShippingFinished); }
		}


		public void Dispose()
		{
			_service.Dispose();
		}

		/// <summary>
		/// Acts only on drop-shipping orders whose delivery slip id is not 0; otherwise it returns
		/// without saving.
		/// </summary>
		public void AddDropshippingDelivered(string trackingId = null, DateTime? sendDate = null, string comment = null, decimal? weight = null)
		{
			if (!IsDropShipping) return;

			var deliverySlipId = Order.LieferscheinId;

			if (deliverySlipId == 0) return;

			var resolver = this.GetDependencyResolver();
			var dbService = resolver.Resolve<IJtlWawiDatabaseService>();

			var parentTransaction = GetAtomicTransaction();

			// Any status at or below DropShippingSend is moved to DropShippingFinished, including
			// statuses below DropShippingOffen when only the flag made IsDropShipping true; higher
			// statuses are left as they are.
			if (Order.Status <= NSupplierOrderState.DropShippingSend)
			{
				Order.Status = NSupplierOrderState.DropShippingFinished;
			}


			// Opens the tenant's order service with a RepeatableRead transaction; the using blocks
			// dispose both even after a rollback.
			using (var orderService = dbService.GetElementByTenant<IOrderService>(_tenant.DB))
			using (var orderTransaction = orderService.BeginTransaction(IsolationLevel.RepeatableRead))
			{
				try
				{
					_service.AddOrUpdateSupplierOrder(Order);

					if (orderTransaction != null) orderTransaction.Commit();
					if (parentTransaction != null) parentTransaction.Commit();

				} catch (Exception exc)
				{
					if (orderTransaction != null) orderTransaction.Rollback();
					if (parentTransaction != null) parentTransaction.Rollback();

					_error = true;

					logger.ErrorFormat("Fehler beim Setzen der Fremdartikelnummer", exc);
				}
			}
			
		}

		public void Lock()
		{
			// Re-reads the order by its id from the supplier service and replaces Order with it;
			// Single throws InvalidOperationException when no entry or several entries match, and
			// that exception is not caught here.
			Order = _service.SupplierOrders.Single(x => x.LieferantenBestellungId == Order.LieferantenBestellungId);
		}

		/// <summary>
		/// Stamps the export date only when the order supports the ILieferantenBestellung100000
		/// feature set, defaulting to local DateTime.Now; the order is saved either way.
		/// </summary>
		public void WriteExported(DateTime? date = null)
		{
			

			var parentTransaction = GetAtomicTransaction();

			if (Order.SupportsFeature<ILieferantenBestellung100000>())
			{
				Order.GetFeatureSet<ILieferantenBestellung100000>().Exportiert = date ?? DateTime.Now;
			}

			try
			{
				_service.AddOrUpdateSupplierOrder(Order);

				if(parentTransaction != null) parentTransaction.Commit();
			} catch (Exception exc)
			{
				if (parentTransaction != null) parentTransaction.Rollback();

				_error = true;

				logger.ErrorFormat("Fehler beim Setzen der Fremdartikelnummer", exc);
			}
			
		}

		/// <summary>
		/// Shorthand for the overload below with no line break between the old and new text.
		/// </summary>
		public void WriteInternalComment(string comment, WriteMode writeMode = WriteMode.Replace)
		{
			Argument.IsNotNullOrWhitespace(() => comment);

			WriteInternalComment(comment, false, writeMode);
		}

		/// <summary>
		/// Combines the comment with the existing internal comment according to writeMode: for
		/// existing "A", comment "B" and withLf true, AddBegin gives "B", newline, "A" and AddEnd
		/// gives "A", newline, "B". A null existing comment concatenates as empty. Any other
		/// writeMode value leaves the comment unchanged but still saves.
		/// </summary>
		public void WriteInternalComment(string comment, bool withLf, WriteMode writeMode = WriteMode.Replace)
		{
			Argument.IsNotNullOrWhitespace(() => comment);

			var parentTransaction = GetAtomicTransaction();

			switch (writeMode)
			{
				case WriteMode.AddBegin:
					Order.InternerKommentar = comment + (withLf ? Environment.NewLine : string.Empty) + Order.InternerKommentar;
					break;
				case WriteMode.AddEnd:
					Order.InternerKommentar = Order.InternerKommentar + (withLf ? Environment.NewLine : string.Empty) + comment;
					break;
				case WriteMode.Replace:
					Order.InternerKommentar = comment;
					break;

			}

			try
			{
				_service.AddOrUpdateSupplierOrder(Order);

				if(parentTransaction != null) parentTransaction.Commit();
			} catch (Exception exc)
			{
				if (parentTransaction != null) parentTransaction.Rollback();

				_error = true;
                
				logger.ErrorFormat("Fehler beim Ändern des InternenKommentars", exc);
			}
			
			
		}


		/// <summary>
		/// Sets the reference number once. A blank argument is rejected, and if the order already
		/// has one, ReferenceOrderNumberAllreadySetException is thrown before anything changes.
		/// Drop-shipping orders also move to DropShippingSend. Once it is set,
		/// SupplierOrderExchanger no longer counts the order as exchangeable.
		/// </summary>
		public void WriteOrderReference(string referenceOrderNumber)
		{
			Argument.IsNotNullOrWhitespace(() => referenceOrderNumber);

			if (!string.IsNullOrWhiteSpace(Order.Fremdbelegnummer)) throw new ReferenceOrderNumberAllreadySetException();

			var parentTransaction = GetAtomicTransaction();


			Order.Fremdbelegnummer = referenceOrderNumber;


			if (IsDropShipping)
				Order.Status = NSupplierOrderState.DropShippingSend;

			try
			{
				_service.AddOrUpdateSupplierOrder(Order);

				if(parentTransaction != null)  parentTransaction.Commit();
			} catch (Exception exc)
			{
				if (parentTransaction != null)   parentTransaction.Rollback();

				_error = true;

				logger.ErrorFormat("Fehler beim Setzen der Fremdartikelnummer", exc);
			}


		}


		/// <summary>
		/// Returns null, so every null-guarded Commit and Rollback on the parent transaction in
		/// this class is skipped.
		/// </summary>
		private DbTransaction GetAtomicTransaction()
		{
			DbTransaction atomicTransaction = null;

			return atomicTransaction;
		}

		/// <summary>
		/// Does nothing, not even the workflow, when the order lacks the
		/// ILieferantenBestellung100000 feature set; otherwise it stores the flag, saves and fires
		/// the Confirmed workflow.
		/// </summary>
		public void SetConfirmed(bool confirmed = true)
		{
			if (!Order.SupportsFeature<ILieferantenBestellung100000>()) return;

			var parentTransaction = GetAtomicTransaction();


			Order.GetFeatureSet<ILieferantenBestellung100000>().Bestaetigt = confirmed;

			try
			{
				_service.AddOrUpdateSupplierOrder(Order);

				if (parentTransaction != null) parentTransaction.Commit();
			} catch (Exception exc)
			{
				if (parentTransaction != null) parentTransaction.Rollback();

				_error = true;

				logger.ErrorFormat("Fehler beim Setzen der Fremdartikelnummer", exc);
			}

			ExecuteWorkflow(SupplierOrderWorkflowEvent.Confirmed);

		}



		/// <summary>
		/// Only a Freigegeben order moves to InBearbeitung and fires the InProgress workflow; any
		/// other status returns without saving.
		/// </summary>
		public void SetOrderStateToInProgress()
		{
			if (Order.Status != NSupplierOrderState.Freigegeben) return;

			var parentTransaction = GetAtomicTransaction();

			switch (Order.Status)
			{
				case NSupplierOrderState.Freigegeben:
					Order.Status = NSupplierOrderState.InBearbeitung;
					break;
				default:
					return;
			}

			try
			{
				_service.AddOrUpdateSupplierOrder(Order);

				if(parentTransaction != null)  parentTransaction.Commit();
			} catch (Exception exc)
			{
				if (parentTransaction != null) parentTransaction.Rollback();

				_error = true;

				logger.ErrorFormat("Fehler beim Setzen des Status", exc);
			}


			ExecuteWorkflow(SupplierOrderWorkflowEvent.InProgress);
		}

		/// <summary>
		/// Runs only when both the ExecuteWorkflows and ExecuteSupplierOrderWorkflows settings are
		/// on. MethodNotSupportedException switches ExecuteWorkflows off and saves the settings, so
		/// later calls, also in later runs, skip workflows. Any other exception is only logged and
		/// never reaches the caller.
		/// </summary>
		private void ExecuteWorkflow(SupplierOrderWorkflowEvent workflow)
		{
			if (Settings.Default.ExecuteWorkflows && Settings.Default.ExecuteSupplierOrderWorkflows)
			{
				try
				{
					
					var service = _jtlDbLocator.GetPossibleConnectService(_tenant);

					service.WorkflowSupplierOrder(1, Order.LieferantenBestellungId, workflow);
					
					// {0} is the own order number and {1} the workflow event.
					logger.InfoFormat(CultureInfo.CurrentCulture, "Workflow Lieferanten Bestellung {1} für Lieferanten Bestellung: {0} ausgeführt", Order.EigeneBestellnummer, workflow);
				} catch (Torlenex.Core.Services.MethodNotSupportedException exc)
				{
					logger.ErrorFormat("Fehler beim Workflow setzen, die Funktionalität wird nicht Unterstützt", exc);
					Settings.Default.ExecuteWorkflows = false;
					Settings.Default.Save();
				} catch (Exception exc)
				{
					logger.ErrorFormat("Unbekannter Fehler beim Workflow setzen, Details im Text",exc);
				}
			}
		}

		/// <summary>
		/// Moves a DropShippingOffen or DropShippingSend order to DropShippingFinished and fires
		/// the Finished workflow; other statuses return untouched.
		/// </summary>
		public void SetOrderStateToClosed()
		{
			if (Order.Status != NSupplierOrderState.DropShippingOffen && Order.Status != NSupplierOrderState.DropShippingSend) return;

			var parentTransaction = GetAtomicTransaction();

			Order.Status = NSupplierOrderState.DropShippingFinished;

			try
			{
				_service.AddOrUpdateSupplierOrder(Order);

				if(parentTransaction != null) parentTransaction.Commit();
			} catch (Exception exc)
			{
				if (parentTransaction != null) parentTransaction.Rollback();

				_error = true;

				logger.ErrorFormat("Fehler beim Setzen des Status", exc);
			}

			
			ExecuteWorkflow(SupplierOrderWorkflowEvent.Finished);
		}

		/// <summary>
		/// Moves only a DropShippingOffen order to DropShippingSend; other statuses return without
		/// saving or running a workflow.
		/// </summary>
		public void SetOrderStateToPartialDelivered()
		{
			if (Order.Status != NSupplierOrderState.DropShippingOffen) return;

			var parentTransaction = GetAtomicTransaction();

			Order.Status = NSupplierOrderState.DropShippingSend;

			try
			{
				_service.AddOrUpdateSupplierOrder(Order);

				if(parentTransaction != null) parentTransaction.Commit();
			} catch (Exception exc)
			{
				if (parentTransaction != null) parentTransaction.Rollback();

				_error = true;

				logger.ErrorFormat("Fehler beim Setzen des Status", exc);
			}

			ExecuteWorkflow(SupplierOrderWorkflowEvent.Finished);
		}
	}
}
