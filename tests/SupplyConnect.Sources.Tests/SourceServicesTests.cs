using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Catel.Services;
using Torlenex.Core;
using Torlenex.Core.Saver;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.Core.Store.Protocol;
using Torlenex.Projects.ScGoogleFeedSource;
using Torlenex.Projects.ScVeloConnectSource;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.SupplyConnect.Storage.Repository;
using Torlenex.Utils.Value;
using Xunit;

namespace SupplyConnect.Sources.Tests
{
    /// <summary>
    /// The stock and catalog jobs resolve the source service each plug-in registers for the supplier
    /// (VcSupplierArticleDataExchange, VcArticleDataExchange) and read its session.
    /// </summary>
    public class SourceServicesTests
    {
        /// <summary>
        /// Runs once before the class's first test, so core services and the language source are
        /// registered once for all tests.
        /// </summary>
        static SourceServicesTests()
        {
            ServiceLocator.Default.UseQuareZoCore();
            // As the jobs' constructor does (VCExchangeJob.cs:58-59): the availability texts.
            ServiceLocator.Default.ResolveType<ILanguageService>().RegisterLanguageSource(
                new LanguageResourceTypeSource<Torlenex.Projects.SupplyConnect.Properties.Resources>());
        }

        /// <summary>
        /// The calculation implementation is non-public, so it is created by name with nonPublic
        /// set to true.
        /// </summary>
        private static ICalculationService Calculation()
            => (ICalculationService)Activator.CreateInstance(
                typeof(ICalculationService).Assembly.GetType("Torlenex.Projects.SupplyConnect.Plugins.Impl.CalculationServiceImpl"), true);

        [Fact]
        public async Task GoogleFeed_StockJobInFetchMode_ReadsSupplierProductsFromTheFeed()
        {
            // The expected SupplierId 7 is the one the helper gives the SupplierModel, and the
            // stock of 12 comes from g:quantity.
            var product = await FetchSingleSupplierProductAsync("<rss xmlns:g=\"http://base.google.com/ns/1.0\"><channel><title>Shop</title><item><title>Rad</title>"
                                                                + "<g:id>A-1</g:id><g:gtin>4001234567890</g:gtin><g:brand>Acme</g:brand><g:quantity>12</g:quantity></item></channel></rss>");

            Assert.Equal("A-1", product.ProductIdentifier.SupplierProductNumber.ElseDefault());
            Assert.Equal("4001234567890", product.ProductIdentifier.Ean.ElseDefault());
            Assert.Equal(7, product.ProductIdentifier.SupplierId.ElseDefault());
            Assert.Equal(12m, product.SupplierStock.ElseDefault());
        }

        [Fact]
        public async Task GoogleFeed_PriceWithDecimalComma_IsReadAsTheRetailPrice()
        {
            // A price with a decimal comma and a currency code, "19,99 EUR", must be read as
            // 19.99.
            var product = await FetchSingleSupplierProductAsync("<rss xmlns:g=\"http://base.google.com/ns/1.0\"><channel><title>Shop</title><item><title>Rad</title>"
                                                                + "<g:id>A-1</g:id><g:quantity>12</g:quantity><g:price>19,99 EUR</g:price></item></channel></rss>");

            Assert.Equal(19.99m, product.RecommdedRetailPrice.ElseDefault().Value);
        }

        [Fact]
        public void VeloConnect_CatalogJobInSyncMode_FindsTheSalesProductFetchSource()
        {
            var supplier = new SupplierModel { Id = Guid.NewGuid(), Name = "Velo", SupplierId = 3 };
            // Wait blocks until registration completes, because this test is synchronous.
            new VeloConnectSourcePlugin().RegisterPlugin(supplier.Id, supplier, null, new LogSession(), null).Wait();

            // VcArticleDataExchange.ProcessSync stops with "Kein Provider" when this is null.
            var source = supplier.GetDependencyResolver().TryResolve<ISalesProductFetchSourceService>(supplier.Id);
            Assert.NotNull(source);
            // Sync mode passes no availability repository, and the session is only checked for its
            // runtime type before being disposed.
            using (var session = source.FetchProducts(Calculation(), null))
                Assert.Equal("VeloConnectSalesProductSession", session.GetType().Name);
        }

        [Fact]
        public async Task VeloConnect_StockJobInFetchMode_FailedSearchKeepsTheSupplierStock()
        {
            // The supplier's endpoint does not answer, so every product search fails.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            // Binding to port 0 and stopping at once gives a loopback URL with nothing listening,
            // so requests to it are refused.
            var url = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/";
            probe.Stop();
            var supplier = new SupplierModel { Id = Guid.NewGuid(), Name = "Velo", EndpointUrl = url, SupplierId = 3 };
            // The ERP supplier proxy answers its id with 3, matching SupplierId.
            var jtlSupplier = (Torlenex.JTLWawi.Modell.ILieferant)new Supplier(3).GetTransparentProxy();
            await new VeloConnectSourcePlugin().RegisterPlugin(supplier.Id, supplier, null, new LogSession(), jtlSupplier);
            // The stock is set to 5 before the fetch, and the final assert checks that the failed
            // search leaves it unchanged.
            var product = new SupplierProduct { SupplierStock = 5m };
            product.ProductIdentifier.SupplierId = 3;
            product.ProductIdentifier.SupplierProductNumber = "A-1";

            var source = supplier.GetDependencyResolver().TryResolve<ISupplierProductFetchSourceService>(supplier.Id);
            using (var session = source.FetchProducts(Calculation(), (IAvailabilityRepository)new NoAvailabilities().GetTransparentProxy()))
            {
                // Initialization succeeds although the endpoint is unreachable. The failure shows
                // up per product in Fetch, which returns nothing.
                Assert.True(await session.InitializeSessionAsync());
                Assert.Empty(session.Fetch(new[] { product }));
            }

            Assert.Equal(5m, product.SupplierStock.ElseDefault());
        }

        /// <summary>Serves the feed once, as the supplier's endpoint, and reads its one supplier product in fetch mode.</summary>
        private static async Task<SupplierProduct> FetchSingleSupplierProductAsync(string feed)
        {
            var listener = new HttpListener();
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var url = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/";
            probe.Stop();
            listener.Prefixes.Add(url);
            listener.Start();
            // Answers exactly one request, with the feed as UTF-8 XML, on a background task.
            var serve = Task.Run(() =>
            {
                var context = listener.GetContext();
                var body = Encoding.UTF8.GetBytes(feed);
                context.Response.ContentType = "application/xml";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            });
            try
            {
                var supplier = new SupplierModel { Id = Guid.NewGuid(), Name = "Feed", EndpointUrl = url, SupplierId = 7 };
                await new GoogleFeedSourcePlugin().RegisterPlugin(supplier.Id, supplier, null, new LogSession(), null);

                var source = supplier.GetDependencyResolver().TryResolve<ISupplierProductSourceService>(supplier.Id);
                using (var session = source.FetchProducts(Calculation(), (IAvailabilityRepository)new NoAvailabilities().GetTransparentProxy()))
                {
                    Assert.True(await session.InitializeSessionAsync());
                    var product = Assert.Single(session.Fetch());
                    // Awaiting the serve task after the fetch surfaces any exception from
                    // answering the request.
                    await serve;
                    return product;
                }
            }
            finally
            {
                // Closing in finally frees the port whether or not the test passed.
                listener.Close();
            }
        }

        /// <summary>The job's availability repository (database); the feed gives quantities, so it is not read.</summary>
        private sealed class NoAvailabilities : RealProxy
        {
            public NoAvailabilities() : base(typeof(IAvailabilityRepository)) { }

            /// <summary>
            /// Every call on the repository proxy returns null with no out arguments.
            /// </summary>
            public override IMessage Invoke(IMessage msg)
                => new ReturnMessage(null, null, 0, ((IMethodCallMessage)msg).LogicalCallContext, (IMethodCallMessage)msg);
        }

        /// <summary>The linked ERP supplier; only its id is read.</summary>
        private sealed class Supplier : RealProxy
        {
            private readonly int _id;

            public Supplier(int id) : base(typeof(Torlenex.JTLWawi.Modell.ILieferant)) { _id = id; }

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                var type = (call.MethodBase as System.Reflection.MethodInfo)?.ReturnType;
                // get_LieferantId returns the configured id. Any other method returns the default
                // of a value return type, or null for reference types and void.
                var value = call.MethodName == "get_LieferantId" ? _id : type != null && type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
                return new ReturnMessage(value, null, 0, call.LogicalCallContext, call);
            }
        }

        private sealed class LogSession : IStorageLogSession
        {
            /// <summary>
            /// Elapsed time is always zero, and every log call is discarded.
            /// </summary>
            public TimeSpan Elapsed => TimeSpan.Zero;
            public object Tag => null;
            public void Log(LogLevel logLevel, string format, Exception ex = null, params object[] args) { }
            public void Log(BaseProduct product, ProductState state, params string[] changedFields) { }
            public void Log(KategoryItem category, CategoryState state, params string[] changedFields) { }
            public void LogC(BaseProduct product, ProductState state, params ChangedPropertyExpression[] changedFields) { }
            public void LogC(KategoryItem category, CategoryState state, params ChangedPropertyExpression[] changedFields) { }
            public void Dispose() { }
        }
    }
}
