/*
 * Looks up tenants, customers, orders, suppliers and supplier orders in a multi-tenant JTL-Wawi
 * database and wraps each one in an exchange object for the caller. Every overload follows the
 * same path. It validates its arguments with Catel's Argument checks, reads the tenant from the
 * default tenant's main service, opens a tenant-scoped service to fetch the entity, and then hands
 * both to the overload that takes the tenant object and the entity, which builds the result. Each
 * database service is opened and disposed inside its own using block, so no connection outlives a
 * call and the only shared state is the resolved locator. Not-found handling differs by family:
 * missing tenants, customers, suppliers and supplier orders throw, missing orders return null, and
 * external-number searches return an empty sequence.
 */
using Catel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Catel.IoC;
using Common.Logging;
using Torlenex.Core.Database;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Exceptions;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.InterCompanyExchange.Exceptions;


namespace Torlenex.Projects.InterCompanyExchange.Services.Impl
{
	/// <summary>
	/// Stateless apart from the locator resolved at construction, so one instance can serve any
	/// number of lookups in sequence; Dispose releases nothing because every opened service is
	/// disposed in the method that opened it.
	/// </summary>
	class OrderExchangeService : IOrderExchangeService, IDisposable
	{
		private static readonly ILog logger = LogManager.GetLogger(typeof(OrderExchangeService));

		/// <summary>
		/// Source of every database service used here: the default-tenant main service for tenant
		/// lookup and tenant-scoped services for everything else. It is only read after
		/// construction.
		/// </summary>
		private readonly IJtlWawiDatabaseService _jtlDbLocator;

		public OrderExchangeService()
		{
			// The locator is resolved once through Catel's dependency resolver, so
			// IJtlWawiDatabaseService must already be registered when this service is constructed.
			var dependencyResolver = this.GetDependencyResolver();
			this._jtlDbLocator = dependencyResolver.Resolve<IJtlWawiDatabaseService>();
		}

		public void Dispose()
		{

		}

		/// <summary>
		/// Final step of every GetSupplierOrderFor overload: it only wraps the tenant and the
		/// already loaded supplier order and does no database access itself.
		/// </summary>
		public ISupplierOrder GetSupplierOrderFor(IMandant tenant, ILieferantenBestellung supplierOrder)
		{
			Argument.IsNotNull(() => supplierOrder);
			Argument.IsNotNull(() => tenant);

			return new SupplierOrder(tenant, supplierOrder);
		}

		#region IOrderExchange
		/// <summary>
		/// Resolves a tenant by name and a customer by customer number, then delegates to the
		/// tenant-and-customer overload. A missing tenant raises NoTenantSelectedException and a
		/// missing customer raises NoCustomerFoundException.
		/// </summary>
		public IOrderExchange GetOrderExchangerFor(string tenantName, string customerNumber)
		{
			// Both checks run before any database service is opened, so blank input fails with a
			// Catel argument exception and never reaches the database.
			Argument.IsNotNullOrWhitespace(() => customerNumber);
			Argument.IsNotNullOrWhitespace(() => tenantName);
			IMandant tenant;
			IKunde customer;

			// The tenant list comes from the default tenant's main service. SingleOrDefault yields
			// null when no name matches and throws InvalidOperationException when two tenants
			// share the name.
			using (var mainService = this._jtlDbLocator.GetElementByDefaultTenant<IMainService>()) {
				tenant = mainService.Tenants.AsQueryable().SingleOrDefault(x => x.Name == tenantName);
			}

			// The tenant must be known before the customer lookup, because GetElementByTenant
			// needs it to open the right tenant-scoped service.
			if (tenant == null) {
				throw new NoTenantSelectedException();
			}

			// The customer service is disposed when this block ends, before the exchanger is
			// built, so the returned object never holds this service.
			using (var customerService = _jtlDbLocator.GetElementByTenant<ICustomerService>(tenant)) {
				customer = customerService.GetCustomerByCustomernumber(customerNumber);
			}

			// Customer lookups throw when nothing is found, whereas the GetOrderFor overloads
			// return null in the same situation.
			if (customer == null) {
				throw new NoCustomerFoundException();
			}

			return GetOrderExchangerFor(tenant, customer);
		}

		/// <summary>
		/// Same flow as the name-based overload, but the tenant is matched on MandantID. IsMinimal
		/// with 1 rejects 0 and negative ids, so for example tenantId 0 fails before any query.
		/// </summary>
		public IOrderExchange GetOrderExchangerFor(int tenantId, string customerNumber)
		{
			Argument.IsMinimal(() => tenantId, 1);
			Argument.IsNotNullOrWhitespace(() => customerNumber);

			IMandant tenant;
			IKunde customer;

			using (var mainService = this._jtlDbLocator.GetElementByDefaultTenant<IMainService>()) {
				tenant = mainService.Tenants.AsQueryable().SingleOrDefault(x => x.MandantID == tenantId);
			}

			if (tenant == null) {
				throw new NoTenantSelectedException();
			}

			using (var customerService = _jtlDbLocator.GetElementByTenant<ICustomerService>(tenant)) {
				customer = customerService.GetCustomerByCustomernumber(customerNumber);
			}

			if (customer == null) {
				throw new NoCustomerFoundException();
			}

			return GetOrderExchangerFor(tenant, customer);
		}

		/// <summary>
		/// Takes the tenant object as given: it is not looked up or checked against the tenant
		/// list, only tested for null before the customer service is opened for it.
		/// </summary>
		public IOrderExchange GetOrderExchangerFor(IMandant tenant, string customerNumber)
		{
			Argument.IsNotNull(() => tenant);
			Argument.IsNotNullOrWhitespace(() => customerNumber);

			IKunde customer;
			using (var customerService = _jtlDbLocator.GetElementByTenant<ICustomerService>(tenant)) {
				customer = customerService.GetCustomerByCustomernumber(customerNumber);
			}

			if (customer == null) {
				throw new NoCustomerFoundException();
			}

			return GetOrderExchangerFor(tenant, customer);
		}

		/// <summary>
		/// Resolves the tenant by name and the customer by its database id through GetCustomerById
		/// rather than by customer number.
		/// </summary>
		public IOrderExchange GetOrderExchangerFor(string tenantName, int customerId)
		{
			Argument.IsNotNullOrWhitespace(() => tenantName);
			Argument.IsMinimal(() => customerId, 1);

			IMandant tenant;
			IKunde customer;

			using (var mainService = this._jtlDbLocator.GetElementByDefaultTenant<IMainService>()) {
				tenant = mainService.Tenants.AsQueryable().SingleOrDefault(x => x.Name == tenantName);
			}

			if (tenant == null) {
				throw new NoTenantSelectedException();
			}

			using (var customerService = _jtlDbLocator.GetElementByTenant<ICustomerService>(tenant)) {
				customer = customerService.GetCustomerById(customerId);
			}

			if (customer == null) {
				throw new NoCustomerFoundException();
			}

			return GetOrderExchangerFor(tenant, customer);
		}

		/// <summary>
		/// Id-only variant: both ids must be at least 1, the tenant is matched on MandantID and the
		/// customer is loaded with GetCustomerById.
		/// </summary>
		public IOrderExchange GetOrderExchangerFor(int tenantId, int customerId)
		{
			Argument.IsMinimal(() => tenantId, 1);
			Argument.IsMinimal(() => customerId, 1);

			IMandant tenant;
			IKunde customer;

			using (var mainService = this._jtlDbLocator.GetElementByDefaultTenant<IMainService>()) {
				tenant = mainService.Tenants.AsQueryable().SingleOrDefault(x => x.MandantID == tenantId);
			}

			if (tenant == null) {
				throw new NoTenantSelectedException();
			}

			using (var customerService = _jtlDbLocator.GetElementByTenant<ICustomerService>(tenant)) {
				customer = customerService.GetCustomerById(customerId);
			}

			if (customer == null) {
				throw new NoCustomerFoundException();
			}

			return GetOrderExchangerFor(tenant, customer);
		}

		/// <summary>
		/// Skips the tenant lookup and only loads the customer by id inside the given tenant.
		/// </summary>
		public IOrderExchange GetOrderExchangerFor(IMandant tenant, int customerId)
		{
			Argument.IsNotNull(() => tenant);
			Argument.IsMinimal(() => customerId, 1);

			IKunde customer;
			using (var customerService = _jtlDbLocator.GetElementByTenant<ICustomerService>(tenant)) {
				customer = customerService.GetCustomerById(customerId);
			}

			if (customer == null) {
				throw new NoCustomerFoundException();
			}

			return GetOrderExchangerFor(tenant, customer);
		}

		/// <summary>
		/// The customer is already loaded, so only the tenant is resolved by name. The customer is
		/// not checked against that tenant here.
		/// </summary>
		public IOrderExchange GetOrderExchangerFor(string tenantName, IKunde customer)
		{
			Argument.IsNotNullOrWhitespace(() => tenantName);
			Argument.IsNotNull(() => customer);

			IMandant tenant;

			using (var mainService = this._jtlDbLocator.GetElementByDefaultTenant<IMainService>()) {
				tenant = mainService.Tenants.AsQueryable().SingleOrDefault(x => x.Name == tenantName);
			}

			if (tenant == null) {
				throw new NoTenantSelectedException();
			}

			return GetOrderExchangerFor(tenant, customer);
		}

		/// <summary>
		/// Resolves the tenant by MandantID for an already loaded customer; the customer null check
		/// runs first, so a null customer fails before the tenant query.
		/// </summary>
		public IOrderExchange GetOrderExchangerFor(int tenantId, IKunde customer)
		{
			Argument.IsNotNull(() => customer);
			Argument.IsMinimal(() => tenantId, 1);

			IMandant tenant;

			using (var mainService = this._jtlDbLocator.GetElementByDefaultTenant<IMainService>()) {
				tenant = mainService.Tenants.AsQueryable().SingleOrDefault(x => x.MandantID == tenantId);
			}

			if (tenant == null) {
				throw new NoTenantSelectedException();
			}

			return GetOrderExchangerFor(tenant, customer);
		}

		/// <summary>
		/// Final step of every GetOrderExchangerFor overload. Only the customer's KundeId is passed
		/// on, so a customer with KundeId 42 yields new OrderExchange(tenant, 42) and the loaded
		/// customer object is not kept.
		/// </summary>
		public IOrderExchange GetOrderExchangerFor(IMandant tenant, IKunde customer)
		{
			Argument.IsNotNull(() => tenant);
			Argument.IsNotNull(() => customer);

			return new OrderExchange(tenant, customer.KundeId);
		}

		/// <summary>
		/// Finds an order by order number in the named tenant. A missing tenant throws, but a
		/// missing order returns null, so callers must check the result.
		/// </summary>
		public IOrderExchange GetOrderFor(string tenantName, string orderNumber)
		{
			Argument.IsNotNullOrWhitespace(() => tenantName);
			Argument.IsNotNullOrWhitespace(() => orderNumber);
			IMandant tenant;
			IBestellung order;

			using (var mainService = this._jtlDbLocator.GetElementByDefaultTenant<IMainService>()) {
				tenant = mainService.Tenants.AsQueryable().SingleOrDefault(x => x.Name == tenantName);
			}

			if (tenant == null) {
				throw new NoTenantSelectedException();
			}

			using (var orderService = _jtlDbLocator.GetElementByTenant<IOrderService>(tenant)) {
				// BestellNummer is matched exactly. If two orders share the number,
				// SingleOrDefault throws InvalidOperationException instead of choosing one.
				order = orderService.Bestellungen.AsQueryable().SingleOrDefault(x => x.BestellNummer == orderNumber);
			}

			if (order == null) {
				// No Order found
				return null;
			}

			// Delegates to the tenant-and-order overload, which builds the OrderExchange from the
			// loaded order instead of from an id.
			return GetOrderFor(tenant, order);
		}

		/// <summary>
		/// Same as the name-based order-number lookup, but the tenant is matched on MandantID,
		/// which must be at least 1.
		/// </summary>
		public IOrderExchange GetOrderFor(int tenantId, string orderNumber)
		{
			Argument.IsMinimal(() => tenantId, 1);
			Argument.IsNotNullOrWhitespace(() => orderNumber);

			IMandant tenant;
			IBestellung order;

			using (var mainService = this._jtlDbLocator.GetElementByDefaultTenant<IMainService>()) {
				tenant = mainService.Tenants.AsQueryable().SingleOrDefault(x => x.MandantID == tenantId);
			}

			if (tenant == null) {
				throw new NoTenantSelectedException();
			}

			using (var orderService = _jtlDbLocator.GetElementByTenant<IOrderService>(tenant)) {
				order = orderService.Bestellungen.AsQueryable().SingleOrDefault(x => x.BestellNummer == orderNumber);
			}

			if (order == null) {
				// No Order found
				return null;
			}

			return GetOrderFor(tenant, order);
		}

		/// <summary>
		/// Uses the given tenant object directly and only queries that tenant's orders by
		/// BestellNummer; null is returned when nothing matches.
		/// </summary>
		public IOrderExchange GetOrderFor(IMandant tenant, string orderNumber)
		{
			Argument.IsNotNull(() => tenant);
			Argument.IsNotNullOrWhitespace(() => orderNumber);

			IBestellung order;

			using (var orderService = _jtlDbLocator.GetElementByTenant<IOrderService>(tenant)) {
				order = orderService.Bestellungen.AsQueryable().SingleOrDefault(x => x.BestellNummer == orderNumber);
			}

			if (order == null) {
				// No Order found
				return null;
			}

			return GetOrderFor(tenant, order);
		}

		/// <summary>
		/// Looks the order up by its BestellungsId in the named tenant. The id check runs before
		/// the tenant name check, so an id of 0 is reported first.
		/// </summary>
		public IOrderExchange GetOrderFor(string tenantName, int orderId)
		{
			Argument.IsMinimal(() => orderId, 1);
			Argument.IsNotNullOrWhitespace(() => tenantName);
			IMandant tenant;
			IBestellung order;

			using (var mainService = this._jtlDbLocator.GetElementByDefaultTenant<IMainService>()) {
				tenant = mainService.Tenants.AsQueryable().SingleOrDefault(x => x.Name == tenantName);
			}

			if (tenant == null) {
				throw new NoTenantSelectedException();
			}

			using (var orderService = _jtlDbLocator.GetElementByTenant<IOrderService>(tenant)) {
				order = orderService.Bestellungen.AsQueryable().SingleOrDefault(x => x.BestellungsId == orderId);
			}

			if (order == null) {
				// No Order found
				return null;
			}

			return GetOrderFor(tenant, order);
		}


		/// <summary>
		/// Both ids must be at least 1. The tenant is matched on MandantID and the order on
		/// BestellungsId, with null returned when there is no such order.
		/// </summary>
		public IOrderExchange GetOrderFor(int tenantId, int orderId)
		{
			Argument.IsMinimal(() => tenantId, 1);
			Argument.IsMinimal(() => orderId, 1);

			IMandant tenant;
			IBestellung order;

			using (var mainService = this._jtlDbLocator.GetElementByDefaultTenant<IMainService>()) {
				tenant = mainService.Tenants.AsQueryable().SingleOrDefault(x => x.MandantID == tenantId);
			}

			if (tenant == null) {
				throw new NoTenantSelectedException();
			}

			using (var orderService = _jtlDbLocator.GetElementByTenant<IOrderService>(tenant)) {
				order = orderService.Bestellungen.AsQueryable().SingleOrDefault(x => x.BestellungsId == orderId);
			}

			if (order == null) {
				// No Order found
				return null;
			}

			return GetOrderFor(tenant, order);
		}

		/// <summary>
		/// Skips the tenant lookup and queries the given tenant's orders by BestellungsId.
		/// </summary>
		public IOrderExchange GetOrderFor(IMandant tenant, int orderId)
		{
			Argument.IsMinimal(() => orderId, 1);
			Argument.IsNotNull(() => tenant);

			IBestellung order;

			using (var orderService = _jtlDbLocator.GetElementByTenant<IOrderService>(tenant)) {
				order = orderService.Bestellungen.AsQueryable().SingleOrDefault(x => x.BestellungsId == orderId);
			}

			if (order == null) {
				// No Order found
				return null;
			}

			return GetOrderFor(tenant, order);
		}

		/// <summary>
		/// The order is already loaded, so only the tenant is resolved by name before delegating;
		/// the order is not checked against that tenant.
		/// </summary>
		public IOrderExchange GetOrderFor(string tenantName, IBestellung order)
		{
			Argument.IsNotNull(() => order);
			Argument.IsNotNullOrWhitespace(() => tenantName);
			IMandant tenant;

			using (var mainService = this._jtlDbLocator.GetElementByDefaultTenant<IMainService>()) {
				tenant = mainService.Tenants.AsQueryable().SingleOrDefault(x => x.Name == tenantName);
			}

			if (tenant == null) {
				throw new NoTenantSelectedException();
			}

			return GetOrderFor(tenant, order);
		}

		/// <summary>
		/// Resolves the tenant by MandantID for an already loaded order and then delegates.
		/// </summary>
		public IOrderExchange GetOrderFor(int tenantId, IBestellung order)
		{
			Argument.IsMinimal(() => tenantId, 1);
			Argument.IsNotNull(() => order);

			IMandant tenant;

			using (var mainService = this._jtlDbLocator.GetElementByDefaultTenant<IMainService>()) {
				tenant = mainService.Tenants.AsQueryable().SingleOrDefault(x => x.MandantID == tenantId);
			}

			if (tenant == null) {
				throw new NoTenantSelectedException();
			}

			return GetOrderFor(tenant, order);
		}

		/// <summary>
		/// Final step of every GetOrderFor overload that finds an order: it wraps the tenant and
		/// order in a new OrderExchange without touching the database.
		/// </summary>
		public IOrderExchange GetOrderFor(IMandant tenant, IBestellung order)
		{
			Argument.IsNotNull(() => tenant);
			Argument.IsNotNull(() => order);

			return new OrderExchange(tenant, order);
		}

		/// <summary>
		/// Select is deferred, so the OrderExchange objects are created only when the result is
		/// enumerated, and new ones are created on every enumeration. An empty array gives an empty
		/// sequence.
		/// </summary>
		public IEnumerable<IOrderExchange> GetOrdersFor(IMandant tenant, IBestellung[] orders)
		{
			Argument.IsNotNull(() => tenant);
			Argument.IsNotNull(() => orders);

			return orders.Select(order => new OrderExchange(tenant, order));
		}


		/// <summary>
		/// An external order number can match several orders, so this returns a sequence. When no
		/// order matches, the result is empty and no exception is thrown. Only a missing tenant
		/// throws.
		/// </summary>
		public IEnumerable<IOrderExchange> GetOrderWithExternalNumberFor(string tenantName, string externalOrderNumber)
		{
			Argument.IsNotNullOrWhitespace(() => tenantName);
			Argument.IsNotNullOrWhitespace(() => externalOrderNumber);
			IMandant tenant;
			IBestellung[] orders;

			using (var mainService = _jtlDbLocator.GetElementByDefaultTenant<IMainService>()) {
				tenant = mainService.Tenants.AsQueryable().SingleOrDefault(x => x.Name == tenantName);
			}
			if (tenant == null) {
				throw new NoTenantSelectedException();
			}

			using (var orderService = _jtlDbLocator.GetElementByTenant<IOrderService>(tenant)) {
				// ToArray runs the query while the order service is still open; without it, the
				// deferred query would run after the service had been disposed.
				orders = orderService.Bestellungen.AsQueryable().Where(x => x.ExternalOrderNumber == externalOrderNumber).ToArray();
			}

			return GetOrdersFor(tenant, orders);
		}

		/// <summary>
		/// Same as the name-based external-number lookup, but the tenant is matched on MandantID.
		/// </summary>
		public IEnumerable<IOrderExchange> GetOrderWithExternalNumberFor(int tenantId, string externalOrderNumber)
		{
			Argument.IsMinimal(() => tenantId, 1);
			Argument.IsNotNullOrWhitespace(() => externalOrderNumber);

			IMandant tenant;
			IBestellung[] orders;

			using (var mainService = this._jtlDbLocator.GetElementByDefaultTenant<IMainService>()) {
				tenant = mainService.Tenants.AsQueryable().SingleOrDefault(x => x.MandantID == tenantId);
			}

			if (tenant == null) {
				throw new NoTenantSelectedException();
			}

			using (var orderService = _jtlDbLocator.GetElementByTenant<IOrderService>(tenant)) {
				orders = orderService.Bestellungen.AsQueryable()
					.Where(x => x.ExternalOrderNumber == externalOrderNumber).ToArray();
			}

			return GetOrdersFor(tenant, orders);
		}

		/// <summary>
		/// Queries the given tenant's orders for the external number without looking up the tenant
		/// first.
		/// </summary>
		public IEnumerable<IOrderExchange> GetOrderWithExternalNumberFor(IMandant tenant,
			string externalOrderNumber)
		{
			Argument.IsNotNullOrWhitespace(() => externalOrderNumber);

			IBestellung[] orders;

			// The array is filled inside the using block for the same reason as in the other
			// external-number overloads: the query must run before the service is disposed.
			using (var orderService = _jtlDbLocator.GetElementByTenant<IOrderService>(tenant)) {
				orders = orderService.Bestellungen.AsQueryable()
					.Where(x => x.ExternalOrderNumber == externalOrderNumber).ToArray();
			}

			return GetOrdersFor(tenant, orders);
		}

		#endregion


		#region ISuplyerOrderExhanger

		/// <summary>
		/// Builds a supplier order exchanger for a supplier found by name or number. Only active
		/// suppliers are searched, so an existing but inactive supplier also leads to
		/// NoSupplierFoundException.
		/// </summary>
		public ISupplierOrderExchanger GetSupplierOrderExchangerFor(string tenantName, string supplierName)
		{
			Argument.IsNotNullOrWhitespace(() => tenantName);
			Argument.IsNotNullOrWhitespace(() => supplierName);
			IMandant tenant;
			ILieferant supplier;

			using (var mainService = this._jtlDbLocator.GetElementByDefaultTenant<IMainService>()) {
				tenant = mainService.Tenants.AsQueryable().SingleOrDefault(x => x.Name == tenantName);
			}

			if (tenant == null) {
				throw new NoTenantSelectedException();
			}

			using (var supplierService = _jtlDbLocator.GetElementByTenant<ISupplierService>(tenant)) {
				// supplierName is compared with both Firma and LieferantNummer. For example,
				// "1001" finds a supplier whose number is 1001 or whose company is named "1001".
				// If this matches two different suppliers, SingleOrDefault throws
				// InvalidOperationException.
				supplier = supplierService.ActiveSuppliers.AsQueryable().SingleOrDefault(x => x.Firma == supplierName || x.LieferantNummer == supplierName);
			}

			if (supplier == null) {
				throw new NoSupplierFoundException();
			}

			return GetSupplierOrderExchangerFor(tenant, supplier);
		}

		/// <exception cref="NoSupplierFoundException">Wird ausgelöst, wenn es mit den angegebenen Attributen keinen aktiven Lieferanten gibt.</exception>
		/// <exception cref="NoTenantSelectedException">Wird ausgelöst, wenn der angegebene Mandant nicht gefunden werden kann.</exception>
		public ISupplierOrderExchanger GetSupplierOrderExchangerFor(int tenantId, string supplierName)
		{
			// Same name-or-number search among active suppliers, with the tenant matched on
			// MandantID.
			Argument.IsMinimal(() => tenantId, 1);
			Argument.IsNotNullOrWhitespace(() => supplierName);
			IMandant tenant;
			ILieferant supplier;

			using (var mainService = this._jtlDbLocator.GetElementByDefaultTenant<IMainService>()) {
				tenant = mainService.Tenants.AsQueryable().SingleOrDefault(x => x.MandantID == tenantId);
			}

			if (tenant == null) {
				throw new NoTenantSelectedException();
			}

			using (var supplierService = _jtlDbLocator.GetElementByTenant<ISupplierService>(tenant)) {
				supplier = supplierService.ActiveSuppliers.AsQueryable()
					.SingleOrDefault(x => x.Firma == supplierName || x.LieferantNummer == supplierName);
			}

			if (supplier == null) {
				throw new NoSupplierFoundException();
			}

			return GetSupplierOrderExchangerFor(tenant, supplier);

		}

		/// <exception cref="NoSupplierFoundException">Wird ausgelöst, wenn es mit den angegebenen Attributen keinen aktiven Lieferanten gibt.</exception>
		public ISupplierOrderExchanger GetSupplierOrderExchangerFor(IMandant tenant, string supplierName)
		{
			// Searches only the given tenant's active suppliers; no tenant lookup takes place.
			Argument.IsNotNull(() => tenant);
			Argument.IsNotNullOrWhitespace(() => supplierName);

			ILieferant supplier;
			using (var supplierService = _jtlDbLocator.GetElementByTenant<ISupplierService>(tenant)) {
				supplier = supplierService.ActiveSuppliers.AsQueryable()
					.SingleOrDefault(x => x.Firma == supplierName || x.LieferantNummer == supplierName);
			}

			if (supplier == null) {
				throw new NoSupplierFoundException();
			}

			return GetSupplierOrderExchangerFor(tenant, supplier);
		}

		/// <exception cref="NoSupplierFoundException">Wird ausgelöst, wenn es mit den angegebenen Attributen keinen aktiven Lieferanten gibt.</exception>
		/// <exception cref="NoTenantSelectedException">Wird ausgelöst, wenn der angegebene Mandant nicht gefunden werden kann.</exception>
		public ISupplierOrderExchanger GetSupplierOrderExchangerFor(string tenantName, int supplierId)
		{
			// The supplier is matched on LieferantId among active suppliers, so an id that belongs
			// to an inactive supplier is treated as not found.
			Argument.IsNotNullOrWhitespace(() => tenantName);
			Argument.IsMinimal(() => supplierId, 1);
			IMandant tenant;
			ILieferant supplier;

			using (var mainService = this._jtlDbLocator.GetElementByDefaultTenant<IMainService>()) {
				tenant = mainService.Tenants.AsQueryable().SingleOrDefault(x => x.Name == tenantName);
			}

			if (tenant == null) {
				throw new NoTenantSelectedException();
			}

			using (var supplierService = _jtlDbLocator.GetElementByTenant<ISupplierService>(tenant)) {
				supplier = supplierService.ActiveSuppliers.AsQueryable().SingleOrDefault(x => x.LieferantId == supplierId);
			}

			if (supplier == null) {
				throw new NoSupplierFoundException();
			}

			return GetSupplierOrderExchangerFor(tenant, supplier);
		}

		/// <exception cref="NoSupplierFoundException">Wird ausgelöst, wenn es mit den angegebenen Attributen keinen aktiven Lieferanten gibt.</exception>
		/// <exception cref="NoTenantSelectedException">Wird ausgelöst, wenn der angegebene Mandant nicht gefunden werden kann.</exception>
		public ISupplierOrderExchanger GetSupplierOrderExchangerFor(int tenantId, int supplierId)
		{
			// Both ids must be at least 1. The tenant is matched on MandantID and the supplier on
			// LieferantId within the active suppliers.
			Argument.IsMinimal(() => tenantId, 1);
			Argument.IsMinimal(() => supplierId, 1);
			IMandant tenant;
			ILieferant supplier;

			using (var mainService = this._jtlDbLocator.GetElementByDefaultTenant<IMainService>()) {
				tenant = mainService.Tenants.AsQueryable().SingleOrDefault(x => x.MandantID == tenantId);
			}

			if (tenant == null) {
				throw new NoTenantSelectedException();
			}

			// Any exception from opening the supplier service or running the query reaches the
			// caller unchanged.
			try {

				using (var supplierService = _jtlDbLocator.GetElementByTenant<ISupplierService>(tenant)) {
					supplier = supplierService.ActiveSuppliers.AsQueryable().SingleOrDefault(x => x.LieferantId == supplierId);
				}
			} catch (Exception) {
				throw;
			}

			if (supplier == null) {
				throw new NoSupplierFoundException();
			}

			return GetSupplierOrderExchangerFor(tenant, supplier);
		}

		/// <exception cref="NoSupplierFoundException">Wird ausgelöst, wenn es mit den angegebenen Attributen keinen aktiven Lieferanten gibt.</exception>
		/// <exception cref="NoTenantSelectedException">Wird ausgelöst, wenn der angegebene Mandant nicht gefunden werden kann.</exception>
		public ISupplierOrderExchanger GetSupplierOrderExchangerFor(IMandant tenant, int supplierId)
		{
			// The Catel null check already throws for a null tenant, so the
			// NoTenantSelectedException branch below is not reached through this path.
			Argument.IsNotNull(() => tenant);
			Argument.IsMinimal(() => supplierId, 1);
			if (tenant == null) {
				throw new NoTenantSelectedException();
			}

			ILieferant supplier;
			using (var supplierService = _jtlDbLocator.GetElementByTenant<ISupplierService>(tenant)) {
				supplier = supplierService.ActiveSuppliers.AsQueryable().SingleOrDefault(x => x.LieferantId == supplierId);
			}

			if (supplier == null) {
				throw new NoSupplierFoundException();
			}

			return GetSupplierOrderExchangerFor(tenant, supplier);
		}

		/// <summary>
		/// The supplier is already loaded, so only the tenant is resolved by name. Whether the
		/// supplier is active or belongs to that tenant is not checked here.
		/// </summary>
		public ISupplierOrderExchanger GetSupplierOrderExchangerFor(string tenantName, ILieferant supplier)
		{
			Argument.IsNotNullOrWhitespace(() => tenantName);
			Argument.IsNotNull(() => supplier);

			IMandant tenant;

			using (var mainService = this._jtlDbLocator.GetElementByDefaultTenant<IMainService>()) {
				tenant = mainService.Tenants.AsQueryable().SingleOrDefault(x => x.Name == tenantName);
			}

			if (tenant == null) {
				throw new NoTenantSelectedException();
			}

			return GetSupplierOrderExchangerFor(tenant, supplier);
		}

		/// <summary>
		/// Resolves the tenant by MandantID for an already loaded supplier and then delegates.
		/// </summary>
		public ISupplierOrderExchanger GetSupplierOrderExchangerFor(int tenantId, ILieferant supplier)
		{
			Argument.IsMinimal(() => tenantId, 1);
			Argument.IsNotNull(() => supplier);

			IMandant tenant;

			using (var mainService = this._jtlDbLocator.GetElementByDefaultTenant<IMainService>()) {
				tenant = mainService.Tenants.AsQueryable().SingleOrDefault(x => x.MandantID == tenantId);
			}

			if (tenant == null) {
				throw new NoTenantSelectedException();
			}

			return GetSupplierOrderExchangerFor(tenant, supplier);
		}

		/// <summary>
		/// Final step of every GetSupplierOrderExchangerFor overload: it wraps the tenant and
		/// supplier in a new SupplierOrderExchanger without any database access.
		/// </summary>
		public ISupplierOrderExchanger GetSupplierOrderExchangerFor(IMandant tenant, ILieferant supplier)
		{
			Argument.IsNotNull(() => tenant);
			Argument.IsNotNull(() => supplier);

			return new SupplierOrderExchanger(tenant, supplier);
		}

		/// <summary>
		/// Gibt die SupplierOrder mit der angegebenen benutzerdefinierten SupplierOrderNummer oder Lieferanten Belegnummer zurück.
		/// </summary>
		/// <exception cref="NoTenantSelectedException">Wird ausgelöst, wenn es keinen Mandanten mit dem Namen <paramref name="tenantName"/> gibt.</exception>
		/// <exception cref="NoSupplierOrderFoundException">Wird ausgelöst, wenn es keine SupplierOrder für die angegebenen Attribute gibt.</exception>
		public ISupplierOrder GetSupplierOrderFor(string tenantName, string supplierOrderNumber)
		{
			// Tenant name and order number are checked first, then the tenant is resolved. The
			// supplier order is loaded through the supplier service, which also exposes the
			// supplier orders.
			Argument.IsNotNullOrWhitespace(() => tenantName);
			Argument.IsNotNullOrWhitespace(() => supplierOrderNumber);

			IMandant tenant;
			ILieferantenBestellung supplierOrder;

			using (var mainService = this._jtlDbLocator.GetElementByDefaultTenant<IMainService>()) {
				tenant = mainService.Tenants.AsQueryable().SingleOrDefault(x => x.Name == tenantName);
			}

			if (tenant == null) {
				throw new NoTenantSelectedException();
			}

			using (var supplierOrderService = _jtlDbLocator.GetElementByTenant<ISupplierService>(tenant)) {
				// The number is compared with both the own order number and the supplier's
				// document number. One value can match two different supplier orders this way, and
				// SingleOrDefault then throws InvalidOperationException.
				supplierOrder = supplierOrderService.SupplierOrders.AsQueryable().SingleOrDefault(
					x => x.EigeneBestellnummer == supplierOrderNumber || x.Fremdbelegnummer == supplierOrderNumber);
			}

			if (supplierOrder == null) {
				throw new NoSupplierOrderFoundException();
			}

			// Delegates to the overload that only wraps the loaded supplier order, so the returned
			// object is built from the entity and not from the number.
			return this.GetSupplierOrderFor(tenant, supplierOrder);
		}

		/// <summary>
		/// Gibt die SupplierOrder mit der angegebenen benutzerdefinierten SupplierOrderNummer oder Lieferanten Belegnummer zurück.
		/// </summary>
		/// <exception cref="NoTenantSelectedException">Wird ausgelöst, wenn es keinen Mandanten mit der <paramref name="tenantId"/> gibt.</exception>
		/// <exception cref="NoSupplierOrderFoundException">Wird ausgelöst, wenn es keine SupplierOrder für die angegebenen Attribute gibt.</exception>
		public ISupplierOrder GetSupplierOrderFor(int tenantId, string supplierOrderNumber)
		{
			// Same search by own order number or supplier document number, with the tenant matched
			// on MandantID.
			Argument.IsMinimal(() => tenantId, 1);
			Argument.IsNotNullOrWhitespace(() => supplierOrderNumber);

			IMandant tenant;
			ILieferantenBestellung supplierOrder;

			using (var mainService = this._jtlDbLocator.GetElementByDefaultTenant<IMainService>()) {
				tenant = mainService.Tenants.AsQueryable().SingleOrDefault(x => x.MandantID == tenantId);
			}

			if (tenant == null) {
				throw new NoTenantSelectedException();
			}

			using (var supplierOrderService = _jtlDbLocator.GetElementByTenant<ISupplierService>(tenant)) {
				supplierOrder = supplierOrderService.SupplierOrders.AsQueryable().SingleOrDefault(
					x => x.EigeneBestellnummer == supplierOrderNumber || x.Fremdbelegnummer == supplierOrderNumber);
			}

			if (supplierOrder == null) {
				throw new NoSupplierOrderFoundException();
			}

			return this.GetSupplierOrderFor(tenant, supplierOrder);
		}

		/// <summary>
		/// Gibt die SupplierOrder mit der angegebenen benutzerdefinierten SupplierOrderNummer oder Lieferanten Belegnummer zurück.
		/// </summary>
		/// <exception cref="NoSupplierOrderFoundException">Wird ausgelöst, wenn es keine SupplierOrder für die angegebenen Attribute gibt.</exception>
		public ISupplierOrder GetSupplierOrderFor(IMandant tenant, string supplierOrderNumber)
		{
			Argument.IsNotNull(() => tenant);
			// Searches only the given tenant's supplier orders; the tenant is not checked against
			// the tenant list.
			Argument.IsNotNullOrWhitespace(() => supplierOrderNumber);

			ILieferantenBestellung supplierOrder;
			using (var supplierOrderService = _jtlDbLocator.GetElementByTenant<ISupplierService>(tenant)) {
				supplierOrder = supplierOrderService.SupplierOrders.AsQueryable().SingleOrDefault(
					x => x.EigeneBestellnummer == supplierOrderNumber || x.Fremdbelegnummer == supplierOrderNumber);
			}

			if (supplierOrder == null) {
				throw new NoSupplierOrderFoundException();
			}

			return this.GetSupplierOrderFor(tenant, supplierOrder);
		}

		/// <summary>
		/// Gibt die SupplierOrder mit der angegebenen ID in JTL-Wawi zurück.
		/// </summary>
		/// <exception cref="NoTenantSelectedException">Wird ausgelöst, wenn der angegebene Mandant nicht gefunden werden kann.</exception>
		/// <exception cref="NoSupplierOrderFoundException">Wird ausgelöst, wenn es keine SupplierOrder für die angegebenen Attribute gibt.</exception>
		public ISupplierOrder GetSupplierOrderFor(string tenantName, int supplierOrderId)
		{
			// Matches the supplier order on LieferantenBestellungId. Unlike the supplier lookups,
			// SupplierOrders is not restricted to active suppliers here.
			Argument.IsMinimal(() => supplierOrderId, 1);
			Argument.IsNotNullOrWhitespace(() => tenantName);

			IMandant tenant;
			ILieferantenBestellung supplierOrder;

			using (var mainService = this._jtlDbLocator.GetElementByDefaultTenant<IMainService>()) {
				tenant = mainService.Tenants.AsQueryable().SingleOrDefault(x => x.Name == tenantName);
			}

			if (tenant == null) {
				throw new NoTenantSelectedException();
			}

			using (var supplierOrderService = _jtlDbLocator.GetElementByTenant<ISupplierService>(tenant)) {
				supplierOrder = supplierOrderService.SupplierOrders.AsQueryable().SingleOrDefault(x => x.LieferantenBestellungId == supplierOrderId);
			}

			if (supplierOrder == null) {
				throw new NoSupplierOrderFoundException();
			}

			return this.GetSupplierOrderFor(tenant, supplierOrder);
		}

		/// <summary>
		/// Gibt die SupplierOrder mit der angegebenen ID in JTL-Wawi zurück.
		/// </summary>
		/// <exception cref="NoTenantSelectedException">Wird ausgelöst, wenn der angegebene Mandant nicht gefunden werden kann.</exception>
		/// <exception cref="NoSupplierOrderFoundException">Wird ausgelöst, wenn es keine SupplierOrder für die angegebenen Attribute gibt.</exception>
		public ISupplierOrder GetSupplierOrderFor(int tenantId, int supplierOrderId)
		{
			// Both ids must be at least 1: the tenant is matched on MandantID and the supplier
			// order on LieferantenBestellungId.
			Argument.IsMinimal(() => tenantId, 1);
			Argument.IsMinimal(() => supplierOrderId, 1);

			IMandant tenant;
			ILieferantenBestellung supplierOrder;

			using (var mainService = this._jtlDbLocator.GetElementByDefaultTenant<IMainService>()) {
				tenant = mainService.Tenants.AsQueryable().SingleOrDefault(x => x.MandantID == tenantId);
			}

			if (tenant == null) {
				throw new NoTenantSelectedException();
			}

			using (var supplierOrderService = _jtlDbLocator.GetElementByTenant<ISupplierService>(tenant)) {
				supplierOrder = supplierOrderService.SupplierOrders.AsQueryable().SingleOrDefault(x => x.LieferantenBestellungId == supplierOrderId);
			}

			if (supplierOrder == null) {
				throw new NoSupplierOrderFoundException();
			}

			return this.GetSupplierOrderFor(tenant, supplierOrder);
		}

		/// <summary>
		/// Gibt die SupplierOrder mit der angegebenen ID in JTL-Wawi zurück.
		/// </summary>
		/// <param name="tenant">Der MandantenContext. <see cref="JTLWawi.Modell.IMandant"/></param>
		/// <exception cref="NoSupplierOrderFoundException">Wird ausgelöst, wenn es keine SupplierOrder für die angegebenen Attribute gibt.</exception>
		public ISupplierOrder GetSupplierOrderFor(IMandant tenant, int supplierOrderId)
		{
			// Skips the tenant lookup and loads the supplier order by id from the given tenant's
			// supplier service.
			Argument.IsMinimal(() => supplierOrderId, 1);
			Argument.IsNotNull(() => tenant);

			ILieferantenBestellung supplierOrder;

			using (var supplierOrderService = _jtlDbLocator.GetElementByTenant<ISupplierService>(tenant)) {
				supplierOrder = supplierOrderService.SupplierOrders.AsQueryable().SingleOrDefault(x => x.LieferantenBestellungId == supplierOrderId);
			}

			if (supplierOrder == null) {
				throw new NoSupplierOrderFoundException();
			}

			return this.GetSupplierOrderFor(tenant, supplierOrder);
		}

		/// <summary>
		/// The supplier order is already loaded, so only the tenant is resolved by name before
		/// wrapping; the order is not checked against that tenant.
		/// </summary>
		public ISupplierOrder GetSupplierOrderFor(string tenantName, ILieferantenBestellung supplierOrder)
		{
			Argument.IsNotNull(() => supplierOrder);
			Argument.IsNotNullOrWhitespace(() => tenantName);

			IMandant tenant;

			using (var mainService = this._jtlDbLocator.GetElementByDefaultTenant<IMainService>()) {
				tenant = mainService.Tenants.AsQueryable().SingleOrDefault(x => x.Name == tenantName);
			}

			if (tenant == null) {
				throw new NoTenantSelectedException();
			}

			return GetSupplierOrderFor(tenant, supplierOrder);
		}

		/// <summary>
		/// Resolves the tenant by MandantID for an already loaded supplier order, throwing
		/// NoTenantSelectedException if no tenant has that id.
		/// </summary>
		public ISupplierOrder GetSupplierOrderFor(int tenantId, ILieferantenBestellung supplierOrder)
		{
			Argument.IsMinimal(() => tenantId, 1);
			Argument.IsNotNull(() => supplierOrder);

			IMandant tenant;

			using (var mainService = this._jtlDbLocator.GetElementByDefaultTenant<IMainService>()) {
				tenant = mainService.Tenants.AsQueryable().SingleOrDefault(x => x.MandantID == tenantId);
			}

			if (tenant == null) {
				throw new NoTenantSelectedException();
			}

			return GetSupplierOrderFor(tenant, supplierOrder);
		}
		#endregion
	}
}
