/*
 * Checks that a group price stored through a bulk price session keeps its net price when the
 * article's net selling price is zero. The article and the empty price sets live in memory. The
 * session stores its prices when it is disposed.
 */
using Catel.IoC;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Xunit;

namespace Torlenex.JTLWawi.JtlWawi1_0.Tests
{
    public partial class ServiceTests
    {
        [Fact]
        public void A_group_price_of_an_article_without_a_net_selling_price_is_stored_when_prices_are_fixed_by_percent()
        {
            var context = NewContext<StoreContext>(new RecordingConnection());
            context.Products = new InMemorySet<Product>(new Product { ArtikelId = 7, VKNetto = 0m });
            context.Prices = new InMemorySet<Price>(context);
            var details = new InMemorySet<PriceDetail>(context);
            context.PriceDetails = details;
            var service = NewService<IProductService>("ProductService", context);
            // The session needs a provider configuration; removing it in finally keeps it from
            // leaking into other tests.
            ServiceLocator.Default.RegisterInstance<IDbProviderConfiguration>(new DbProviderConfigurationImpl());
            try
            {
                using (var session = service.BeginBulkPriceSession(7))
                {
                    session.AddBulkPrice(5m, customerGroupId: 1);
                }
            }
            finally
            {
                ServiceLocator.Default.RemoveType<IDbProviderConfiguration>();
            }

            var detail = Assert.Single(details);
            // With VKNetto 0 there is no base to express the price against, so the row keeps the
            // net price 5 and a percent of 0.
            Assert.Equal(5m, detail.NettoPreis);
            Assert.Equal(0m, detail.Prozent);
        }
    }
}
