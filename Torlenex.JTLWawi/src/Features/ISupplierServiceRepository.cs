/*
 * Extends the inherited supplier service with get-only access to fifteen repositories, covering
 * supplier orders with their positions, reminders, addresses, locks and supplier cache, incoming
 * invoices with their positions, payments and additional costs, and product shopping lists. It
 * also exposes a collection-view factory for supplier data.
 */
using System.ComponentModel;

using Torlenex.JTLWawi.Repositories.ProductManagement;
using Torlenex.JTLWawi.Repositories.Purchase;

namespace Torlenex.JTLWawi.Features
{
	public interface ISupplierServiceRepository : ISupplierServiceV1
	{
		#region Repositories

		/// <summary>
		/// Every repository here is get-only, so callers cannot replace one; each implementing
		/// service decides which instance it returns.
		/// </summary>
		IProductShoppingListRepository ProductShoppingRepository { get; }

		ISupplierRepository SupplierRepository { get; }

		ISupplierOrderRepository SupplierOrderRepository { get; }

		ISupplierOrderReminderRepository SupplierOrderReminderRepository { get; }

		ISupplierOrderReminderPositionRepository SupplierOrderReminderPositionRepository { get; }

		ISupplierOrderDeliveryAddressRepository SupplierOrderDeliveryAddressRepository { get; }

		ISupplierOrderInvoiceAddressRepository SupplierOrderInvoiceAddressRepository { get; }

		ISupplierOrderPositionRepository SupplierOrderPositionRepository { get; }

		ISupplierOrderLockRepository SupplierOrderLockRepository { get; }

		ISupplierOrderSupplierCacheRepository SupplierOrderSupplierCacheRepository { get; }

		IIncomingInvoiceRepository IncomingInvoiceRepository { get; }

		IIncomingInvoiceAdditionalCostsRepository IncomingInvoiceAdditionalCostsRepository { get; }

		IIncomingInvoicePaymentRepository IncomingInvoicePaymentRepository { get; }

		/// <summary>
		/// Additional costs on invoice positions have their own repository, separate from the
		/// invoice-level additional costs above.
		/// </summary>
		IIncomingInvoicePositionAdditionalCostRepository IncomingInvoicePositionAdditionalCostRepository { get; }

		IIncomingInvoicePositionRepository IncomingInvoicePositionRepository { get; }
		#endregion

		/// <summary>
		/// Erstellt einen View für die Lieferantenübersicht.
		/// </summary>
		/// <returns></returns>
		ICollectionView CreateSupplierCollectionView();
	}
}
