using System;
using System.Collections.Generic;
using JetBrains.Annotations;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.Projects.InterCompanyExchange.Services {
	/// <summary>
	///	Exchanger for supplier orders
	/// of one tenant and supplier
	/// </summary>
	public interface ISupplierOrderExchanger: IDisposable {
		/// <summary>
		/// get all supplier orders which should be exported
		/// </summary>
		/// <returns>list of exportable orders</returns>
		IEnumerable<ISupplierOrder> GetExchangeableSupplierOrders();

		/// <summary>
		/// get supplier order for order number
		/// </summary>
		/// <param name="supplierOrderNumber"></param>
		/// <returns></returns>
		ISupplierOrder GetSupplierOrder([NotNull] string supplierOrderNumber);

		/// <summary>
		/// get supplier order by orderid
		/// </summary>
		/// <param name="supplierOrderId"></param>
		/// <returns></returns>
		ISupplierOrder GetSupplierOrder(int supplierOrderId);

		/// <summary>
		/// is order with number allowed for xchange
		/// </summary>
		/// <param name="supplierOrderNumber">order number of supplier order</param>
		/// <returns>true if export allowed</returns>
		bool IsSupplierOrderExchangeable([NotNull] string supplierOrderNumber);

		/// <summary>
		/// is order with id orderid allowed for xchange
		/// </summary>
		/// <param name="supplierOrderId">id of supplier order</param>
		/// <returns>true if export allowed</returns>
		bool IsSupplierOrderExchangeable(int supplierOrderId);
	}
}
