using System;
using System.Collections.Generic;
using JetBrains.Annotations;
using Torlenex.JTLWawi.Modell;


namespace Torlenex.Projects.InterCompanyExchange.Services {
	/// <summary>
	///	Service for export orders
	/// in all connected sync tenants/network members
	/// </summary>
	public interface IOrderExchangeService: IDisposable {

		#region Supplier-Order-Exchanger

		/// <summary>
		/// create supplier order exchanger for tenant and supplier
		/// </summary>
		ISupplierOrderExchanger GetSupplierOrderExchangerFor([NotNull] string tenantName, [NotNull] string supplierName);
		/// <summary>
		/// Overloads find the tenant by name, by id or by instance, and combine it with a supplier
		/// by name, id or instance; all nine variants yield the same exchanger type.
		/// </summary>
		ISupplierOrderExchanger GetSupplierOrderExchangerFor(int tenantId, [NotNull] string supplierName);
		ISupplierOrderExchanger GetSupplierOrderExchangerFor([NotNull] IMandant tenant, [NotNull] string supplierName);

		ISupplierOrderExchanger GetSupplierOrderExchangerFor([NotNull] string tenantName, int supplierId);
		ISupplierOrderExchanger GetSupplierOrderExchangerFor(int tenantId, int supplierId);
		ISupplierOrderExchanger GetSupplierOrderExchangerFor([NotNull] IMandant tenant, int supplierId);

		ISupplierOrderExchanger GetSupplierOrderExchangerFor([NotNull] string tenantName, [NotNull] ILieferant supplier);
		ISupplierOrderExchanger GetSupplierOrderExchangerFor(int tenantId, [NotNull] ILieferant supplier);
		ISupplierOrderExchanger GetSupplierOrderExchangerFor([NotNull] IMandant tenant, [NotNull] ILieferant supplier);
		
		/// <summary>
		/// Finds a single supplier order in the given tenant; the tenant and the order can each be
		/// given by name or number, by id or by instance.
		/// </summary>
		ISupplierOrder GetSupplierOrderFor([NotNull] string tenantName, [NotNull] string supplierOrderNumber);
		ISupplierOrder GetSupplierOrderFor(int tenantId, [NotNull] string supplierOrderNumber);
		ISupplierOrder GetSupplierOrderFor([NotNull] IMandant tenant, [NotNull] string supplierOrderNumber);

		ISupplierOrder GetSupplierOrderFor([NotNull] string tenantName, int supplierOrderId);
		ISupplierOrder GetSupplierOrderFor(int tenantId, int supplierOrderId);
		ISupplierOrder GetSupplierOrderFor([NotNull] IMandant tenant, int supplierOrderId);

		ISupplierOrder GetSupplierOrderFor([NotNull] string tenantName, [NotNull] ILieferantenBestellung supplierOrder);
		ISupplierOrder GetSupplierOrderFor(int tenantId, [NotNull] ILieferantenBestellung supplierOrder);
		/// <summary>
		/// Takes an order instance already loaded and wraps it for the given tenant.
		/// </summary>
		ISupplierOrder GetSupplierOrderFor([NotNull] IMandant tenant, [NotNull] ILieferantenBestellung supplierOrder);
		#endregion

		#region Export
		/// <summary>
		/// create order exchanger for tenant name and customer number
		/// </summary>
		/// <param name="tenantName">name of tenant</param>
		/// <param name="customerNumber">customers number</param>
		/// <returns></returns>
		IOrderExchange GetOrderExchangerFor([NotNull] string tenantName, [NotNull] string customerNumber);
		/// <summary>
		/// create order exchanger for tenant id and customer number
		/// </summary>
		/// <param name="tenantId">tenant server id</param>
		/// <param name="customerNumber">customers number</param>
		/// <returns></returns>
		IOrderExchange GetOrderExchangerFor(int tenantId, [NotNull] string customerNumber);
		/// <summary>
		/// create order exchanger for tenant and customer number
		/// </summary>
		/// <param name="tenant">tenant server</param>
		/// <param name="customerNumber">customers number</param>
		/// <returns></returns>
		IOrderExchange GetOrderExchangerFor([NotNull] IMandant tenant, [NotNull] string customerNumber);

		/// <summary>
		/// create order exchanger for tenant name and customer id
		/// </summary>
		/// <param name="tenantName">name of tenant</param>
		/// <param name="customerId">customers id</param>
		/// <returns></returns>
		IOrderExchange GetOrderExchangerFor([NotNull] string tenantName, int customerId);
		/// <summary>
		/// create order exchanger for tenant id and customer id
		/// </summary>
		/// <param name="tenantId">tenant server id</param>
		/// <param name="customerId">customers id</param>
		/// <returns></returns>
		IOrderExchange GetOrderExchangerFor(int tenantId, int customerId);
		/// <summary>
		/// create order exchanger for tenant and customer id
		/// </summary>
		/// <param name="tenant">tenant server</param>
		/// <param name="customerId">customers id</param>
		/// <returns></returns>
		IOrderExchange GetOrderExchangerFor([NotNull] IMandant tenant, int customerId);

		/// <summary>
		/// create order exchanger for tenant name and customer
		/// </summary>
		/// <param name="tenantName">name of tenant</param>
		/// <param name="customer">customer</param>
		/// <returns></returns>
		IOrderExchange GetOrderExchangerFor([NotNull] string tenantName, [NotNull] IKunde customer);
		/// <summary>
		/// create order exchanger for tenant id and customer
		/// </summary>
		/// <param name="tenantId">tenant server id</param>
		/// <param name="customer">customer</param>
		/// <returns></returns>
		IOrderExchange GetOrderExchangerFor(int tenantId, [NotNull] IKunde customer);
		/// <summary>
		/// create order exchanger for tenant and customer
		/// </summary>
		/// <param name="tenant">tenant server</param>
		/// <param name="customer">customer</param>
		/// <returns></returns>
		IOrderExchange GetOrderExchangerFor([NotNull] IMandant tenant, [NotNull] IKunde customer);
		/// <summary>
		/// get order exchanger for tenant name and order number
		/// </summary>
		/// <param name="tenantName">name of tenant</param>
		/// <param name="orderNumber">order number</param>
		/// <returns></returns>
		IOrderExchange GetOrderFor([NotNull] string tenantName, [NotNull] string orderNumber);
		/// <summary>
		/// get order exchanger for tenant id and order number
		/// </summary>
		/// <param name="tenantId">tenant server id</param>
		/// <param name="orderNumber">order number</param>
		/// <returns></returns>
		IOrderExchange GetOrderFor(int tenantId, [NotNull] string orderNumber);
		/// <summary>
		/// get order exchanger for tenant and order number
		/// </summary>
		/// <param name="tenant">tenant server</param>
		/// <param name="orderNumber">order number</param>
		/// <returns></returns>
		IOrderExchange GetOrderFor([NotNull] IMandant tenant, [NotNull] string orderNumber);

		/// <summary>
		/// get order exchanger for tenant name and order id
		/// </summary>
		/// <param name="tenantName">name of tenant</param>
		/// <param name="orderId">order id</param>
		/// <returns></returns>
		IOrderExchange GetOrderFor([NotNull] string tenantName, int orderId);
		/// <summary>
		/// get order exchanger for tenant id and order id
		/// </summary>
		/// <param name="tenantId">tenant server id</param>
		/// <param name="orderId">order id</param>
		/// <returns></returns>
		IOrderExchange GetOrderFor(int tenantId, int orderId);
		/// <summary>
		/// get order exchanger for tenant and order id
		/// </summary>
		/// <param name="tenant">tenant server</param>
		/// <param name="orderId">order id</param>
		/// <returns></returns>
		IOrderExchange GetOrderFor([NotNull] IMandant tenant, int orderId);

		/// <summary>
		/// get order exchanger for tenant name and order
		/// </summary>
		/// <param name="tenantName">name of tenant</param>
		/// <param name="order">order</param>
		/// <returns></returns>
		IOrderExchange GetOrderFor([NotNull] string tenantName, [NotNull] IBestellung order);
		/// <summary>
		/// get order exchanger for tenant id and order
		/// </summary>
		/// <param name="tenantId">tenant server id</param>
		/// <param name="order">order</param>
		/// <returns></returns>
		IOrderExchange GetOrderFor(int tenantId, [NotNull] IBestellung order);
		/// <summary>
		/// get order exchanger for tenant and order
		/// </summary>
		/// <param name="tenant">tenant server</param>
		/// <param name="order">order</param>
		/// <returns></returns>
		IOrderExchange GetOrderFor([NotNull] IMandant tenant, [NotNull] IBestellung order);
		/// <summary>
		/// get order exchangers for tenant id and external order number
		/// </summary>
		/// <param name="tenantId">tenant server id</param>
		/// <param name="externalOrderNumber">external order number</param>
		/// <returns></returns>
		IEnumerable<IOrderExchange> GetOrderWithExternalNumberFor(int tenantId, [NotNull] string externalOrderNumber);
		/// <summary>
		/// get order exchangers for tenant name and external order number
		/// </summary>
		/// <param name="tenantName">name of tenant</param>
		/// <param name="externalOrderNumber">external order number</param>
		/// <returns></returns>
		IEnumerable<IOrderExchange> GetOrderWithExternalNumberFor([NotNull] string tenantName, [NotNull] string externalOrderNumber);
		/// <summary>
		/// get order exchangers for tenant and external order number
		/// </summary>
		/// <param name="tenant">tenant server</param>
		/// <param name="externalOrderNumber">external order number</param>
		/// <returns></returns>
		IEnumerable<IOrderExchange> GetOrderWithExternalNumberFor([NotNull] IMandant tenant, [NotNull] string externalOrderNumber);

		#endregion
	}


}
