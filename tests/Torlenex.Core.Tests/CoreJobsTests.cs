using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Torlenex.Core.License;
using Torlenex.Core.License.Exceptions;
using Torlenex.Core.MarkupConverter;
using Torlenex.Core.Saver.Differ;
using Torlenex.Core.Services;
using Torlenex.Core.Services.Implementation;
using Torlenex.Core.Services.Model;
using Torlenex.Core.Services.NumberCircle;
using Torlenex.Core.Store.Extensions;
using Torlenex.Core.Store.Model;
using Torlenex.Licensing.Core;
using Torlenex.Licensing.Core.Data;
using Torlenex.Licensing.Core.Exceptions;
using Torlenex.Licensing.Core.Validation.ValidationFailures;
using Torlenex.Utils.Value;
using Xunit;

namespace Torlenex.Core.Tests
{
    public class NumberCircleTests
    {
        [Fact]
        public async Task Guid_numbers_come_from_the_registered_generator_of_a_stored_configuration()
        {
            var service = new NumberCircleGenerationService();
            service.RegisterGenerator<GuidNumberCircleGenerator>();
            var stored = service.SerializeString(new GuidNumberCircleConfiguration(1));

            Assert.True(service.CanHandleConfiguration(stored));
            var config = service.Deserialize(stored);
            var first = await service.GenerateNumberAsync(config);
            var second = await service.GenerateNumberAsync(config);

            Assert.True(Guid.TryParse(first, out _));
            Assert.Equal(first.ToLowerInvariant(), first);
            Assert.NotEqual(first, second);
            Assert.Equal(config.GeneratorIdentity, Assert.Single(service.GetAvailableGenerators()).Identity);
        }

        [Fact]
        public async Task Unknown_generator_gives_no_number_and_empty_input_is_not_a_configuration()
        {
            var service = new NumberCircleGenerationService();
            Assert.Null(await service.GenerateNumberAsync(new GuidNumberCircleConfiguration()));
            Assert.False(service.CanHandleConfiguration(" "));
            Assert.False(service.CanHandleConfiguration(new byte[0]));
            Assert.Throws<InvalidOperationException>(() => service.Deserialize(42));
        }
    }

    public class BarcodeTests
    {
        [Fact]
        public void Gs1_128_scan_yields_its_application_identifiers_and_quantity()
        {
            var scan = (IGtin128BarcodeScan)new Gs1_128BarcodeScannerInterpreterProvider().Interpret("]C10104006381333931" + "10LOT7" + (char)29 + "3712");

            Assert.Equal("04006381333931", scan["01"]);
            Assert.Equal("LOT7", scan["10"]);
            Assert.Equal(12m, ((Gs1_128BarcodeScan)scan).Quantity);
        }

        [Fact]
        public void Gtin_and_upc_rules()
        {
            var ean = GtinUpc.Parse("400-6381 333931");
            Assert.Equal(GtinUpc.NumberFormat.Gtin13, ean.Format);
            var upc = GtinUpc.Parse("036000291452");
            Assert.Equal(GtinUpc.NumberFormat.Upc12, upc.Format);
            Assert.Equal("0036000291452", upc.GetNumberIn(GtinUpc.NumberFormat.Gtin13));
            Assert.Equal(GtinUpc.NumberFormat.Gtin8, GtinUpc.Parse("96385074").Format);

            Assert.False(GtinUpc.TryParse("40063813339X1", out _));
            Assert.False(GtinUpc.TryParse("12345", out _));
            Assert.Throws<FormatException>(() => GtinUpc.Parse("96385075"));
            // Generated numbers carry their check digit and parse back.
            Assert.All(GtinUpc.GenerateGtin13("400638133").Take(3), g => Assert.Equal(g.Number, GtinUpc.Parse(g.Number).Number));
        }

        [Fact]
        public void Gtin13_without_check_digit_keeps_all_its_digits()
        {
            // The last digit is no UPC check digit, so it belongs to the number and the check digit is added.
            Assert.Equal("4006381333931", GtinUpc.Parse("400638133393").Number);
        }

        [Fact]
        public void Zero_padded_gtin14_converts_to_gtin13_and_back()
        {
            var gtin = GtinUpc.Parse("04006381333931");
            Assert.Equal("4006381333931", gtin.GetNumberIn(GtinUpc.NumberFormat.Gtin13));
            Assert.Equal("04006381333931", gtin.GetNumberIn(GtinUpc.NumberFormat.Gtin14));
        }

        [Fact]
        public void Gtin_prefix_names_the_issuing_countries()
        {
            var service = new GtinLocationService();
            var germany = Assert.Single(service.SearchForGtinCountries("4006381333931"));
            Assert.Equal("DE", germany.Iso);
            Assert.True(germany.IsEu);
            Assert.Equal("US", Assert.Single(service.SearchForGtinCountries("036000291452")).Iso);
            Assert.Equal(new[] { "BE", "LU" }, service.SearchForGtinCountries("5400000000003").Select(x => x.Iso));
            Assert.Empty(service.SearchForGtinCountries("2000000000008"));
            Assert.Empty(service.SearchForGtinCountries("12345"));
        }
    }

    public class LicenceTests
    {
        /// <summary>The customer's licences as the licence service's store holds them (the store is its seam).</summary>
        private sealed class StoreStandIn : BaseLicenseStore
        {
            public static Guid Customer = Guid.NewGuid();
            public static LicenseData[] Licenses = new LicenseData[0];

            public override bool StoreToken => true;
            public override TokenCredentials StoredCredentials { get => new TokenCredentials(Customer); set { } }
            public override LicenseData[] StoredLicenses => Licenses;
            public override IEnumerable<KeyValuePair<Guid, string>> GetLicenseErrors => Enumerable.Empty<KeyValuePair<Guid, string>>();
            public override Task<bool> IsLicenseLocked(Guid licenseId) => Task.FromResult(false);
            public override Task<ILicenseLock> LockLicense(Guid licenseId) => throw new NotSupportedException();
            public override Task<Guid?> GetCurrentTokenAsync(LicenseData license, CancellationToken cancellationToken = default) => throw new NotSupportedException();
            public override Task<bool> SetCurrentTokenAsync(LicenseData license, Guid? token, CancellationToken cancellationToken = default) => throw new NotSupportedException();
            public override void StoreLicenses(params LicenseData[] licenses) => Licenses = licenses;
            public override void WriteLicenseErrors(LicenseData license, LicenseException exception) { }
        }

        private static LicenseData Stored(Guid product, Guid customer, DateTime expiration) => new LicenseData(Licensing.Core.License.Load(
            $"<License><Id>{Guid.NewGuid()}</Id><Expiration>{expiration:r}</Expiration><Product><ProductId>{product}</ProductId></Product><Customer><CustomerToken>{customer}</CustomerToken></Customer></License>"))
        { LastRevalidation = DateTime.UtcNow };

        [Fact]
        public void The_customers_licence_of_the_product_is_checked_and_its_failures_are_thrown()
        {
            var product = Guid.NewGuid();
            LicenseService.GetService().InitializeStore<StoreStandIn>();
            StoreStandIn.Licenses = new[] { Stored(product, StoreStandIn.Customer, DateTime.UtcNow.AddDays(-1)), Stored(product, Guid.NewGuid(), DateTime.UtcNow.AddDays(1)) };

            var e = Assert.Throws<LicenseValidationException>(() => LicenseHelper.FindLicense(product, "MIGfMA0GCSqGSIb3DQEBAQUAA4GNADCBiQKBgQC"));

            Assert.Collection(e.Failures, f => Assert.IsType<LicenseExpiredValidationFailure>(f), f => Assert.IsType<InvalidSignatureValidationFailure>(f));
        }
    }

    public class NotificationTests
    {
        private class FailingNotificationService : Catel.Services.ServiceBase, INotificationService
        {
            public Task NotifyAsync(object tenantIdentifier, INotification notification, CancellationToken cancellationToken = default(CancellationToken))
                => Task.Run(() => throw new TimeoutException("provider"));

            public void RegisterNotificationProvider(Type provider) { }
        }

        private class Note : INotification
        {
            public string ErrorCode => "E1";
            public string Owner => "test";
            public string Group => "g";
            public Type Provider => null;
            public string Title => "t";
            public NotificationLevel Level => default(NotificationLevel);
        }

        [Fact]
        public void Notify_waits_for_the_service_and_passes_its_own_exception_on()
        {
            INotificationService service = new FailingNotificationService();
            Assert.Throws<TimeoutException>(() => service.Notify("tenant", new Note()));
            Assert.Throws<ArgumentNullException>(() => service.Notify(null, new Note()));
            Assert.Throws<ArgumentNullException>(() => service.Notify("tenant", null));
        }
    }

    public class StoreModelTests
    {
        [Fact]
        public void Only_default_and_localizable_attributes_take_names_per_language()
        {
            var localizable = new Torlenex.Core.Store.Model.Impl.Attribute("Farbe") { AttributeType = AttributeType.LocalizableAttribute };
            localizable.AddName("de", "Farbe");
            localizable.AddValue("de", null);
            Assert.True(localizable.DoRemove);

            var standard = new Torlenex.Core.Store.Model.Impl.Attribute("Farbe") { AttributeType = AttributeType.DefaultAttribute };
            standard.AddName("en", "Colour");
            Assert.Equal("Colour", standard.LocalizedNames["en"]);

            var function = new Torlenex.Core.Store.Model.Impl.Attribute("Versand") { AttributeType = AttributeType.FunctionAttribute };
            Assert.Throws<NotSupportedException>(() => function.AddName("de", "Versand"));
        }

        [Fact]
        public void Free_field_variations_take_no_values()
        {
            var free = new ProductFeatureEntry { Name = "Gravur", Type = VariationType.FreeField };
            Assert.Throws<InvalidOperationException>(() => free.Add("Text"));

            var select = new ProductFeatureEntry { Name = "Farbe", Type = VariationType.SelectBox };
            select.Add("rot");
            var other = new ProductFeatureEntry { Name = "Größe", Type = VariationType.SelectBox };
            Assert.Throws<InvalidOperationException>(() => other.Add(select.First()));
        }

        [Fact]
        public void Identifier_written_as_json_is_read_back()
        {
            var identifier = new ProductIdentifier { ProductId = 42 };
            var read = new GenericIdentifierResolver().ResolveFromJson<IProductIdentifier>(identifier.ToJson());

            Assert.IsType<ProductIdentifier>(read);
            Assert.Equal(identifier.TypeId, read.TypeId);
            Assert.Equal(42, read.GetIdentifier<int>());
            Assert.Throws<Newtonsoft.Json.JsonSerializationException>(() => new GenericIdentifierResolver().ResolveFromJson<IProductIdentifier>("{\"$type\":\"No.Such.Type, Nowhere\",\"Identifier\":1}"));
        }

        [Fact]
        public void Identifiers_of_different_products_are_not_equal_when_both_lack_a_key()
        {
            var first = new ProductIdentifier { ProductNumber = "A-1" };
            var second = new ProductIdentifier { ProductNumber = "B-2" };

            Assert.False(first.Equals((IProductIdentifier)second));
            Assert.True(first.Equals((IProductIdentifier)new ProductIdentifier { ProductNumber = "A-1" }));
        }

        [Fact]
        public void Jtl_wawi_platform_keys_are_read_back_from_their_text()
        {
            var image = new ImagePlattformIdentifier();
            image.SetSpecialPlattform(SpecialPlattform.JtlWawi);
            ImagePlattformIdentifier imageRead = image.ToString();
            Assert.True(image.Equals(imageRead));

            var text = new LocalizableProductTextIdentifier { LanguageCode = "de", ShopId = 2 };
            text.SetSpecialPlattform(SpecialPlattform.JtlWawi);
            LocalizableProductTextIdentifier textRead = text.ToString();
            Assert.True(text.Equals(textRead));
        }

        [Fact]
        public void Combination_of_an_added_child_lists_its_pairs()
        {
            var father = new SalesProduct();
            father.ProductFeatureCombinations.AutoCreateVariationIfNotExists = true;
            var entry = new ProductFeatureCombinationEntry(new SalesProduct()) { { "Farbe", "rot" }, { "Größe", "rot" } };

            father.ProductFeatureCombinations.Add(entry);

            Assert.Equal(new[] { "Farbe=rot", "Größe=rot" }, entry.ToArray().Select(x => x.Key + "=" + x.Value));
            Assert.Equal(2, entry.Values.Count);
        }

        [Fact]
        public void Bill_of_material_tag_without_tenant_finds_its_entry()
        {
            var services = new Dictionary<Torlenex.Core.Store.BomTag, string> { [new Torlenex.Core.Store.BomTag(BillOfMaterialType.Virtual, null)] = "virtual" };

            Assert.Equal("virtual", services[new Torlenex.Core.Store.BomTag(BillOfMaterialType.Virtual, null)]);
        }

        [Fact]
        public void Empty_and_not_empty_filters_match_by_presence()
        {
            var array = new Torlenex.Core.Store.Filter.ArrayProductFilter();
            Assert.True(array.CheckFilter(new int[0], "", Torlenex.Core.Store.Filter.ExpressionType.Empty));
            Assert.True(array.CheckFilter(new[] { 1 }, "", Torlenex.Core.Store.Filter.ExpressionType.NotEmpty));

            var numeric = new Torlenex.Core.Store.Filter.NumericProductFilter();
            Assert.True(numeric.CheckFilter(May<int>.NoValue, "", Torlenex.Core.Store.Filter.ExpressionType.Empty));
            Assert.True(numeric.CheckFilter((May<int>)3, "", Torlenex.Core.Store.Filter.ExpressionType.NotEmpty));
        }

        private sealed class StockFetcher : Torlenex.Core.Store.Impl.BaseCachedStockInventoryInformationFetcherService
        {
            /// <summary>Answers with as many entries as the details' value, so each answer shows which details it was fetched for.</summary>
            protected override Task<IReadOnlyCollection<Torlenex.Core.Store.Model.SalesProcess.IStockInventoryInformation>> FetchStockInternal(IProductIdentifier identifier, Torlenex.Core.Store.Model.SalesProcess.StockDetails details)
                => Task.FromResult<IReadOnlyCollection<Torlenex.Core.Store.Model.SalesProcess.IStockInventoryInformation>>(new Torlenex.Core.Store.Model.SalesProcess.IStockInventoryInformation[(int)details]);
        }

        [Fact]
        public async Task Cached_stock_is_kept_apart_per_stock_details()
        {
            var fetcher = new StockFetcher();
            var product = new ProductIdentifier { ProductId = 7 };

            var warehouse = await fetcher.FetchStock(product, Torlenex.Core.Store.Model.SalesProcess.StockDetails.WarehouseStock);

            Assert.Same(warehouse, await fetcher.FetchStock(product, Torlenex.Core.Store.Model.SalesProcess.StockDetails.WarehouseStock));
            Assert.Equal(4, (await fetcher.FetchStock(product, Torlenex.Core.Store.Model.SalesProcess.StockDetails.SupplierStock)).Count);
        }

        [Fact]
        public void Removing_a_component_leaves_another_product_with_the_same_ean()
        {
            var bill = new Torlenex.Core.Store.Model.Impl.BillOfMaterialContainer(new SalesProduct());
            var first = new ProductIdentifier { ProductId = 1, Ean = "4006381333931" };
            bill.Add(first, 1);
            bill.Add(new ProductIdentifier { ProductId = 2, Ean = "4006381333931" }, 1);

            bill.Remove(first);

            Assert.Equal(2, Assert.Single(bill).Identifier.ProductId.ElseDefault());
        }
    }

    public class OperationEndpointTests
    {
        [Fact]
        public void An_unregistered_operation_is_not_supported()
        {
            OperationEndpointServiceBase service = new OperationEndpointService();
            Assert.Throws<NotSupportedException>(() => service.GetOperation(System.Net.Http.HttpMethod.Get, "Unbekannt"));
        }
    }

    public class SalesProcessTests
    {
        [Fact]
        public void A_new_position_that_is_removed_again_is_dropped()
        {
            var positions = new Dictionary<Guid, EntityState<Torlenex.Core.Store.Builder.Impl.SalesProcessPositionBuilder>>();
            positions.AddPosition(x => { }, out var reference);

            positions.RemovePosition(reference);

            Assert.Empty(positions);
        }
    }

    public class SeoTests
    {
        [Fact]
        public void Characters_replaced_by_nothing_are_removed()
        {
            var configuration = new Torlenex.Core.Saver.SeoConfiguration();
            configuration.Set('!', null);
            configuration.Set('?', null);

            Assert.Equal("Hallo-Welt", new SeoGenerationService().TransformSeoData(configuration, "Hallo Welt!?"));
        }
    }

    public class VariationTests
    {
        [Fact]
        public void Similar_names_are_grouped_under_their_common_base_name()
        {
            ServiceLocator.Default.RegisterTypeIfNotYetRegistered<IVariationService, VariationService>(RegistrationType.Transient);
            var names = new[] { "Shirt Classic rot XL", "Shirt Classic blau XL", "Shirt Classic gruen XL", "Hose" };

            var groups = names.BuildVariations(x => x).ToList();

            var shirts = groups.Single(g => g.Count() == 3);
            Assert.Equal("Shirt Classic", shirts.Key);
            Assert.Equal(new[] { "rot XL", "blau XL", "gruen XL" }, shirts.Select(x => Assert.Single(x.Variations)));
            Assert.Single(shirts.Select(x => x.GroupId).Distinct());
            Assert.Equal("Hose", Assert.Single(groups.Single(g => g.Count() == 1)).BaseName);
        }

        [Fact]
        public void Variation_settings_split_dimensions_and_limit_the_base_name()
        {
            var service = new VariationService { FirstBlockAsLcs = false, SingleVariationDimension = false, SimilarityRatio = 0.3m };
            var shirts = Assert.Single(service.ParseVariations(new[] { "Shirt rot XL", "Shirt blau L" }, x => x));
            Assert.Equal("Shirt", shirts.Key);
            Assert.Equal(new[] { "rot", "XL" }, shirts.First().Variations);

            service.SimilarityMode = SimilarityMode.ByCharacters;
            service.SimilarityRatio = 0.8m;
            var byCharacters = service.ParseVariations(new[] { "Artikel 100", "Artikel 200", "Zubehoer" }, x => x).ToList();
            Assert.Equal(2, byCharacters.Count);
            Assert.Equal("Artikel 00", byCharacters[0].Key);
            Assert.Equal(new[] { "1" }, byCharacters[0].First().Variations);
            Assert.Throws<ArgumentOutOfRangeException>(() => service.SimilarityRatio = 1.5m);
        }
    }

    public class MarkupConverterTests
    {
        private static IMarkupConverterService Registered() => ServiceLocator.Default.ResolveType<IMarkupConverterService>();

        [Fact]
        public void Rtf_text_becomes_html_through_the_registered_converter()
        {
            var service = Registered();
            var html = service.ConvertRtfToHtml(@"{\rtf1\ansi{\fonttbl\f0\fswiss Arial;}\f0\pard Hallo {\b Welt}\par}");
            Assert.Contains("Hallo", html);
            Assert.Contains("<strong>Welt</strong>", html);
            Assert.Throws<NotSupportedException>(() => service.ConvertHtmlToRtf("<p>x</p>"));
        }

        [Fact]
        public void Html_and_xaml_convert_into_each_other_through_the_registered_converter()
        {
            var service = Registered();
            var xaml = service.ConvertHtmlToXaml("<html><head><title>x</title><script>y()</script></head><body><h1>Titel</h1><p>Ein <b>fetter</b> &amp; <a href='http://127.0.0.1/'>Link</a><br>Zeile</p><ul><li>eins<li>zwei</ul></body></html>");
            Assert.StartsWith("<FlowDocument", xaml);
            Assert.DoesNotContain("y()", xaml);
            Assert.Contains("<ListItem><Paragraph><Run>eins</Run></Paragraph></ListItem><ListItem>", xaml);

            var html = service.ConvertXamlToHtml(xaml);
            Assert.Contains("<b>fetter</b> &amp; <a href=\"http://127.0.0.1/\">Link</a><br />Zeile", html);
            Assert.Contains("<ul><li><p>eins</p></li><li><p>zwei</p></li></ul>", html);
            Assert.DoesNotContain("<html>", html);
        }
    }
}
