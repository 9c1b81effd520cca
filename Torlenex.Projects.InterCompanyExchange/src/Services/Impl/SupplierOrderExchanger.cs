/*
 * Finds the orders of one supplier within a tenant and wraps them as SupplierOrder objects.
 * Lookups by number or id search all of that supplier's orders, while the exchangeable queries
 * share the filter in GetExchangeableSupplierOrdersFromDb. Each wrapper opens its own supplier
 * service, so callers dispose them as well as this exchanger.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Catel;
using Catel.IoC;
using JetBrains.Annotations;
using Torlenex.Core.Database;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.Projects.InterCompanyExchange.Services.Impl
{
	internal class SupplierOrderExchanger : ISupplierOrderExchanger, IDisposable
	{
		private readonly ISupplierService _service;
		private readonly ILieferant _supplier;
		private readonly IMandant _tenant;

		public SupplierOrderExchanger([NotNull] IMandant tenant, [NotNull] ILieferant supplier)
		{
			if (tenant == null) throw new ArgumentNullException("tenant");
			if (supplier == null) throw new ArgumentNullException("supplier");

			_tenant = tenant;
			_supplier = supplier;

			var resolver = this.GetDependencyResolver();

			var dbService = resolver.Resolve<IJtlWawiDatabaseService>();

			_service = dbService.GetElementByTenant<ISupplierService>(tenant);
		}

		public void Dispose()
		{
			_service.Dispose();
		}

		public IEnumerable<ISupplierOrder> GetExchangeableSupplierOrders()
		{
			// ToArray runs the query before wrapping, but the Select is lazy, so each enumeration
			// creates new SupplierOrder instances.
			return GetExchangeableSupplierOrdersFromDb().ToArray().Select(t=>new SupplierOrder(_tenant,t));
		}

		public ISupplierOrder GetSupplierOrder(string supplierOrderNumber)
		{
			// Matches either the own order number or the reference number; SingleOrDefault returns
			// null for no match and throws when several match.
			return _service.SupplierOrders.AsQueryable().Where(t => t.EigeneBestellnummer == supplierOrderNumber || t.Fremdbelegnummer == supplierOrderNumber ).Where(t => t.LieferantId == _supplier.LieferantId).ToArray().Select(t => new SupplierOrder(_tenant, t)).SingleOrDefault();
		}

		public ISupplierOrder GetSupplierOrder(int supplierOrderId)
		{
			return _service.SupplierOrders.AsQueryable().Where(t => t.LieferantenBestellungId == supplierOrderId).Where(t => t.LieferantId == _supplier.LieferantId).ToArray().Select(t => new SupplierOrder(_tenant, t)).SingleOrDefault();
		}

		public bool IsSupplierOrderExchangeable(string supplierOrderNumber)
		{
			// Compares only the own order number, not the reference number.
			return GetExchangeableSupplierOrdersFromDb().Where(t => t.EigeneBestellnummer == supplierOrderNumber).Any();
		}

		public bool IsSupplierOrderExchangeable(int supplierOrderId)
		{
			return GetExchangeableSupplierOrdersFromDb().Where(t => t.LieferantenBestellungId == supplierOrderId).Any();
			
		}


		/// <summary>
		/// Exchangeable means an in-progress order of this supplier with status at least
		/// Freigegeben, Gefaxt null and no reference number, so WriteOrderReference removes an
		/// order from this set.
		/// </summary>
		private IQueryable<ILieferantenBestellung> GetExchangeableSupplierOrdersFromDb()
		{
			return _service.InProgressSupplierOrders.AsQueryable()
							.Where(t => t.LieferantId == _supplier.LieferantId)
							.Where(t => (int) t.Status >= (int) NSupplierOrderState.Freigegeben)
							.Where(t => t.Gefaxt == null)
							.Where(t => string.IsNullOrEmpty(t.Fremdbelegnummer));
		}
	}
}
