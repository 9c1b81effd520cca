/*
 * Stands in for the Wawi database's table-valued functions and key allocation so code that depends
 * on IJtlWawiDbContext can run without a database. Every function method here ignores its
 * arguments and returns a new, empty in-memory IQueryable, so any LINQ query composed over it
 * yields no rows. The three GetAndUpdatePk overloads draw keys from the shared _random field
 * instead of a key table, and ProcessSqlStatements accepts batch files without running them. No
 * state is kept between calls apart from the position of the shared random generator.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using System.Data.Entity;
    using System.Linq;
    using System.Collections.Generic;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public partial class FakeJtlWawiDbContext : IJtlWawiDbContext, System.IDisposable
    {
        /// <summary>
        /// Shared by all three GetAndUpdatePk overloads, so their results come from one sequence;
        /// it must be assigned before any of them is called, or the call throws
        /// NullReferenceException.
        /// </summary>
        private readonly System.Random _random;

        #region DB Functions

        /// <summary>
        /// The DbFunction attribute gives the store namespace and function name that Entity
        /// Framework uses when this method appears inside a LINQ to Entities query; called
        /// directly, as on this class, only the method body runs.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifGetProductPriceDetail")]
        public IQueryable<Pos_IfGetProductPriceDetailReturnModel> Pos_IfGetProductPriceDetail(System.Nullable<int> kShop)
        {
            // Because the list is built on each call, callers never share an instance; over this
            // empty source Any() is false, Count() is 0 and FirstOrDefault() returns null.
            return new List<Pos_IfGetProductPriceDetailReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifExpandItemDetailsByItemKey")]
        public IQueryable<pps_IfExpandItemDetailsByItemKeyReturnModel> pps_IfExpandItemDetailsByItemKey(System.Nullable<int> kArtikel)
        {
            return new List<pps_IfExpandItemDetailsByItemKeyReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifExpandItemDetailsByItemNumber")]
        public IQueryable<pps_IfExpandItemDetailsByItemNumberReturnModel> pps_IfExpandItemDetailsByItemNumber(string itemNumber)
        {
            return new List<pps_IfExpandItemDetailsByItemNumberReturnModel>().AsQueryable();
        }

        /// <summary>
        /// The stock queries in this group accept nullable filters, but here a null or any other
        /// value gives the same empty result.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifGetAvailableItemStocks")]
        public IQueryable<pps_IfGetAvailableItemStocksReturnModel> pps_IfGetAvailableItemStocks(System.Nullable<int> itemKey, System.Nullable<int> workbenchKey, System.Nullable<byte> binsFilterMode, System.Nullable<int> pickListKey)
        {
            // Code that picks stock from the first row will see no candidates, so tests against
            // this context exercise the "no stock available" path.
            return new List<pps_IfGetAvailableItemStocksReturnModel>().AsQueryable();
        }

        /// <summary>
        /// The extra minSled date parameter makes no difference to the result: with or without it,
        /// the returned sequence is empty.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifGetAvailableStocks")]
        public IQueryable<pps_IfGetAvailableStocksReturnModel> pps_IfGetAvailableStocks(System.Nullable<int> workbenchKey, System.Nullable<int> itemKey, System.Nullable<byte> binsFilterMode, System.Nullable<int> pickListKey, System.Nullable<System.DateTime> minSled)
        {
            return new List<pps_IfGetAvailableStocksReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifGetCategories")]
        public IQueryable<pps_IfGetCategoriesReturnModel> pps_IfGetCategories(string cIso)
        {
            return new List<pps_IfGetCategoriesReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifGetItemStocksForPicklist")]
        public IQueryable<pps_IfGetItemStocksForPicklistReturnModel> pps_IfGetItemStocksForPicklist(System.Nullable<int> pickListKey, System.Nullable<int> itemKey)
        {
            return new List<pps_IfGetItemStocksForPicklistReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifGetZustaende")]
        public IQueryable<pps_IfGetZustaendeReturnModel> pps_IfGetZustaende(System.Nullable<int> kArtikel)
        {
            return new List<pps_IfGetZustaendeReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifItemsWithStockInformation")]
        public IQueryable<pps_IfItemsWithStockInformationReturnModel> pps_IfItemsWithStockInformation(string cIso2, System.Nullable<int> kWorkbenchResource, System.Nullable<int> kArtikel)
        {
            return new List<pps_IfItemsWithStockInformationReturnModel>().AsQueryable();
        }

        /// <summary>
        /// The decimal quantity fAnzahl is not used to scale anything here; a bill of materials
        /// always expands to zero components.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "tfnGetBillOfMaterialComponentList")]
        public IQueryable<pps_TfnGetBillOfMaterialComponentListReturnModel> pps_TfnGetBillOfMaterialComponentList(System.Nullable<int> nBillOfMaterials, System.Nullable<decimal> fAnzahl)
        {
            // A caller that sums component quantities over this result gets 0, since Sum over an
            // empty sequence of numbers returns zero.
            return new List<pps_TfnGetBillOfMaterialComponentListReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "tfnReservationsAllowStartingProduction")]
        public IQueryable<pps_TfnReservationsAllowStartingProductionReturnModel> pps_TfnReservationsAllowStartingProduction(System.Nullable<int> kWorkProcess, System.Nullable<int> kCreatedWorkbenchResource)
        {
            return new List<pps_TfnReservationsAllowStartingProductionReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifGetRabatt")]
        public IQueryable<Preisliste_IfGetRabattReturnModel> Preisliste_IfGetRabatt(System.Nullable<int> kKundengruppe, System.Nullable<int> kShop)
        {
            return new List<Preisliste_IfGetRabattReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifPreisliste")]
        public IQueryable<Preisliste_IfPreislisteReturnModel> Preisliste_IfPreisliste(System.Nullable<int> steuerzone, System.Nullable<int> kundengruppe, System.Nullable<int> kSprache, System.Nullable<int> kShop)
        {
            return new List<Preisliste_IfPreislisteReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifStaffelPreise")]
        public IQueryable<Preisliste_IfStaffelPreiseReturnModel> Preisliste_IfStaffelPreise(System.Nullable<int> kArtikel, System.Nullable<int> kShop, System.Nullable<int> kKundengruppe)
        {
            return new List<Preisliste_IfStaffelPreiseReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifItemDescription")]
        public IQueryable<Report_IfItemDescriptionReturnModel> Report_IfItemDescription(System.Nullable<int> kArtikel, System.Nullable<int> kSprache, System.Nullable<int> kPlattform, System.Nullable<int> kShop)
        {
            return new List<Report_IfItemDescriptionReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifPriceList")]
        public IQueryable<Report_IfPriceListReturnModel> Report_IfPriceList(System.Nullable<int> taxZoneId, System.Nullable<int> customergroupId, System.Nullable<int> languageId, System.Nullable<int> shopId)
        {
            return new List<Report_IfPriceListReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifGetAuftraegeFuerRetouren")]
        public IQueryable<RM_IfGetAuftraegeFuerRetourenReturnModel> RM_IfGetAuftraegeFuerRetouren(string cSuche, string cArtikel, string cKunde)
        {
            return new List<RM_IfGetAuftraegeFuerRetourenReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifGetOfferPrices")]
        public IQueryable<SCX_IfGetOfferPricesReturnModel> SCX_IfGetOfferPrices(System.Nullable<int> productId, System.Nullable<int> shopId)
        {
            return new List<SCX_IfGetOfferPricesReturnModel>().AsQueryable();
        }

        /// <summary>
        /// Callers that test the returned rows to decide whether a VAT id is valid receive no rows
        /// for every input string, including null or empty.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ValidateUstId")]
        public IQueryable<Steuern_ValidateUstIdReturnModel> Steuern_ValidateUstId(string kundeUstId)
        {
            return new List<Steuern_ValidateUstIdReturnModel>().AsQueryable();
        }

        /// <summary>
        /// Only kAuftrag is an int; the six bool flags select merge options in the real function,
        /// yet every combination yields the same empty sequence here.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifZusammenfassenAlleAuftraegeMitFehlercodes")]
        public IQueryable<Verkauf_IfZusammenfassenAlleAuftraegeMitFehlercodesReturnModel> Verkauf_IfZusammenfassenAlleAuftraegeMitFehlercodes(System.Nullable<int> kAuftrag, System.Nullable<bool> unterschiedlichePlattformenIgnorieren, System.Nullable<bool> ausgelieferteIgnorieren, System.Nullable<bool> rechnungsadresseAusAeltestem, System.Nullable<bool> lieferadresseAusAeltestem, System.Nullable<bool> rueckhaltegrundAusAeltestem, System.Nullable<bool> hoechsteLieferprioritaet)
        {
            return new List<Verkauf_IfZusammenfassenAlleAuftraegeMitFehlercodesReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "lvAngebotspositionen")]
        public IQueryable<Verkauf_LvAngebotspositionenReturnModel> Verkauf_LvAngebotspositionen(System.Nullable<int> kBestellung)
        {
            return new List<Verkauf_LvAngebotspositionenReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "lvRechnungskorrekturpositionen")]
        public IQueryable<Verkauf_LvRechnungskorrekturpositionenReturnModel> Verkauf_LvRechnungskorrekturpositionen(System.Nullable<int> kGutschrift)
        {
            return new List<Verkauf_LvRechnungskorrekturpositionenReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "lvRechnungspositionen")]
        public IQueryable<Verkauf_LvRechnungspositionenReturnModel> Verkauf_LvRechnungspositionen(System.Nullable<int> kRechnung)
        {
            return new List<Verkauf_LvRechnungspositionenReturnModel>().AsQueryable();
        }

        /// <summary>
        /// Every combination of action, customer, customer group, shop and count gives no rows, so
        /// a change-polling loop over this result sees nothing to process.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "GetArticleChanges")]
        public IQueryable<Torlenex_GetArticleChangesReturnModel> Torlenex_GetArticleChanges(System.Nullable<int> nAktion, System.Nullable<int> kKunde, System.Nullable<int> kKundengruppe, System.Nullable<int> kShop, System.Nullable<int> fAnzahl)
        {
            return new List<Torlenex_GetArticleChangesReturnModel>().AsQueryable();
        }

        /// <summary>
        /// The warehouse key kWarenLager makes no difference to this result, so a replenishment
        /// list built from it is always empty, whichever warehouse is asked for.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifNachschubListe")]
        public IQueryable<WMS_IfNachschubListeReturnModel> WMS_IfNachschubListe(System.Nullable<int> kWarenLager)
        {
            return new List<WMS_IfNachschubListeReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifNachschubListeNeueApp")]
        public IQueryable<WMS_IfNachschubListeNeueAppReturnModel> WMS_IfNachschubListeNeueApp(System.Nullable<int> kWarenLager)
        {
            return new List<WMS_IfNachschubListeNeueAppReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifPicklistePick")]
        public IQueryable<WMS_IfPicklistePickReturnModel> WMS_IfPicklistePick(System.Nullable<int> kPicklistePosAuswahl)
        {
            return new List<WMS_IfPicklistePickReturnModel>().AsQueryable();
        }

        /// <summary>
        /// Note the argument order differs from other WMS functions: warehouse first, then picklist
        /// key.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifPickposToBox")]
        public IQueryable<WMS_IfPickposToBoxReturnModel> WMS_IfPickposToBox(System.Nullable<int> nWarenlager, System.Nullable<int> kPickliste)
        {
            return new List<WMS_IfPickposToBoxReturnModel>().AsQueryable();
        }

        /// <summary>
        /// As with the other list views, this returns an empty sequence whether cIso is null, empty
        /// or a language code.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "lvArtikelMobile")]
        public IQueryable<WMS_LvArtikelMobileReturnModel> WMS_LvArtikelMobile(string cIso)
        {
            return new List<WMS_LvArtikelMobileReturnModel>().AsQueryable();
        }

        /// <summary>
        /// Returns a key in the range 0 to int.MaxValue - 1, because Random.Next excludes the upper
        /// bound; 0 is a possible result, and since drawn values are not recorded, two calls may
        /// return the same number.
        /// </summary>
        public int GetAndUpdatePk(string tabName)
        {
            return this._random.Next(0, int.MaxValue);
        }

        /// <summary>
        /// Same behaviour as the table-name overload: the result is one draw from the shared
        /// generator, whatever type is passed.
        /// </summary>
        public int GetAndUpdatePk(System.Type type)
        {
            return this._random.Next(0, int.MaxValue);
        }

        /// <summary>
        /// The generic form draws from the same _random sequence, so interleaving calls to the
        /// three overloads just consumes successive values from one generator.
        /// </summary>
        public int GetAndUpdatePk<T>()
        {
            return this._random.Next(0, int.MaxValue);
        }

        /// <summary>
        /// Passing no arguments, one file or many gives the same result: the method returns at
        /// once, executing nothing and throwing nothing.
        /// </summary>
        public void ProcessSqlStatements(params string[] sqlBatchFiles)
        {
        }

        #endregion DB Functions
    }
}
