/*
 * Runs the inter-company order exchange service as resolved from the default locator after
 * IceStartup.Initialize has run with mocked settings and ERP database services. Connection strings
 * are "db=" followed by the database name. The ERP mock serves a main service for eazybusiness
 * that lists two tenants, a supplier service for T1, and order and customer services for T2. The
 * first test turns a supplier order of tenant 1 into an order of tenant 2 and writes the new
 * number back as its reference. The second checks the exceptions for a missing supplier, a missing
 * supplier order and a reference that is already set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Moq;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Domain;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Settings;
using Torlenex.JTLWawi.Settings.Builder;
using Torlenex.Projects.InterCompanyExchange.Exceptions;
using Torlenex.Projects.InterCompanyExchange.Services;
using Torlenex.SettingHelper;
using Xunit;

namespace Torlenex.Projects.InterCompanyExchange.Tests
{
    /// <summary>
    /// The order exchange between two tenants of a group, through the service the add-in registers
    /// (IceStartup.Initialize) over a stand-in ERP database service.
    /// </summary>
    public class OrderExchangeTests
    {
        /// <summary>
        /// Each test gets fresh mocks, and the tests add their own setups after the constructor has
        /// wired these mocks into the locator.
        /// </summary>
        private readonly Mock<IJtlWawiDatabaseService> _db = new Mock<IJtlWawiDatabaseService>();
        private readonly Mock<ISupplierService> _supplierService = new Mock<ISupplierService>();
        private readonly Mock<IOrderService> _orderService = new Mock<IOrderService>();
        private readonly IMandant _customerTenant = Tenant(1, "Kunde", "T1");
        private readonly IMandant _supplierTenant = Tenant(2, "Lieferant", "T2");

        public OrderExchangeTests()
        {
            var settings = new Mock<IDatabaseSettingsService>();
            // Any database name maps to "db=" plus the name, so the GetElement setups below match
            // on each tenant's DB value.
            settings.Setup(x => x.GetTenantBasedConnectionString(It.IsAny<string>())).Returns<string>(db => "db=" + db);

            var main = new Mock<IMainService>();
            main.Setup(x => x.Tenants).Returns(new[] { _customerTenant, _supplierTenant });
            _db.Setup(x => x.GetElement<IMainService>("db=eazybusiness")).Returns(main.Object);
            _db.Setup(x => x.GetElement<ISupplierService>("db=T1")).Returns(_supplierService.Object);
            _db.Setup(x => x.GetElement<IOrderService>("db=T2")).Returns(_orderService.Object);
            var customers = new Mock<ICustomerService>();
            // Only customer 7 exists on T2, and this is the customer that
            // GetOrderExchangerFor(_supplierTenant, 7) receives.
            customers.Setup(x => x.GetCustomerById(7)).Returns(Mock.Of<IKunde>(x => x.KundeId == 7));
            _db.Setup(x => x.GetElement<ICustomerService>("db=T2")).Returns(customers.Object);

            var serviceLocator = ServiceLocator.Default;
            serviceLocator.RegisterInstance(typeof(IDatabaseSettingsService), settings.Object);
            serviceLocator.RegisterInstance(typeof(IJtlWawiDatabaseService), _db.Object);
            // Initialize is found by reflection with non-public members included and invoked as a
            // static method. It runs after the settings and database services are registered, and
            // it makes IOrderExchangeService resolvable.
            typeof(IOrderExchangeService).Assembly.GetType("Torlenex.Projects.InterCompanyExchange.IceStartup")
                .GetMethod("Initialize", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, null);
        }

        [Fact]
        public void SupplierOrderOfOneTenantBecomesAnOrderOfTheOtherAndGetsItsReference()
        {
            // Supplier id 4 matches both the supplier order's LieferantId and the id passed to
            // GetSupplierOrderExchangerFor.
            var supplier = Mock.Of<ILieferant>(x => x.LieferantId == 4 && x.Firma == "Lieferant GmbH");
            _supplierService.Setup(x => x.ActiveSuppliers).Returns(new[] { supplier });
            var position = Mock.Of<ILieferantenBestellungsPos>(x => x.LieferantenArtNr == "A-1" && x.Menge == 2m && x.Hinweis == "eilig");
            var supplierOrder = new Mock<ILieferantenBestellung>();
            // SetupAllProperties makes the properties hold assigned values, so the
            // Fremdbelegnummer written later can be read back.
            supplierOrder.SetupAllProperties();
            supplierOrder.Object.EigeneBestellnummer = "LB-100";
            supplierOrder.Object.LieferantId = 4;
            supplierOrder.Setup(x => x.Posten).Returns(new[] { position });
            _supplierService.Setup(x => x.SupplierOrders).Returns(new[] { supplierOrder.Object });

            var context = new Mock<IOrderManagementContext>();
            // ExternalOrderNumber keeps the value set through SetExternalOrderNumber for the final
            // assert.
            context.SetupProperty(x => x.ExternalOrderNumber);
            context.Setup(x => x.Order).Returns(Mock.Of<IBestellung>(x => x.BestellNummer == "AU-9" && x.BestellungsId == 9));
            context.Setup(x => x.OrderNumber).Returns("AU-9");
            _orderService.Setup(x => x.CreateOrderManagementContext(It.IsAny<Func<IOrderManagerBuilderStart, IFluentBuilder<IOrderManagerSettings>>>())).Returns(context.Object);
            var builder = new Mock<IOrderManagementPositionBuilder>();
            // WithQuantity returns the same builder, so calls chained after it reach this mock and
            // can be verified.
            builder.Setup(x => x.WithQuantity(It.IsAny<decimal>())).Returns(builder.Object);
            var start = new Mock<IOrderManagementPositionBuilderStart>();
            start.Setup(x => x.AsProductPosition("A-1")).Returns(builder.Object);
            // The callback is run against a start that knows only article A-1. The helper it
            // returns has a reference sort of 1, which AddArticlePosition is expected to return.
            context.Setup(x => x.AddPositionAsync(It.IsAny<Func<IOrderManagementPositionBuilderStart, IFluentBuilder<IOrderManagementPositionSettings>>>(), It.IsAny<CancellationToken>()))
                .Returns<Func<IOrderManagementPositionBuilderStart, IFluentBuilder<IOrderManagementPositionSettings>>, CancellationToken>((callback, _) =>
                {
                    callback(start.Object);
                    return Task.FromResult(Mock.Of<IOrderBomHelper>(x => x.Reference.Sort == 1));
                });

            var service = ServiceLocator.Default.ResolveType<IOrderExchangeService>();
            using (var exchanger = service.GetSupplierOrderExchangerFor(_customerTenant, 4))
            using (var sourceOrder = exchanger.GetSupplierOrder("LB-100"))
            {
                using (var order = service.GetOrderExchangerFor(_supplierTenant, 7))
                {
                    order.SetExternalOrderNumber(sourceOrder.Order.EigeneBestellnummer);
                    foreach (var pos in sourceOrder.Positions)
                    {
                        // The 5 must arrive as a discount, and the three nulls must not lead to a
                        // WithSalesPrice call; both are verified at the end.
                        Assert.Equal(1, order.AddArticlePosition(pos.LieferantenArtNr, pos.Menge, 5m, null, null, null, pos.Hinweis));
                    }

                    // The new order's number AU-9 becomes the supplier order's Fremdbelegnummer,
                    // which is then saved through AddOrUpdateSupplierOrder.
                    sourceOrder.WriteOrderReference(order.OrderNumber);
                }

                // This runs after the target order's exchanger is disposed but while the source
                // order is still open.
                Assert.Equal("AU-9", supplierOrder.Object.Fremdbelegnummer);
            }

            context.Verify(x => x.SetPlatform("InterCompanyExchange"));
            context.Verify(x => x.SetCustomer(7));
            Assert.Equal("LB-100", context.Object.ExternalOrderNumber);
            builder.Verify(x => x.WithQuantity(2m));
            builder.Verify(x => x.WithDiscount(5m));
            builder.Verify(x => x.WithComment("eilig"));
            builder.Verify(x => x.WithSalesPrice(It.IsAny<decimal>(), It.IsAny<decimal?>()), Times.Never);
            _supplierService.Verify(x => x.AddOrUpdateSupplierOrder(supplierOrder.Object));
            // Disposing the order exchanger disposed its order management context.
            context.Verify(x => x.Dispose());
        }

        [Fact]
        public void ReportsMissingSupplierMissingSupplierOrderAndAReferenceAlreadySet()
        {
            // With no active suppliers, the lookup of supplier 4 has nothing to find.
            _supplierService.Setup(x => x.ActiveSuppliers).Returns(new ILieferant[0]);
            var linked = new Mock<ILieferantenBestellung>();
            linked.SetupAllProperties();
            linked.Object.EigeneBestellnummer = "LB-1";
            linked.Object.Fremdbelegnummer = "AU-1";
            _supplierService.Setup(x => x.SupplierOrders).Returns(new[] { linked.Object });
            var service = ServiceLocator.Default.ResolveType<IOrderExchangeService>();

            AssertThrows("NoSupplierFoundException", () => service.GetSupplierOrderExchangerFor(_customerTenant, 4));
            // LB-2 is not among the supplier orders, while LB-1 is.
            AssertThrows("NoSupplierOrderFoundException", () => service.GetSupplierOrderFor(_customerTenant, "LB-2"));
            using (var order = service.GetSupplierOrderFor(_customerTenant, "LB-1"))
            {
                // LB-1 already carries AU-1, so a second reference is refused.
                AssertThrows("ReferenceOrderNumberAllreadySetException", () => order.WriteOrderReference("AU-2"));
            }

            Assert.Equal("AU-1", linked.Object.Fremdbelegnummer);
            // The refused write leaves the reference unchanged and saves nothing.
            _supplierService.Verify(x => x.AddOrUpdateSupplierOrder(It.IsAny<ILieferantenBestellung>()), Times.Never);
        }

        /// <summary>
        /// Accepts InterCompanyExchangerException or any derived type, then requires the exact type
        /// name given.
        /// </summary>
        private static void AssertThrows(string exceptionName, Action action)
        {
            var exception = Assert.ThrowsAny<InterCompanyExchangerException>(action);
            Assert.Equal(exceptionName, exception.GetType().Name);
        }

        /// <summary>
        /// A tenant with an id, a name and the database name that the connection-string mapping
        /// uses.
        /// </summary>
        private static IMandant Tenant(int id, string name, string db) => Mock.Of<IMandant>(x => x.MandantID == id && x.Name == name && x.DB == db);
    }
}
