namespace Torlenex.JTLWawi.JtlWawi1_0.Storage {
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.EntityClient;
    using System.Linq;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Data;
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public partial class FakeJtlWawiDbContext : IJtlWawiDbContext, IDisposable {
        /// <summary>
        /// The out parameter has to be assigned before the method returns, so procResult is set to
        /// 0 first. The caller then always sees a zero status together with an empty list, whatever
        /// kWarenlager is, including null.
        /// </summary>
        public List<WMS_SpPicklistenPerformanceTestReturnModel> WMS_SpPicklistenPerformanceTest(int? kWarenlager, out int procResult) {
            procResult = 0;
            return new List<WMS_SpPicklistenPerformanceTestReturnModel>();
        }
        /// <summary>
        /// Returns 0 for any input: null keys, a negative fAnzahl, or a null cCharge or dMhd are
        /// not checked. No stock placement is simulated, so a later query through this context will
        /// not see the stored article.
        /// </summary>
        public Int32 WMS_SpRandomArtikelEinlagerer(int? kArtikel, int? fAnzahl, int? kWarenlager, int? anzahlVerschPlaetze, string cCharge, DateTime? dMhd) {
            return 0;
        }
        /// <summary>
        /// The DataTable is neither read nor checked for null or for its columns. A table with no
        /// rows, ten rows or null all give 0, so tests cannot tell from this value whether payments
        /// were created.
        /// </summary>
        public Int32 Zahlungsabgleich_SpZahlungErstellen(DataTable type) {
            return 0;
        }
        /// <summary>
        /// DbFunction maps the method to the store function named in its second argument, within
        /// the given namespace, when the call appears inside a LINQ to Entities query. Here the
        /// queryables are LINQ to Objects, so calling the method simply runs this body.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifUnsplitAmazonPositionen")]
        public IQueryable<Amazon_IfUnsplitAmazonPositionenReturnModel> Amazon_IfUnsplitAmazonPositionen(string externeAuftragsnummer, int? kUser) {
            // A new list is created on every call, so no two callers share a collection. Adding to
            // one result is not possible through IQueryable anyway, and Where, Select or Count on
            // it give no rows and 0.
            return new List<Amazon_IfUnsplitAmazonPositionenReturnModel>().AsQueryable();
        }
        [DbFunction("JtlWawiDbContext", "ifUnsplitAuftragspositionen")]
        public IQueryable<Amazon_IfUnsplitAuftragspositionenReturnModel> Amazon_IfUnsplitAuftragspositionen(string externeAuftragsnummer, int? kUser) {
            return new List<Amazon_IfUnsplitAuftragspositionenReturnModel>().AsQueryable();
        }
        /// <summary>
        /// The pick-selection key is ignored. Both pick lookups here return no orders or positions
        /// even for a key that would match in a real database.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifFindByPick")]
        public IQueryable<Auftrag_IfFindByPickReturnModel> Auftrag_IfFindByPick(int? kPicklistePosAuswahl) {
            return new List<Auftrag_IfFindByPickReturnModel>().AsQueryable();
        }
        [DbFunction("JtlWawiDbContext", "ifFindPositionenByPick")]
        public IQueryable<Auftrag_IfFindPositionenByPickReturnModel> Auftrag_IfFindPositionenByPick(int? kPicklistePosAuswahl) {
            return new List<Auftrag_IfFindPositionenByPickReturnModel>().AsQueryable();
        }
        [DbFunction("JtlWawiDbContext", "ErweiterteArtikelSucheKategorien")]
        public IQueryable<ErweiterteArtikelSucheKategorienReturnModel> ErweiterteArtikelSucheKategorien(string kKategorienList) {
            return new List<ErweiterteArtikelSucheKategorienReturnModel>().AsQueryable();
        }
        [DbFunction("JtlWawiDbContext", "fctGetPreise")]
        public IQueryable<FctGetPreiseReturnModel> FctGetPreise(long? kKundengruppe, string cLandIso, long? kShop, int? kArtikel) {
            return new List<FctGetPreiseReturnModel>().AsQueryable();
        }
        [DbFunction("JtlWawiDbContext", "ifArtikelAufLagerplatzGebinde")]
        public IQueryable<IfArtikelAufLagerplatzGebindeReturnModel> IfArtikelAufLagerplatzGebinde(int? kWarenLagerPlatz) {
            return new List<IfArtikelAufLagerplatzGebindeReturnModel>().AsQueryable();
        }
        [DbFunction("JtlWawiDbContext", "ifGetNetPrice")]
        public IQueryable<IfGetNetPriceReturnModel> IfGetNetPrice(int? kArtikel, int? kKunde, int? kKundengruppe, int? kShop, int? fAnzahl) {
            return new List<IfGetNetPriceReturnModel>().AsQueryable();
        }
        [DbFunction("JtlWawiDbContext", "ifGetPlattformsForItem")]
        public IQueryable<IfGetPlattformsForItemReturnModel> IfGetPlattformsForItem(int? kArtikel) {
            return new List<IfGetPlattformsForItemReturnModel>().AsQueryable();
        }
        [DbFunction("JtlWawiDbContext", "ifGetShopText")]
        public IQueryable<IfGetShopTextReturnModel> IfGetShopText(int? kArtikel, int? kShop) {
            return new List<IfGetShopTextReturnModel>().AsQueryable();
        }
        [DbFunction("JtlWawiDbContext", "ifKategoriebaum")]
        public IQueryable<IfKategoriebaumReturnModel> IfKategoriebaum(int? kKategorie) {
            return new List<IfKategoriebaumReturnModel>().AsQueryable();
        }
        [DbFunction("JtlWawiDbContext", "ifKategoriebaumShop")]
        public IQueryable<IfKategoriebaumShopReturnModel> IfKategoriebaumShop(int? kShop) {
            return new List<IfKategoriebaumShopReturnModel>().AsQueryable();
        }
        [DbFunction("JtlWawiDbContext", "ifNachschubListe")]
        public IQueryable<IfNachschubListeReturnModel> IfNachschubListe(int? kWarenLager) {
            return new List<IfNachschubListeReturnModel>().AsQueryable();
        }
        [DbFunction("JtlWawiDbContext", "ifPicklistePick")]
        public IQueryable<IfPicklistePickReturnModel> IfPicklistePick(int? kPicklistePosAuswahl) {
            return new List<IfPicklistePickReturnModel>().AsQueryable();
        }
        [DbFunction("JtlWawiDbContext", "ifPickposToBox")]
        public IQueryable<IfPickposToBoxReturnModel> IfPickposToBox(int? nWarenlager, int? kPickliste) {
            return new List<IfPickposToBoxReturnModel>().AsQueryable();
        }
        [DbFunction("JtlWawiDbContext", "SplitString")]
        public IQueryable<SplitStringReturnModel> SplitString(string myString, string deliminator) {
            return new List<SplitStringReturnModel>().AsQueryable();
        }
        /// <summary>
        /// The DEPRECATED_ members from here through DEPRECATED_IfStandardPreise follow the same
        /// pattern and keep the mapped function names without that prefix. Only the C# method names
        /// carry it.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifArtikelAttributEinsprachig")]
        public IQueryable<DEPRECATED_IfArtikelAttributEinsprachigReturnModel> DEPRECATED_IfArtikelAttributEinsprachig(int? kArtikel, int? kShop) {
            return new List<DEPRECATED_IfArtikelAttributEinsprachigReturnModel>().AsQueryable();
        }
        [DbFunction("JtlWawiDbContext", "ifArtikelAttributMehrsprachig")]
        public IQueryable<DEPRECATED_IfArtikelAttributMehrsprachigReturnModel> DEPRECATED_IfArtikelAttributMehrsprachig(int? kArtikel, int? kShop) {
            return new List<DEPRECATED_IfArtikelAttributMehrsprachigReturnModel>().AsQueryable();
        }
        [DbFunction("JtlWawiDbContext", "ifGetDefaultNetPrice")]
        public IQueryable<DEPRECATED_IfGetDefaultNetPriceReturnModel> DEPRECATED_IfGetDefaultNetPrice(int? kArtikel, int? kKunde, int? kKundengruppe, int? kShop) {
            return new List<DEPRECATED_IfGetDefaultNetPriceReturnModel>().AsQueryable();
        }
        [DbFunction("JtlWawiDbContext", "ifKategorieAttributEinsprachig")]
        public IQueryable<DEPRECATED_IfKategorieAttributEinsprachigReturnModel> DEPRECATED_IfKategorieAttributEinsprachig(int? kKategorie, int? kShop) {
            return new List<DEPRECATED_IfKategorieAttributEinsprachigReturnModel>().AsQueryable();
        }
        [DbFunction("JtlWawiDbContext", "ifKategorieAttributMehrsprachig")]
        public IQueryable<DEPRECATED_IfKategorieAttributMehrsprachigReturnModel> DEPRECATED_IfKategorieAttributMehrsprachig(int? kKategorie, int? kShop, int? nStandard) {
            return new List<DEPRECATED_IfKategorieAttributMehrsprachigReturnModel>().AsQueryable();
        }
        [DbFunction("JtlWawiDbContext", "ifStandardArtikel")]
        public IQueryable<DEPRECATED_IfStandardArtikelReturnModel> DEPRECATED_IfStandardArtikel(int? kArtikel, int? kShop) {
            return new List<DEPRECATED_IfStandardArtikelReturnModel>().AsQueryable();
        }
        [DbFunction("JtlWawiDbContext", "ifStandardPreise")]
        public IQueryable<DEPRECATED_IfStandardPreiseReturnModel> DEPRECATED_IfStandardPreise(int? kArtikel) {
            return new List<DEPRECATED_IfStandardPreiseReturnModel>().AsQueryable();
        }
        /// <summary>
        /// The EbayGalleries members all take one eBay item key, and each is mapped by its bare
        /// function name. The name ÄhnlicheArtikel contains a non-ASCII letter, so the string must
        /// match exactly for the mapping to hold.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ÄhnlicheArtikel")]
        public IQueryable<EbayGalleries_ÄhnlicheArtikelReturnModel> EbayGalleries_ÄhnlicheArtikel(int? kEbayItem) {
            return new List<EbayGalleries_ÄhnlicheArtikelReturnModel>().AsQueryable();
        }
        [DbFunction("JtlWawiDbContext", "Bestseller")]
        public IQueryable<EbayGalleries_BestsellerReturnModel> EbayGalleries_Bestseller(int? kEbayItem) {
            return new List<EbayGalleries_BestsellerReturnModel>().AsQueryable();
        }
        [DbFunction("JtlWawiDbContext", "GleicheKategorie")]
        public IQueryable<EbayGalleries_GleicheKategorieReturnModel> EbayGalleries_GleicheKategorie(int? kEbayItem) {
            return new List<EbayGalleries_GleicheKategorieReturnModel>().AsQueryable();
        }
        [DbFunction("JtlWawiDbContext", "GleicherHersteller")]
        public IQueryable<EbayGalleries_GleicherHerstellerReturnModel> EbayGalleries_GleicherHersteller(int? kEbayItem) {
            return new List<EbayGalleries_GleicherHerstellerReturnModel>().AsQueryable();
        }
        [DbFunction("JtlWawiDbContext", "KundenKauftenAuch")]
        public IQueryable<EbayGalleries_KundenKauftenAuchReturnModel> EbayGalleries_KundenKauftenAuch(int? kEbayItem) {
            return new List<EbayGalleries_KundenKauftenAuchReturnModel>().AsQueryable();
        }
        [DbFunction("JtlWawiDbContext", "XSeller")]
        public IQueryable<EbayGalleries_XSellerReturnModel> EbayGalleries_XSeller(int? kEbayItem) {
            return new List<EbayGalleries_XSellerReturnModel>().AsQueryable();
        }
        /// <summary>
        /// The von and bis dates are not compared, so a range where von is after bis, or either is
        /// null, still returns an empty sequence. nBestandserfassungModus is ignored as well.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifAbrechnungLagerkosten")]
        public IQueryable<FulfillmentNetwork_IfAbrechnungLagerkostenReturnModel> FulfillmentNetwork_IfAbrechnungLagerkosten(int? kLieferant, int? kWarenlager, DateTime? von, DateTime? bis, byte? nBestandserfassungModus) {
            return new List<FulfillmentNetwork_IfAbrechnungLagerkostenReturnModel>().AsQueryable();
        }
        /// <summary>
        /// This storage-cost variant and those that follow share the supplier, warehouse and
        /// date-range parameters of the first one, but they do not take the mode byte.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifAbrechnungLagerkostenAbrechnungsEnde")]
        public IQueryable<FulfillmentNetwork_IfAbrechnungLagerkostenAbrechnungsEndeReturnModel> FulfillmentNetwork_IfAbrechnungLagerkostenAbrechnungsEnde(int? kLieferant, int? kWarenlager, DateTime? von, DateTime? bis) {
            return new List<FulfillmentNetwork_IfAbrechnungLagerkostenAbrechnungsEndeReturnModel>().AsQueryable();
        }
        [DbFunction("JtlWawiDbContext", "ifAbrechnungLagerkostenProTag")]
        public IQueryable<FulfillmentNetwork_IfAbrechnungLagerkostenProTagReturnModel> FulfillmentNetwork_IfAbrechnungLagerkostenProTag(int? kLieferant, int? kWarenlager, DateTime? von, DateTime? bis) {
            return new List<FulfillmentNetwork_IfAbrechnungLagerkostenProTagReturnModel>().AsQueryable();
        }
        [DbFunction("JtlWawiDbContext", "ifAbrechnungLagerkostenProTagMax")]
        public IQueryable<FulfillmentNetwork_IfAbrechnungLagerkostenProTagMaxReturnModel> FulfillmentNetwork_IfAbrechnungLagerkostenProTagMax(int? kLieferant, int? kWarenlager, DateTime? von, DateTime? bis) {
            return new List<FulfillmentNetwork_IfAbrechnungLagerkostenProTagMaxReturnModel>().AsQueryable();
        }
        /// <summary>
        /// The method and mapped function names are spelled ifAbrechunng as they stand. Renaming
        /// either side alone would break the DbFunction mapping for the real context.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifAbrechunngLagerkostenPauschal")]
        public IQueryable<FulfillmentNetwork_IfAbrechunngLagerkostenPauschalReturnModel> FulfillmentNetwork_IfAbrechunngLagerkostenPauschal(int? kLieferant, int? kWarenlager, DateTime? von, DateTime? bis) {
            return new List<FulfillmentNetwork_IfAbrechunngLagerkostenPauschalReturnModel>().AsQueryable();
        }
    }
}
