/*
 * Checks how an order turns a shipment into its single shipping position. The first test uses a
 * customer in a non-EU country while the active company sits elsewhere. It expects the whole price
 * as the untaxed net price, with no tax on the line. The second test serves one shipment method
 * from a swapped context factory, sets the shipment by its id, and expects the given discount on
 * the line.
 */
using Catel.IoC;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Xunit;

namespace Torlenex.JTLWawi.JtlWawi1_0.Tests
{
    public partial class ServiceTests
    {
        [Fact]
        public void A_customer_outside_the_EU_is_charged_the_shipping_price_without_tax()
        {
            var context = NewContext<JtlWawiDbContext>();
            context.EfCountries = new InMemorySet<EfCountry>(new EfCountry { ISO = "CH", Name = "Schweiz", EU = false });
            context.EfCompanies = new InMemorySet<EfCompany>(new EfCompany { Aktiv = true, Land = "Deutschland" });
            var order = NewOrder(context);
            order.SetCustomer(new Customer { KundeId = 5, CountryIso = "CH" });

            order.SetShipment(new ShipmentMethod { Name = "Paket", Price = 11.90m, Tax = 19m });

            // No tax is taken off the price, and none is charged on the line.
            var shipping = Assert.Single(order.OrderPositions);
            Assert.Equal(0m, shipping.MwSt);
            Assert.Equal(11.90m, shipping.VkNetto);
        }

        [Fact]
        public void A_shipment_set_by_its_id_keeps_the_given_discount()
        {
            var model = Model.Value;
            var layer = ServiceLocator.Default.ResolveType<IDatabaseContextFactory<JtlWawiDbContext>>();
            // The factory in the shared service locator is replaced, so contexts it makes hold
            // shipment method 3 in memory. The finally block re-registers the previous factory so
            // later tests get it back.
            ServiceLocator.Default.RegisterInstance<IDatabaseContextFactory<JtlWawiDbContext>>(new InMemoryContextFactory(layer, x => x.ShipmentMethods = new InMemorySet<ShipmentMethod>(new ShipmentMethod { ShipmentId = 3, Name = "Paket", Tax = 19m })));
            try
            {
                var order = NewOrder(NewContext<JtlWawiDbContext>());

                order.SetShipment(3, 11.90m, 19m, 10m);

                // 10m is the last argument to SetShipment, and it has to arrive as the line's
                // Rabatt.
                Assert.Equal(10m, Assert.Single(order.OrderPositions).Rabatt);
            }
            finally
            {
                ServiceLocator.Default.RegisterInstance<IDatabaseContextFactory<JtlWawiDbContext>>(layer);
            }
        }
    }
}
