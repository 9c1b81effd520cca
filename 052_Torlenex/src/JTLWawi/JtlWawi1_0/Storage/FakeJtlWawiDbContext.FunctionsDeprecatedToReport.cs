/*
 * Provides an in-memory implementation of the table-valued function members of IJtlWawiDbContext.
 * Each method answers with an empty IQueryable of its return model and does not query a database.
 * Every method ignores its arguments and builds a fresh List that it wraps with AsQueryable. As a
 * result, no state is shared between calls or with the rest of the partial class, and no call
 * order matters. The DbFunction attributes give the container and store function names that Entity
 * Framework 6 uses when a method appears inside a LINQ to Entities query. Here the bodies run
 * directly, so callers get LINQ to Objects queryables.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class FakeJtlWawiDbContext : IJtlWawiDbContext, IDisposable
    {
        #region Functions
        /// <summary>
        /// Every attribute in this region names the same container, JtlWawiDbContext. The function
        /// name it gives is the bare store name, without the DEPRECATED_ or other group prefix
        /// carried by the C# method name.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifKundenKategorierabatt")]
        public IQueryable<Entities.DEPRECATED_IfKundenKategorierabattReturnModel> DEPRECATED_IfKundenKategorierabatt(int? kKategorie)
        {
            // A new empty list is created on each call. Composing Where, Select or Join over the
            // result therefore yields zero rows. Calling First on it throws
            // InvalidOperationException, while FirstOrDefault returns null and Count returns 0.
            return new List<Entities.DEPRECATED_IfKundenKategorierabattReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifStandardArtikel")]
        public IQueryable<Entities.DEPRECATED_IfStandardArtikelReturnModel> DEPRECATED_IfStandardArtikel(int? kArtikel, int? kShop)
        {
            // kArtikel and kShop are never read. Null, zero or negative keys all give the same
            // empty sequence and never throw.
            return new List<Entities.DEPRECATED_IfStandardArtikelReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifStandardPreise")]
        public IQueryable<Entities.DEPRECATED_IfStandardPreiseReturnModel> DEPRECATED_IfStandardPreise(int? kArtikel)
        {
            // The single kArtikel argument is ignored, as in the two methods above, so the result
            // does not depend on the article key.
            return new List<Entities.DEPRECATED_IfStandardPreiseReturnModel>().AsQueryable();
        }

        /// <summary>
        /// The EbayGalleries_ methods from here on each take one nullable kEbayItem that is
        /// ignored. Each maps to an unprefixed function name such as ÄhnlicheArtikel, written here
        /// with its non-ASCII letter as it stands.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ÄhnlicheArtikel")]
        public IQueryable<Entities.EbayGalleries_ÄhnlicheArtikelReturnModel> EbayGalleries_ÄhnlicheArtikel(int? kEbayItem)
        {
            // Each call returns a different queryable instance. Two results are therefore unequal
            // by reference even though both are empty.
            return new List<Entities.EbayGalleries_ÄhnlicheArtikelReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "Bestseller")]
        public IQueryable<Entities.EbayGalleries_BestsellerReturnModel> EbayGalleries_Bestseller(int? kEbayItem)
        {
            // Bestseller yields no rows for any kEbayItem, so any ranking or Take applied by a
            // caller also ends up empty.
            return new List<Entities.EbayGalleries_BestsellerReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "GleicheKategorie")]
        public IQueryable<Entities.EbayGalleries_GleicheKategorieReturnModel> EbayGalleries_GleicheKategorie(int? kEbayItem)
        {
            return new List<Entities.EbayGalleries_GleicheKategorieReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "GleicherHersteller")]
        public IQueryable<Entities.EbayGalleries_GleicherHerstellerReturnModel> EbayGalleries_GleicherHersteller(int? kEbayItem)
        {
            return new List<Entities.EbayGalleries_GleicherHerstellerReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "KundenKauftenAuch")]
        public IQueryable<Entities.EbayGalleries_KundenKauftenAuchReturnModel> EbayGalleries_KundenKauftenAuch(int? kEbayItem)
        {
            // KundenKauftenAuch, like its neighbours, returns an empty sequence that is safe to
            // enumerate more than once.
            return new List<Entities.EbayGalleries_KundenKauftenAuchReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "XSeller")]
        public IQueryable<Entities.EbayGalleries_XSellerReturnModel> EbayGalleries_XSeller(int? kEbayItem)
        {
            return new List<Entities.EbayGalleries_XSellerReturnModel>().AsQueryable();
        }

        /// <summary>
        /// Five parameters, including the nullable byte nBestandserfassungModus, are accepted
        /// without checks. A von later than bis, or nulls for both dates, is not rejected and still
        /// gives an empty result.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifAbrechnungLagerkosten")]
        public IQueryable<Entities.FulfillmentNetwork_IfAbrechnungLagerkostenReturnModel> FulfillmentNetwork_IfAbrechnungLagerkosten(int? kLieferant, int? kWarenlager, DateTime? von, DateTime? bis, byte? nBestandserfassungModus)
        {
            return new List<Entities.FulfillmentNetwork_IfAbrechnungLagerkostenReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifAbrechnungLagerkostenAbrechnungsEnde")]
        public IQueryable<Entities.FulfillmentNetwork_IfAbrechnungLagerkostenAbrechnungsEndeReturnModel> FulfillmentNetwork_IfAbrechnungLagerkostenAbrechnungsEnde(int? kLieferant, int? kWarenlager, DateTime? von, DateTime? bis)
        {
            // The FulfillmentNetwork_ date-range methods share the kLieferant, kWarenlager, von
            // and bis signature. None of them compares the dates or keys.
            return new List<Entities.FulfillmentNetwork_IfAbrechnungLagerkostenAbrechnungsEndeReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifAbrechnungLagerkostenProTag")]
        public IQueryable<Entities.FulfillmentNetwork_IfAbrechnungLagerkostenProTagReturnModel> FulfillmentNetwork_IfAbrechnungLagerkostenProTag(int? kLieferant, int? kWarenlager, DateTime? von, DateTime? bis)
        {
            return new List<Entities.FulfillmentNetwork_IfAbrechnungLagerkostenProTagReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifAbrechnungLagerkostenProTagMax")]
        public IQueryable<Entities.FulfillmentNetwork_IfAbrechnungLagerkostenProTagMaxReturnModel> FulfillmentNetwork_IfAbrechnungLagerkostenProTagMax(int? kLieferant, int? kWarenlager, DateTime? von, DateTime? bis)
        {
            // Any maximum a caller computes over this result must use a form that tolerates no
            // rows. Max on an empty sequence of a non-nullable type throws
            // InvalidOperationException.
            return new List<Entities.FulfillmentNetwork_IfAbrechnungLagerkostenProTagMaxReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifAbrechunngLagerkostenPauschal")]
        public IQueryable<Entities.FulfillmentNetwork_IfAbrechunngLagerkostenPauschalReturnModel> FulfillmentNetwork_IfAbrechunngLagerkostenPauschal(int? kLieferant, int? kWarenlager, DateTime? von, DateTime? bis)
        {
            return new List<Entities.FulfillmentNetwork_IfAbrechunngLagerkostenPauschalReturnModel>().AsQueryable();
        }

        /// <summary>
        /// month and year are not validated. A month of 13 or a null year gives an empty sequence
        /// rather than an exception, and no calendar days are produced.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifAlleTagImMonat")]
        public IQueryable<Entities.FulfillmentNetwork_IfAlleTagImMonatReturnModel> FulfillmentNetwork_IfAlleTagImMonat(int? month, int? year)
        {
            return new List<Entities.FulfillmentNetwork_IfAlleTagImMonatReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifGetBestand")]
        public IQueryable<Entities.FulfillmentNetwork_IfGetBestandReturnModel> FulfillmentNetwork_IfGetBestand(int? kLieferant, int? kWarenlager, DateTime? von)
        {
            // von is a single point in time here, not a range, and it is ignored like the supplier
            // and warehouse keys.
            return new List<Entities.FulfillmentNetwork_IfGetBestandReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifPreisProLagerplatz")]
        public IQueryable<Entities.FulfillmentNetwork_IfPreisProLagerplatzReturnModel> FulfillmentNetwork_IfPreisProLagerplatz(byte? preview, string cSessionId)
        {
            return new List<Entities.FulfillmentNetwork_IfPreisProLagerplatzReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifUploadProduct")]
        public IQueryable<Entities.FulfillmentNetwork_IfUploadProductReturnModel> FulfillmentNetwork_IfUploadProduct(int? kArtikel)
        {
            return new List<Entities.FulfillmentNetwork_IfUploadProductReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifUploadProductStueck")]
        public IQueryable<Entities.FulfillmentNetwork_IfUploadProductStueckReturnModel> FulfillmentNetwork_IfUploadProductStueck(int? kStueckliste)
        {
            // kStueckliste is ignored, so no component rows come back for any parts list key.
            return new List<Entities.FulfillmentNetwork_IfUploadProductStueckReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifGetLagerplaetze")]
        public IQueryable<Entities.Lagerbewertung_IfGetLagerplaetzeReturnModel> Lagerbewertung_IfGetLagerplaetze(int? kWarenlager)
        {
            return new List<Entities.Lagerbewertung_IfGetLagerplaetzeReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifGetConfigurationItemPrice")]
        public IQueryable<Entities.Pos_IfGetConfigurationItemPriceReturnModel> Pos_IfGetConfigurationItemPrice(int? kShop)
        {
            return new List<Entities.Pos_IfGetConfigurationItemPriceReturnModel>().AsQueryable();
        }

        /// <summary>
        /// Ten nullable parameters are accepted: eight long last-modified values and two int shop
        /// keys. All are ignored, so no incremental data is returned whatever timestamps are
        /// passed.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifGetInitResponseData")]
        public IQueryable<Entities.Pos_IfGetInitResponseDataReturnModel> Pos_IfGetInitResponseData(long? dLastModifiedProduct, long? dLastModifiedCategory, long? dLastModifiedCustomer, long? dLastModifiedCustomerGroup, long? dLastModifiedCompositeProduct, long? dLastModifiedConfigurationGroup, long? dLastModifiedConfigurationItem, long? dLastModifiedDeletedEntities, int? kShop, int? kShopSubShop)
        {
            return new List<Entities.Pos_IfGetInitResponseDataReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifGetProductPriceDetail")]
        public IQueryable<Entities.Pos_IfGetProductPriceDetailReturnModel> Pos_IfGetProductPriceDetail(int? kShop)
        {
            return new List<Entities.Pos_IfGetProductPriceDetailReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifExpandItemDetailsByItemKey")]
        public IQueryable<Entities.pps_IfExpandItemDetailsByItemKeyReturnModel> pps_IfExpandItemDetailsByItemKey(int? kArtikel)
        {
            return new List<Entities.pps_IfExpandItemDetailsByItemKeyReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifExpandItemDetailsByItemNumber")]
        public IQueryable<Entities.pps_IfExpandItemDetailsByItemNumberReturnModel> pps_IfExpandItemDetailsByItemNumber(string itemNumber)
        {
            return new List<Entities.pps_IfExpandItemDetailsByItemNumberReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifGetAvailableItemStocks")]
        public IQueryable<Entities.pps_IfGetAvailableItemStocksReturnModel> pps_IfGetAvailableItemStocks(int? itemKey, int? workbenchKey, int? pickListKey)
        {
            return new List<Entities.pps_IfGetAvailableItemStocksReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifGetCategories")]
        public IQueryable<Entities.pps_IfGetCategoriesReturnModel> pps_IfGetCategories(string cIso)
        {
            // cIso is ignored, so the language code has no effect and no categories come back for
            // any value.
            return new List<Entities.pps_IfGetCategoriesReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifGetItemStocksForPicklist")]
        public IQueryable<Entities.pps_IfGetItemStocksForPicklistReturnModel> pps_IfGetItemStocksForPicklist(int? pickListKey, int? itemKey)
        {
            return new List<Entities.pps_IfGetItemStocksForPicklistReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifGetZustaende")]
        public IQueryable<Entities.pps_IfGetZustaendeReturnModel> pps_IfGetZustaende(int? kArtikel)
        {
            return new List<Entities.pps_IfGetZustaendeReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifItemsWithStockInformation")]
        public IQueryable<Entities.pps_IfItemsWithStockInformationReturnModel> pps_IfItemsWithStockInformation(string cIso2, int? kWorkbenchResource, int? kArtikel)
        {
            return new List<Entities.pps_IfItemsWithStockInformationReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifGetRabatt")]
        public IQueryable<Entities.Preisliste_IfGetRabattReturnModel> Preisliste_IfGetRabatt(int? kKundengruppe, int? kShop)
        {
            // kKundengruppe and kShop are ignored, so any discount lookup done by a caller sees no
            // discount rows.
            return new List<Entities.Preisliste_IfGetRabattReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifPreisliste")]
        public IQueryable<Entities.Preisliste_IfPreislisteReturnModel> Preisliste_IfPreisliste(int? steuerzone, int? kundengruppe, int? kSprache, int? kShop)
        {
            // steuerzone, kundengruppe, kSprache and kShop all pass through unread. The price list
            // is empty for every combination.
            return new List<Entities.Preisliste_IfPreislisteReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifStaffelPreise")]
        public IQueryable<Entities.Preisliste_IfStaffelPreiseReturnModel> Preisliste_IfStaffelPreise(int? kArtikel, int? kShop, int? kKundengruppe)
        {
            // An empty tiered price result means a caller that picks a tier by quantity finds no
            // tier at all.
            return new List<Entities.Preisliste_IfStaffelPreiseReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifItemDescription")]
        public IQueryable<Entities.Report_IfItemDescriptionReturnModel> Report_IfItemDescription(int? kArtikel, int? kSprache, int? kPlattform, int? kShop)
        {
            // kArtikel, kSprache, kPlattform and kShop are ignored. Any text a caller reads from
            // this result would need to handle the empty sequence, for example by falling back
            // when FirstOrDefault returns null.
            return new List<Entities.Report_IfItemDescriptionReturnModel>().AsQueryable();
        }
        #endregion
    }
}
