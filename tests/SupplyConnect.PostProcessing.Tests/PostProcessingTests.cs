using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using Catel.IoC;
using Moq;
using Torlenex.Core;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.ProductGroupingVariationBuilder;
using Torlenex.Projects.V3ImageCheck;
using Torlenex.Projects.ProductTemplater;
using Torlenex.Projects.V3VcHartjeImageCrawler;
using ImageMagick;
using System.IO;
using Torlenex.Projects.V3VcNamedVariationBuilder;
using Torlenex.Utils.Value;
using Xunit;

namespace SupplyConnect.PostProcessing.Tests
{
    public class PostProcessingTests
    {
        static PostProcessingTests()
        {
            // Core's module initializer registers the core services, as on the host's first use of Core (run here
            // before any other Core code: Mono runs it lazily, and two test classes racing into Core would deadlock).
            System.Runtime.CompilerServices.RuntimeHelpers.RunModuleConstructor(typeof(CoreModule).Module.ModuleHandle);
        }

        /// <summary>
        /// A new loose mock on every access; log calls do nothing.
        /// </summary>
        private static IStorageLogSession Log => new Mock<IStorageLogSession>().Object;

        private static PluginPropertiesModel Prop(string key, string value) => new PluginPropertiesModel { Key = key, Value = value };

        /// <summary>
        /// The description is left unset rather than set to null, so Helm has no description to
        /// group on.
        /// </summary>
        private static SalesProduct Product(string name, string description = null)
        {
            var product = new SalesProduct { ProductName = name };
            if (description != null)
                product.Description = description;
            return product;
        }

        [Fact]
        public void NamedBuilder_GroupsSameNamedProductsByTheirDescriptionVariations()
        {
            var service = new NamedVariationBuilderService(new SupplierModel(), new PluginPropertiesModel[0], Log, null);
            var products = new[] { Product("Trikot", "Rot, XL"), Product("Trikot", "Blau, XL"), Product("Helm") };

            var result = service.CreateVariations(products).Result.ToList();

            // the product without description stays alone; the two shirts become children of one parent
            Assert.Contains(products[2], result);
            // Exactly one parent: the two shirts share a name and differ only in colour.
            var parent = result.Single(x => x.ProductFeatureCombinations.Any());
            Assert.Equal("Trikot", parent.ProductName.ElseDefault());
            Assert.Equal(2, parent.ProductFeatureCombinations.Count());
        }

        [Fact]
        public void GroupingBuilder_BuildsOneParentPerGroupingKey_AloneProductsStay()
        {
            var service = new GroupInfoVariationBuilderService(new SupplierModel(), new PluginPropertiesModel[0], Log, null);
            SalesProduct Grouped(string name, string key, string size)
            {
                var p = Product(name);
                p.ProductGrouping.Key = key;
                p.ProductGrouping["Größe"] = size;
                return p;
            }
            // Rad 26 and Rad 28 share key G1 and form one parent. Sattel is alone in G2 and stays
            // as it is.
            var products = new[] { Grouped("Rad 26", "G1", "26"), Grouped("Rad 28", "G1", "28"), Grouped("Sattel", "G2", "M") };

            var result = service.CreateVariations(products).Result.ToList();

            Assert.Contains(products[2], result);
            var parent = result.Single(x => x.ProductFeatureCombinations.Any());
            Assert.Equal(2, parent.ProductFeatureCombinations.Count());
        }

        private static SalesProduct Grouped(string name, string key, params (string Key, string Value)[] pairs)
        {
            var p = Product(name);
            p.ProductGrouping.Key = key;
            foreach (var pair in pairs)
                p.ProductGrouping[pair.Key] = pair.Value;
            return p;
        }

        [Fact]
        public void GroupingBuilder_ChildCombiningColourAndSizeOfTwoSiblings_IsANewVariation()
        {
            var service = new GroupInfoVariationBuilderService(new SupplierModel(), new PluginPropertiesModel[0], Log, null);
            // Rot M takes the colour of Rot S and the size of Blau M. It is still a distinct
            // combination, giving one parent with three children and nothing left standalone.
            var products = new[]
            {
                Grouped("Trikot Rot S", "G1", ("Farbe", "Rot"), ("Größe", "S")),
                Grouped("Trikot Blau M", "G1", ("Farbe", "Blau"), ("Größe", "M")),
                Grouped("Trikot Rot M", "G1", ("Farbe", "Rot"), ("Größe", "M")),
            };

            var result = service.CreateVariations(products).Result.ToList();

            var parent = Assert.Single(result);
            Assert.Equal(3, parent.ProductFeatureCombinations.Count());
        }

        [Fact]
        public void GroupingBuilder_ByExtraction_ChildrenWhoseCombinationFailsStayStandalone()
        {
            // Two grouping keys mapped onto one variation name: adding such a child's combination throws.
            var properties = new[] { Prop("Mappings", "[{\"Key\":\"farbe\",\"Value\":\"Farbe\"},{\"Key\":\"colour\",\"Value\":\"Farbe\"}]"), Prop("ProductNamePattern", "2") };
            var service = new GroupInfoVariationBuilderService(new SupplierModel(), properties, Log, null);
            var products = new[]
            {
                Grouped("Trikot Rot", "G1", ("Farbe", "Rot"), ("Colour", "Red")),
                Grouped("Trikot Blau", "G1", ("Farbe", "Blau"), ("Colour", "Blue")),
            };

            var result = service.CreateVariations(products).Result.ToList();

            // The same products in the same order: no parent was made and every child stays
            // standalone.
            Assert.Equal(products, result);
        }

        [Fact]
        public void ImageCheck_KeepsReachableImages_RemovesMissingOnes()
        {
            // Only /ok.jpg answers 200; every other path gets 404.
            using (var server = new TestHttpServer(req => req.Url.AbsolutePath == "/ok.jpg" ? (200, TestHttpServer.Text("img"), "image/jpeg") : (404, TestHttpServer.Text(""), "text/plain")))
            {
                var service = new ImageCheckService(new SupplierModel(), new PluginPropertiesModel[0], Log, null);
                var article = Product("Rad");
                article.Images.Add(server.Url + "ok.jpg");
                article.Images.Add(server.Url + "missing.jpg");

                service.FetchAdditionalProductInformation(article, null).Wait();

                // The reachable image keeps its place; only the 404 one is removed.
                Assert.Equal(new[] { server.Url + "ok.jpg" }, article.Images.Select(x => x).ToList());
            }
        }
    
        /// <summary>
        /// Handed in as the source object. Templates reach it as Quelle, so Quelle.Title reads this
        /// property.
        /// </summary>
        public class Source
        {
            public string Title { get; set; }
        }

        [Fact]
        public void Templater_RendersDescription_IgnoreTagKeepsProperty()
        {
            // Created only for what its constructor does; the object is not used afterwards.
            new V3ScDotLiquidTemplaterPlugin();
            // The ignore tag on ProductName leaves its value as it was, here "Rad".
            var templates = "{\"Tokens\":[{\"Property\":\"Description\",\"Template\":\"Modell {{ Quelle.Title }}\"},{\"Property\":\"ProductName\",\"Template\":\"{% ignore %}\"}]}";
            var serializer = ServiceLocator.Default.ResolveType<Torlenex.Utils.Service.ISerializerService>();
            // The service type is loaded by name and built through Activator. A rename or a change
            // in its constructor's parameter order fails only at run time.
            var serviceType = typeof(V3ScDotLiquidTemplaterPlugin).Assembly.GetType("Torlenex.Projects.ProductTemplater.DotLiquidTemplateService");
            var service = (Torlenex.Projects.SupplyConnect.Plugins.IDataService)Activator.CreateInstance(serviceType,
                new SupplierModel(), new[] { Prop("TemplatesProperty", templates) }, Log, null, serializer);
            var article = Product("Rad");

            service.FetchAdditionalProductInformation(article, new Source { Title = "Cruiser" }).Wait();

            Assert.Equal("Modell Cruiser", article.Description.ElseDefault());
            Assert.Equal("Rad", article.ProductName.ElseDefault());
        }

        [Fact]
        public void Templater_TwoTemplatesForOneProperty_LastOneIsApplied()
        {
            new V3ScDotLiquidTemplaterPlugin();
            // Both tokens target Description. The later one wins, giving "Rad Cruiser", not
            // "Modell Cruiser".
            var templates = "{\"Tokens\":[{\"Property\":\"Description\",\"Template\":\"Modell {{ Quelle.Title }}\"},{\"Property\":\"Description\",\"Template\":\"Rad {{ Quelle.Title }}\"}]}";
            var serializer = ServiceLocator.Default.ResolveType<Torlenex.Utils.Service.ISerializerService>();
            var serviceType = typeof(V3ScDotLiquidTemplaterPlugin).Assembly.GetType("Torlenex.Projects.ProductTemplater.DotLiquidTemplateService");
            var service = (Torlenex.Projects.SupplyConnect.Plugins.IDataService)Activator.CreateInstance(serviceType,
                new SupplierModel(), new[] { Prop("TemplatesProperty", templates) }, Log, null, serializer);
            var article = Product("Rad");

            service.FetchAdditionalProductInformation(article, new Source { Title = "Cruiser" }).Wait();

            Assert.Equal("Rad Cruiser", article.Description.ElseDefault());
        }

        [Fact]
        public void HartjeCrawler_FindsImageUrlInResultPage_AndFetchesIt()
        {
            var requested = new System.Collections.Concurrent.ConcurrentQueue<string>();
            string baseUrl = null;
            // The handler runs on the server's threads. baseUrl is set before the first request is
            // made.
            using (var server = new TestHttpServer(req =>
            {
                requested.Enqueue(req.Url.PathAndQuery);
                // Only a group-overview search for 4711 returns a picture link; every other page
                // is empty HTML.
                return req.QueryString["func"] == "gruppenuebersicht" && req.QueryString["q"].Trim() == "4711"
                    ? (200, TestHttpServer.Text($"<html><body><div class=\"picture_img\"><a href=\"{baseUrl}bilder/4711.jpg\">Bild</a></div></body></html>"), "text/html")
                    : (200, TestHttpServer.Text("<html></html>"), "text/html");
            }))
            {
                baseUrl = server.Url;
                var cache = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
                var service = new HartjeImageCrawlerServiceV2(new SupplierModel { UserName = "u" },
                    new[] { Prop("BaseUrl", server.Url), Prop("CachePath", cache) }, Log, null);
                var article = Product("Rad");
                ((IProductIdentifier)article).SupplierProductNumber = "4711";

                service.CrawlImages(article).Wait();

                // server probe, login, search, result page, then the image link found in the result page
                Assert.Contains(requested, x => x.StartsWith("/index.php?func=login"));
                Assert.Equal("/bilder/4711.jpg", requested.Last());
                Directory.Delete(cache, true);
            }
        }

        [Fact]
        public void HartjeCrawler_TwoArticlesAtOnce_EachFindsItsImage()
        {
            var requested = new System.Collections.Concurrent.ConcurrentQueue<string>();
            string baseUrl = null;
            using (var server = new TestHttpServer(req =>
            {
                requested.Enqueue(req.Url.AbsolutePath);
                // A slow portal, so that the two crawls overlap.
                Thread.Sleep(200);
                return req.QueryString["func"] == "gruppenuebersicht"
                    ? (200, TestHttpServer.Text($"<html><body><div class=\"picture_img\"><a href=\"{baseUrl}bilder/{req.QueryString["q"].Trim()}.jpg\">Bild</a></div></body></html>"), "text/html")
                    : (200, TestHttpServer.Text("<html></html>"), "text/html");
            }))
            {
                baseUrl = server.Url;
                var cache = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
                var service = new HartjeImageCrawlerServiceV2(new SupplierModel { UserName = "u" },
                    new[] { Prop("BaseUrl", server.Url), Prop("CachePath", cache) }, Log, null);
                var first = Product("Rad");
                ((IProductIdentifier)first).SupplierProductNumber = "4711";
                var second = Product("Helm");
                ((IProductIdentifier)second).SupplierProductNumber = "4712";

                // Both crawls start before either is waited on, so they run at the same time.
                System.Threading.Tasks.Task.WaitAll(service.CrawlImages(first), service.CrawlImages(second));

                Assert.Contains("/bilder/4711.jpg", requested);
                Assert.Contains("/bilder/4712.jpg", requested);
                Directory.Delete(cache, true);
            }
        }
    
        [Fact]
        public void DeliveryStateCalculator_TakesLowestStockEntry_AndAppliesLastMatchingRule()
        {
            var erpRow = new Mock<Torlenex.JTLWawi.Modell.ILieferArtikel>();
            erpRow.SetupGet(x => x.ArtikelId).Returns(42);
            erpRow.SetupGet(x => x.LieferantId).Returns(9);
            erpRow.SetupGet(x => x.Lagerbestand).Returns(0m);
            erpRow.SetupGet(x => x.Lieferzeit).Returns(10);
            erpRow.SetupGet(x => x.LBGeaendert).Returns(DateTime.Today);
            var erp = new Mock<Torlenex.JTLWawi.IProductService>();
            erp.SetupGet(x => x.LieferArtikel).Returns(new[] { erpRow.Object });
            var db = new Mock<Torlenex.JTLWawi.IJtlWawiDatabaseService>();
            db.Setup(x => x.GetElement<Torlenex.JTLWawi.IProductService>(It.IsAny<string>())).Returns(erp.Object);
            var settings = new Mock<Torlenex.SettingHelper.IDatabaseSettingsService>();
            // Put into the default locator rather than passed in. Its tenant name matches the one
            // given to PreProcess.
            settings.Setup(x => x.GetTenantBasedConnectionString(It.IsAny<string>())).Returns("Server=127.0.0.1;Database=mandant_1");
            ServiceLocator.Default.RegisterInstance(settings.Object);
            var article = new Mock<Torlenex.JTLWawi.Modell.IArtikel>();
            article.SetupGet(x => x.ArtikelId).Returns(42);
            var found = article.Object;
            var finder = new Mock<IProductFinderService>();
            // Any identifier finds article 42, the same id as the ERP row, so that row is used.
            finder.Setup(x => x.TryFindProduct(It.IsAny<IProductIdentifier>(), erp.Object, It.IsAny<Torlenex.Core.Saver.IdentityToFind[]>(), out found)).Returns(true);

            var asm = typeof(Torlenex.Projects.GarlaLin.VcDeliveryStateCalculatorPlugin).Assembly;
            var serializer = Activator.CreateInstance(asm.GetType("Torlenex.Projects.GarlaLin.Services.DeliveryStateSerializerService"));
            // With the ERP row (stock 0, 10 days), rule 1 matches, rule 2 matches (10 ≥ 7) and
            // rule 3 fails (0 < 3). If the supplier's own entry (stock 5, 2 days) were taken
            // instead, rules 1 and 3 would match and the result would be 3.
            var rules = "[{\"DeliveryStateId\":1,\"FromValue\":0,\"FromStock\":0},{\"DeliveryStateId\":2,\"FromValue\":7,\"FromStock\":0},{\"DeliveryStateId\":3,\"FromValue\":0,\"FromStock\":3}]";
            var service = (Torlenex.Projects.SupplyConnect.Plugins.IPreImportSupplierProductProcessingService)Activator.CreateInstance(
                asm.GetType("Torlenex.Projects.GarlaLin.DeliveryStateCalculatorService"),
                new SupplierModel { SupplierId = 7 }, new[] { Prop("DeliveryStateMappings", rules) }, Log, null, serializer, db.Object, finder.Object);
            var product = new SupplierProduct { SupplierStock = 5m, TimeToDelivery = (int?)2 };

            // Enumerated so that any deferred processing runs before the check.
            service.PreProcess(new[] { product }, "mandant_1").ToList();

            // the ERP row (stock 0, 10 days) is the lowest entry: rules 1 and 2 match, the later one wins
            Assert.Equal(2, product.DeliveryState.ElseDefault());
        }
    }
}
