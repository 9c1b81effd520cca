/*
 * Tests the product finder, the virtual and default bill-of-material stores, child-link saving in
 * the product storage and the feature-ratio check, all against Moq doubles of the product and
 * database services. A service that needs a tenant connection string gets it from an
 * IDatabaseSettingsService mock placed in the shared ServiceLocator.Default. The database mock
 * hands out the product service only for that exact string, so both mocks must agree on the tenant
 * name. The bill-of-material tests use the VirtualBom helper, which fakes an owner article with id
 * 1 whose stored list sits in the PartsList free field.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using Catel.IoC;
using Moq;
using Torlenex.Core.Saver;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Services;
using Torlenex.SettingHelper;
using Torlenex.Store;
using Torlenex.Utils.Service;
using Xunit;

namespace Torlenex.Store.Tests
{
    public class StoreTests
    {
        /// <summary>
        /// Tenant name used by the BomTag and the storage configuration; the settings mock turns it
        /// into the connection string that the database mock answers to.
        /// </summary>
        private const string Tenant = "Mandant_1";

        [Fact]
        public void FinderTriesTheIdentitiesInTheGivenOrderAndTakesTheFirstHit()
        {
            // Loose mock: the article-number lookup is not set up and returns null, so the finder
            // has to fall through to the EAN lookup, the second identity in the list.
            var ps = new Mock<IProductService>();
            var article = Mock.Of<IArtikel>(x => x.ArtikelId == 5);
            ps.Setup(x => x.GetArtikelByEAN("4000001")).Returns(article);
            var identifier = new SalesProduct().ProductIdentifier;
            identifier.ProductNumber = "A-1";
            identifier.Ean = "4000001";

            Assert.True(new ProductFinderService().TryFindProduct(identifier, ps.Object, new[] { IdentityToFind.Artikelnummer, IdentityToFind.Ean }, out var found));

            Assert.Same(article, found);
            // Proves the order of the identities: the article number was asked once before the EAN
            // hit, not skipped.
            ps.Verify(x => x.GetArtikelByArtikelnummer("A-1", It.IsAny<bool?>()), Times.Once);
        }

        [Fact]
        public void FinderNeverSearchesByArticleName()
        {
            // A strict mock throws on any call, so with only the article-name identity the finder
            // must return false without touching the product service.
            var ps = new Mock<IProductService>(MockBehavior.Strict);
            var identifier = new SalesProduct().ProductIdentifier;
            identifier.ProductNumber = "A-1";

            Assert.False(new ProductFinderService().TryFindProduct(identifier, ps.Object, new[] { IdentityToFind.Artikelname }, out var found));
            Assert.Null(found);
        }

        /// <summary>
        /// Builds a virtual BOM service whose product service is v1, acting as both the plain and
        /// the V1 feature-set interface. The lookup of the owner's PartsList field yields
        /// storedBlob and succeeds only when storedBlob is not null, so null means no stored list
        /// while an empty string means a stored but empty one.
        /// </summary>
        private static (VirtualBillOfMaterialAttributeFieldService service, Mock<IProductServiceV1> v1) VirtualBom(string storedBlob, params IArtikel[] articles)
        {
            var v1 = new Mock<IProductServiceV1>();
            v1.Setup(x => x.SupportsFeature<IProductServiceV1>()).Returns(true);
            v1.Setup(x => x.GetFeatureSet<IProductServiceV1>()).Returns(() => v1.Object);
            v1.Setup(x => x.Products).Returns(articles.AsQueryable());
            foreach (var article in articles)
                v1.Setup(x => x.GetArtikelByArtikelnummer(article.Artikelnummer, It.IsAny<bool?>())).Returns(article);
            v1.Setup(x => x.TryGetAttributeValue(1, "PartsList", out storedBlob, NAttributeArt.FreeField, 0, 0, null)).Returns(storedBlob != null);
            var settings = new Mock<IDatabaseSettingsService>();
            settings.Setup(x => x.GetTenantBasedConnectionString(Tenant)).Returns("Server=127.0.0.1;Database=" + Tenant);
            // The service gets no settings object, so the tenant connection string has to come
            // from this registration in the shared default locator; a later registration by
            // another test replaces it.
            ServiceLocator.Default.RegisterInstance(typeof(IDatabaseSettingsService), settings.Object);
            var db = new Mock<IJtlWawiDatabaseService>();
            db.Setup(x => x.GetElement<IProductService>("Server=127.0.0.1;Database=" + Tenant)).Returns(() => v1.Object);

            var service = new VirtualBillOfMaterialAttributeFieldService(db.Object, new ProductFinderService())
            {
                Tag = new BomTag(BillOfMaterialType.Virtual, Tenant),
                StoreFormat = BomStoreFormat.StringEncoded
            };
            return (service, v1);
        }

        /// <summary>
        /// Article double matched by id and number; two calls give two distinct objects with equal
        /// values, so the tests compare numbers or ids, not references.
        /// </summary>
        private static IArtikel Article(int id, string number) => Mock.Of<IArtikel>(x => x.ArtikelId == id && x.Artikelnummer == number);

        [Fact]
        public void VirtualBillOfMaterialIsReadFromTheDelimitedFreeField()
        {
            // "2;A100|B7" lists A100 with quantity 2 and B7 with no quantity, which the reader
            // takes as 1.
            var (service, _) = VirtualBom("2;A100|B7", Article(1, "OWNER"), Article(2, "A100"), Article(3, "B7"));

            var components = service.GetComponents(Article(1, "OWNER")).ToList();

            Assert.Equal(new[] { "A100", "B7" }, components.Select(x => x.Product.Artikelnummer));
            Assert.Equal(new[] { 2m, 1m }, components.Select(x => x.Quantity));
        }

        [Fact]
        public void VirtualBillOfMaterialIsReadFromAnXmlField()
        {
            // One BomToken with quantity 2; switching StoreFormat after the helper set
            // StringEncoded makes the same field be parsed as XML.
            var (service, _) = VirtualBom("<BomList><Components><BomToken><ProductNumber>A100</ProductNumber><Quantity>2</Quantity></BomToken></Components></BomList>", Article(1, "OWNER"), Article(2, "A100"));
            service.StoreFormat = BomStoreFormat.Xml;

            Assert.Equal(2m, service.GetComponents(Article(1, "OWNER")).Single().Quantity);
        }

        [Fact]
        public void VirtualBillOfMaterialSyncAddsToTheStoredQuantityKeepsTheOtherComponentsAddsNoRemovedOneAndClearEmptiesTheField()
        {
            // Stored are A100 at 5 and B7 at 1. Sync adds the container's 2 to A100, giving 7,
            // keeps B7 at 1 because the container does not name it, and does not write C9, which
            // is only removed and was never stored.
            var (service, v1) = VirtualBom("5;A100|1;B7", Article(1, "OWNER"), Article(2, "A100"), Article(3, "B7"), Article(4, "C9"));
            var owner = new SalesProduct();
            owner.ProductIdentifier.ProductNumber = "OWNER";
            var part = new SalesProduct();
            part.ProductIdentifier.ProductNumber = "A100";
            var unstored = new SalesProduct();
            unstored.ProductIdentifier.ProductNumber = "C9";
            var container = owner.BillOfMaterialContainers[BillOfMaterialType.Virtual];
            container.CreationMode = ActionCreationMode.Sync;
            container.Add(part.ProductIdentifier, 2m);
            container.Remove(unstored.ProductIdentifier);

            service.StoreBillOfMaterial(owner, container);
            v1.Verify(x => x.SetAttributeValue(1, "PartsList", "7;A100|1;B7", 0, 0));

            // Clear writes an empty string, not null, to the field; the JSON test below reads that
            // value back.
            container.CreationMode = ActionCreationMode.Clear;
            service.StoreBillOfMaterial(owner, container);
            v1.Verify(x => x.SetAttributeValue(1, "PartsList", string.Empty, 0, 0));
        }
    
        [Fact]
        public void DefaultBillOfMaterialSyncKeepsTheStoredComponentsItDoesNotNameAndAddsNoRemovedOne()
        {
            // A null stored blob keeps the free field out of play; only the BOM context of the
            // default store matters here.
            var (_, v1) = VirtualBom(null, Article(1, "OWNER"), Article(2, "A100"), Article(3, "B7"), Article(4, "C9"));
            var context = new Mock<IBomArticleContext>();
            // The context reports A100 at 5 and B7 at 1 as the current components.
            context.Setup(x => x.Components).Returns(new[] { new KeyValuePair<IArtikel, decimal>(Article(2, "A100"), 5m), new KeyValuePair<IArtikel, decimal>(Article(3, "B7"), 1m) });
            v1.Setup(x => x.GetBomArticleContext(It.IsAny<IArtikel>())).Returns(context.Object);
            var db = new Mock<IJtlWawiDatabaseService>();
            db.Setup(x => x.GetElement<IProductService>("Server=127.0.0.1;Database=" + Tenant)).Returns(() => v1.Object);
            var service = new DefaultBillOfMaterialStoreService(db.Object, new ProductFinderService()) { Tag = new BomTag(BillOfMaterialType.Default, Tenant) };
            var owner = new SalesProduct();
            owner.ProductIdentifier.ProductNumber = "OWNER";
            var part = new SalesProduct();
            part.ProductIdentifier.ProductNumber = "A100";
            var unstored = new SalesProduct();
            unstored.ProductIdentifier.ProductNumber = "C9";
            owner.BillOfMaterial.Add(part.ProductIdentifier, 2m);
            owner.BillOfMaterial.Remove(unstored.ProductIdentifier);

            service.StoreBillOfMaterial(owner, owner.BillOfMaterial);

            // Adding 2 to the stored 5 gives 7 for article 2; article 3 is kept at 1, and article
            // 4, only removed, is never added.
            context.Verify(x => x.AddComponent(It.Is<IArtikel>(a => a.ArtikelId == 2), 7m));
            context.Verify(x => x.AddComponent(It.Is<IArtikel>(a => a.ArtikelId == 3), 1m));
            context.Verify(x => x.AddComponent(It.Is<IArtikel>(a => a.ArtikelId == 4), It.IsAny<decimal>()), Times.Never);
        }

        [Fact]
        public void VirtualBillOfMaterialSyncReadsAJsonFieldThatClearEmptied()
        {
            // An empty stored string, as Clear leaves it, must read as an empty list in JSON
            // format rather than fail, so the sync still writes a blob naming A100.
            var (service, v1) = VirtualBom(string.Empty, Article(1, "OWNER"), Article(2, "A100"));
            service.StoreFormat = BomStoreFormat.Json;
            var owner = new SalesProduct();
            owner.ProductIdentifier.ProductNumber = "OWNER";
            var part = new SalesProduct();
            part.ProductIdentifier.ProductNumber = "A100";
            var container = owner.BillOfMaterialContainers[BillOfMaterialType.Virtual];
            container.CreationMode = ActionCreationMode.Sync;
            container.Add(part.ProductIdentifier, 2m);

            service.StoreBillOfMaterial(owner, container);

            v1.Verify(x => x.SetAttributeValue(1, "PartsList", It.Is<string>(blob => blob.Contains("A100")), 0, 0));
        }

        [Fact]
        public void ProductStorageCommitsTheChildLinksOfItsOwnTransaction()
        {
            // DbTransaction is abstract, so Moq supplies it; BeginTransaction on the product
            // service hands it to the storage.
            var transaction = new Mock<DbTransaction>();
            var ps = new Mock<IProductService>();
            ps.Setup(x => x.BeginTransaction()).Returns(transaction.Object);
            ps.Setup(x => x.GetArtikelByArtikelnummer("VATER", It.IsAny<bool?>())).Returns(Article(1, "VATER"));
            ps.Setup(x => x.GetArtikelByArtikelnummer("KIND", It.IsAny<bool?>())).Returns(Article(2, "KIND"));
            var settings = new Mock<IDatabaseSettingsService>();
            settings.Setup(x => x.GetTenantBasedConnectionString(Tenant)).Returns("Server=127.0.0.1;Database=" + Tenant);
            ServiceLocator.Default.RegisterInstance(typeof(IDatabaseSettingsService), settings.Object);
            var db = new Mock<IJtlWawiDatabaseService>();
            db.Setup(x => x.GetElement<IProductService>("Server=127.0.0.1;Database=" + Tenant)).Returns(() => ps.Object);
            // The identifier fields limit lookups to the article number, matching the two
            // GetArtikelByArtikelnummer setups.
            var storage = new ProductStorage(db.Object, Mock.Of<ITaggedServiceResolver>())
            {
                Configuration = Mock.Of<IStorageConfiguration>(x => x.Tenant == Tenant && x.IdentifierFields == new[] { IdentityToFind.Artikelnummer })
            };
            var father = new SalesProduct();
            father.ProductIdentifier.ProductNumber = "VATER";
            father.ProductIdentifier.ProductId = 1;
            var child = new SalesProduct();
            child.ProductIdentifier.ProductNumber = "KIND";

            // One child link is saved and counted, and the storage must commit the transaction it
            // opened itself exactly once.
            Assert.Equal(1, storage.SaveProductFeatureReferences(father, new ProductFeatureCombinationEntry(child)));

            transaction.Verify(x => x.Commit(), Times.Once);
        }

        [Fact]
        public void FeatureMatchingRejectsARatioOutsideZeroToOne()
        {
            var settings = new Mock<IDatabaseSettingsService>();
            ServiceLocator.Default.RegisterInstance(typeof(IDatabaseSettingsService), settings.Object);
            var service = new ProductFeatureService(new Mock<IJtlWawiDatabaseService>().Object);
            // A ratio of 1.5 lies above the allowed 0 to 1 range, so
            // ReMapAndValidateProductFeatures throws.
            var configuration = Mock.Of<IVariationConfiguration>(x => x.ProductFeatureValueMatchingRatio == 1.5m);

            Assert.Throws<System.ArgumentOutOfRangeException>(() => service.ReMapAndValidateProductFeatures(1, new SalesProduct(), configuration));
        }
    }
}
