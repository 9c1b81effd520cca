/*
 * Exposes SQL Server table-valued functions from several database schemas as composable queries on
 * the context, so callers can filter, join or project their rows with LINQ before anything reaches
 * the database. Each method follows one path: its arguments become ObjectParameter instances, and
 * ObjectContext.CreateQuery builds an Entity SQL call of the form
 * [JtlWawiDbContext].[function](@name, ...) that yields an IQueryable of the matching result
 * model. The DbFunction attribute names the same container and function as that query text, so EF
 * can also translate a call to the method inside another LINQ query, and DbFunctionDetails gives
 * the database schema that CodeFirstStoreFunctions maps each function to. The methods share no
 * state beyond the context itself, and no query runs until its result is enumerated.
 */
using CodeFirstStoreFunctions;
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
    /// <summary>
    /// Wraps FulfillmentNetwork.ifUploadProduct. The returned query is deferred: a Where or Select
    /// added by the caller becomes part of the single SQL statement sent when the result is
    /// enumerated.
    /// </summary>
    [DbFunction("JtlWawiDbContext", "ifUploadProduct")]
        [DbFunctionDetails(DatabaseSchema = "FulfillmentNetwork")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_IfUploadProductReturnModel> FulfillmentNetwork_IfUploadProduct(Nullable<int> kArtikel)
        {
            // GetValueOrDefault maps a null key to 0, so the function receives 0 rather than NULL;
            // passing null and passing 0 produce the same call.
            var kArtikelParameter = new ObjectParameter("kArtikel", kArtikel.GetValueOrDefault());
    
            // The cast to IObjectContextAdapter reaches the underlying ObjectContext, whose
            // CreateQuery takes Entity SQL text. The @kArtikel placeholder binds to the
            // ObjectParameter named "kArtikel", so renaming one without the other makes the query
            // fail.
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_IfUploadProductReturnModel>("[JtlWawiDbContext].[ifUploadProduct](@kArtikel)", kArtikelParameter);
        }
    
    /// <summary>
    /// Wraps FulfillmentNetwork.ifUploadProductStueck with the same single-key pattern as
    /// ifUploadProduct, keyed by kStueckliste.
    /// </summary>
    [DbFunction("JtlWawiDbContext", "ifUploadProductStueck")]
        [DbFunctionDetails(DatabaseSchema = "FulfillmentNetwork")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_IfUploadProductStueckReturnModel> FulfillmentNetwork_IfUploadProductStueck(Nullable<int> kStueckliste)
        {
            // A null kStueckliste reaches the function as 0, not NULL.
            var kStuecklisteParameter = new ObjectParameter("kStueckliste", kStueckliste.GetValueOrDefault());
    
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_IfUploadProductStueckReturnModel>("[JtlWawiDbContext].[ifUploadProductStueck](@kStueckliste)", kStuecklisteParameter);
        }
    
    /// <summary>
    /// Wraps Lagerbewertung.ifGetLagerplaetze for one kWarenlager; the query stays composable, so
    /// paging or filtering added by the caller runs in the database.
    /// </summary>
    [DbFunction("JtlWawiDbContext", "ifGetLagerplaetze")]
        [DbFunctionDetails(DatabaseSchema = "Lagerbewertung")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.Lagerbewertung_IfGetLagerplaetzeReturnModel> Lagerbewertung_IfGetLagerplaetze(Nullable<int> kWarenlager)
        {
            // A null kWarenlager is sent as 0.
            var kWarenlagerParameter = new ObjectParameter("kWarenlager", kWarenlager.GetValueOrDefault());
    
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.Lagerbewertung_IfGetLagerplaetzeReturnModel>("[JtlWawiDbContext].[ifGetLagerplaetze](@kWarenlager)", kWarenlagerParameter);
        }
    
    /// <summary>
    /// Wraps Pos.ifGetConfigurationItemPrice; kShop is the only input, and a null kShop is sent as
    /// 0.
    /// </summary>
    [DbFunction("JtlWawiDbContext", "ifGetConfigurationItemPrice")]
        [DbFunctionDetails(DatabaseSchema = "Pos")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_IfGetConfigurationItemPriceReturnModel> Pos_IfGetConfigurationItemPrice(Nullable<int> kShop)
        {
            var kShopParameter = new ObjectParameter("kShop", kShop.GetValueOrDefault());
    
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_IfGetConfigurationItemPriceReturnModel>("[JtlWawiDbContext].[ifGetConfigurationItemPrice](@kShop)", kShopParameter);
        }
    
    /// <summary>
    /// Wraps Pos.ifGetInitResponseData with ten arguments: eight long dLastModified values and two
    /// shop keys. They are matched by position in the query text, not by the order of the
    /// ObjectParameter array passed to CreateQuery.
    /// </summary>
    [DbFunction("JtlWawiDbContext", "ifGetInitResponseData")]
        [DbFunctionDetails(DatabaseSchema = "Pos")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_IfGetInitResponseDataReturnModel> Pos_IfGetInitResponseData(Nullable<long> dLastModifiedProduct, Nullable<long> dLastModifiedCategory, Nullable<long> dLastModifiedCustomer, Nullable<long> dLastModifiedCustomerGroup, Nullable<long> dLastModifiedCompositeProduct, Nullable<long> dLastModifiedConfigurationGroup, Nullable<long> dLastModifiedConfigurationItem, Nullable<long> dLastModifiedDeletedEntities, Nullable<int> kShop, Nullable<int> kShopSubShop)
        {
            // Each long argument uses GetValueOrDefault, so any null dLastModified value reaches
            // the function as 0L.
            var dLastModifiedProductParameter = new ObjectParameter("dLastModifiedProduct", dLastModifiedProduct.GetValueOrDefault());
    
            var dLastModifiedCategoryParameter = new ObjectParameter("dLastModifiedCategory", dLastModifiedCategory.GetValueOrDefault());
    
            var dLastModifiedCustomerParameter = new ObjectParameter("dLastModifiedCustomer", dLastModifiedCustomer.GetValueOrDefault());
    
            var dLastModifiedCustomerGroupParameter = new ObjectParameter("dLastModifiedCustomerGroup", dLastModifiedCustomerGroup.GetValueOrDefault());
    
            var dLastModifiedCompositeProductParameter = new ObjectParameter("dLastModifiedCompositeProduct", dLastModifiedCompositeProduct.GetValueOrDefault());
    
            var dLastModifiedConfigurationGroupParameter = new ObjectParameter("dLastModifiedConfigurationGroup", dLastModifiedConfigurationGroup.GetValueOrDefault());
    
            var dLastModifiedConfigurationItemParameter = new ObjectParameter("dLastModifiedConfigurationItem", dLastModifiedConfigurationItem.GetValueOrDefault());
    
            var dLastModifiedDeletedEntitiesParameter = new ObjectParameter("dLastModifiedDeletedEntities", dLastModifiedDeletedEntities.GetValueOrDefault());
    
            var kShopParameter = new ObjectParameter("kShop", kShop.GetValueOrDefault());
    
            var kShopSubShopParameter = new ObjectParameter("kShopSubShop", kShopSubShop.GetValueOrDefault());
    
            // Trace: with dLastModifiedProduct = 500, every other dLastModified value null, kShop
            // = 3 and kShopSubShop null, the function is called as (500, 0, 0, 0, 0, 0, 0, 0, 3,
            // 0). Reordering the placeholders here would shift values between parameters of the
            // same type without any error.
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_IfGetInitResponseDataReturnModel>("[JtlWawiDbContext].[ifGetInitResponseData](@dLastModifiedProduct, @dLastModifiedCategory, @dLastModifiedCustomer, @dLastModifiedCustomerGroup, @dLastModifiedCompositeProduct, @dLastModifiedConfigurationGroup, @dLastModifiedConfigurationItem, @dLastModifiedDeletedEntities, @kShop, @kShopSubShop)", dLastModifiedProductParameter, dLastModifiedCategoryParameter, dLastModifiedCustomerParameter, dLastModifiedCustomerGroupParameter, dLastModifiedCompositeProductParameter, dLastModifiedConfigurationGroupParameter, dLastModifiedConfigurationItemParameter, dLastModifiedDeletedEntitiesParameter, kShopParameter, kShopSubShopParameter);
        }
    
    /// <summary>
    /// Wraps Pos.ifGetProductPriceDetail; like ifGetConfigurationItemPrice it takes only kShop and
    /// sends 0 for null.
    /// </summary>
    [DbFunction("JtlWawiDbContext", "ifGetProductPriceDetail")]
        [DbFunctionDetails(DatabaseSchema = "Pos")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_IfGetProductPriceDetailReturnModel> Pos_IfGetProductPriceDetail(Nullable<int> kShop)
        {
            var kShopParameter = new ObjectParameter("kShop", kShop.GetValueOrDefault());
    
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_IfGetProductPriceDetailReturnModel>("[JtlWawiDbContext].[ifGetProductPriceDetail](@kShop)", kShopParameter);
        }
    
    /// <summary>
    /// Wraps pps.ifExpandItemDetailsByItemKey; a null kArtikel is sent as 0.
    /// </summary>
    [DbFunction("JtlWawiDbContext", "ifExpandItemDetailsByItemKey")]
        [DbFunctionDetails(DatabaseSchema = "pps")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_IfExpandItemDetailsByItemKeyReturnModel> pps_IfExpandItemDetailsByItemKey(Nullable<int> kArtikel)
        {
            var kArtikelParameter = new ObjectParameter("kArtikel", kArtikel.GetValueOrDefault());
    
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_IfExpandItemDetailsByItemKeyReturnModel>("[JtlWawiDbContext].[ifExpandItemDetailsByItemKey](@kArtikel)", kArtikelParameter);
        }
    
    /// <summary>
    /// Wraps pps.ifExpandItemDetailsByItemNumber, the string-keyed counterpart of the kArtikel
    /// lookup above.
    /// </summary>
    [DbFunction("JtlWawiDbContext", "ifExpandItemDetailsByItemNumber")]
        [DbFunctionDetails(DatabaseSchema = "pps")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_IfExpandItemDetailsByItemNumberReturnModel> pps_IfExpandItemDetailsByItemNumber(string itemNumber)
        {
            // A null value carries no type information, so the typeof(string) overload declares
            // the parameter type and the function receives NULL; a non-null string is passed as
            // given. Unlike the int wrappers, null is not turned into a default value here.
            var itemNumberParameter = itemNumber != null ? new ObjectParameter("itemNumber", itemNumber) : new ObjectParameter("itemNumber", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_IfExpandItemDetailsByItemNumberReturnModel>("[JtlWawiDbContext].[ifExpandItemDetailsByItemNumber](@itemNumber)", itemNumberParameter);
        }
    
    /// <summary>
    /// Wraps pps.ifGetAvailableItemStocks. Its argument order is itemKey, workbenchKey,
    /// binsFilterMode, pickListKey, while pps_IfGetAvailableStocks puts workbenchKey first; both
    /// keys are int, so mixing up the two call sites compiles and silently queries the wrong keys.
    /// </summary>
    [DbFunction("JtlWawiDbContext", "ifGetAvailableItemStocks")]
        [DbFunctionDetails(DatabaseSchema = "pps")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_IfGetAvailableItemStocksReturnModel> pps_IfGetAvailableItemStocks(Nullable<int> itemKey, Nullable<int> workbenchKey, Nullable<byte> binsFilterMode, Nullable<int> pickListKey)
        {
            // Null itemKey and workbenchKey each become 0.
            var itemKeyParameter = new ObjectParameter("itemKey", itemKey.GetValueOrDefault());
    
            var workbenchKeyParameter = new ObjectParameter("workbenchKey", workbenchKey.GetValueOrDefault());
    
            // binsFilterMode is a byte; null becomes 0, the same as asking for mode 0 explicitly.
            var binsFilterModeParameter = new ObjectParameter("binsFilterMode", binsFilterMode.GetValueOrDefault());
    
            // A null pickListKey is sent as 0.
            var pickListKeyParameter = new ObjectParameter("pickListKey", pickListKey.GetValueOrDefault());
    
            // The four placeholders must stay in this order to line up with the function's
            // positional parameters.
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_IfGetAvailableItemStocksReturnModel>("[JtlWawiDbContext].[ifGetAvailableItemStocks](@itemKey, @workbenchKey, @binsFilterMode, @pickListKey)", itemKeyParameter, workbenchKeyParameter, binsFilterModeParameter, pickListKeyParameter);
        }
    
    /// <summary>
    /// Wraps pps.ifGetAvailableStocks, which adds the minSled date filter to the same keys as
    /// ifGetAvailableItemStocks but takes workbenchKey before itemKey.
    /// </summary>
    [DbFunction("JtlWawiDbContext", "ifGetAvailableStocks")]
        [DbFunctionDetails(DatabaseSchema = "pps")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_IfGetAvailableStocksReturnModel> pps_IfGetAvailableStocks(Nullable<int> workbenchKey, Nullable<int> itemKey, Nullable<byte> binsFilterMode, Nullable<int> pickListKey, Nullable<System.DateTime> minSled)
        {
            // Null keys become 0, as in the other pps stock functions.
            var workbenchKeyParameter = new ObjectParameter("workbenchKey", workbenchKey.GetValueOrDefault());
    
            var itemKeyParameter = new ObjectParameter("itemKey", itemKey.GetValueOrDefault());
    
            var binsFilterModeParameter = new ObjectParameter("binsFilterMode", binsFilterMode.GetValueOrDefault());
    
            var pickListKeyParameter = new ObjectParameter("pickListKey", pickListKey.GetValueOrDefault());
    
            // A null minSled is not sent as NULL: GetValueOrDefault yields default(DateTime),
            // which is DateTime.MinValue.
            var minSledParameter = new ObjectParameter("minSled", minSled.GetValueOrDefault());
    
            // Placeholder order here is workbenchKey, itemKey, binsFilterMode, pickListKey,
            // minSled, matching the method signature rather than ifGetAvailableItemStocks.
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_IfGetAvailableStocksReturnModel>("[JtlWawiDbContext].[ifGetAvailableStocks](@workbenchKey, @itemKey, @binsFilterMode, @pickListKey, @minSled)", workbenchKeyParameter, itemKeyParameter, binsFilterModeParameter, pickListKeyParameter, minSledParameter);
        }
    
    /// <summary>
    /// Wraps pps.ifGetCategories, filtered by cIso.
    /// </summary>
    [DbFunction("JtlWawiDbContext", "ifGetCategories")]
        [DbFunctionDetails(DatabaseSchema = "pps")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_IfGetCategoriesReturnModel> pps_IfGetCategories(string cIso)
        {
            // A null cIso is sent as a typed NULL string; any other value is passed unchanged.
            var cIsoParameter = cIso != null ? new ObjectParameter("cIso", cIso) : new ObjectParameter("cIso", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_IfGetCategoriesReturnModel>("[JtlWawiDbContext].[ifGetCategories](@cIso)", cIsoParameter);
        }
    
    /// <summary>
    /// Wraps pps.ifGetItemStocksForPicklist; both keys are int, so their order in the placeholder
    /// list decides which one the function treats as the pick list.
    /// </summary>
    [DbFunction("JtlWawiDbContext", "ifGetItemStocksForPicklist")]
        [DbFunctionDetails(DatabaseSchema = "pps")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_IfGetItemStocksForPicklistReturnModel> pps_IfGetItemStocksForPicklist(Nullable<int> pickListKey, Nullable<int> itemKey)
        {
            // Null pickListKey and itemKey each become 0.
            var pickListKeyParameter = new ObjectParameter("pickListKey", pickListKey.GetValueOrDefault());
    
            var itemKeyParameter = new ObjectParameter("itemKey", itemKey.GetValueOrDefault());
    
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_IfGetItemStocksForPicklistReturnModel>("[JtlWawiDbContext].[ifGetItemStocksForPicklist](@pickListKey, @itemKey)", pickListKeyParameter, itemKeyParameter);
        }
    
    /// <summary>
    /// Wraps pps.ifItemsWithStockInformation, which mixes one string argument with two int keys.
    /// </summary>
    [DbFunction("JtlWawiDbContext", "ifItemsWithStockInformation")]
        [DbFunctionDetails(DatabaseSchema = "pps")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_IfItemsWithStockInformationReturnModel> pps_IfItemsWithStockInformation(string cIso2, Nullable<int> kWorkbenchResource, Nullable<int> kArtikel)
        {
            // The ObjectParameter name "cISO2" differs in case from the C# argument cIso2; only
            // that name and the @cISO2 placeholder must agree. Null becomes a typed NULL, while
            // the int keys below become 0.
            var cISO2Parameter = cIso2 != null ? new ObjectParameter("cISO2", cIso2) : new ObjectParameter("cISO2", typeof(string));
    
            var kWorkbenchResourceParameter = new ObjectParameter("kWorkbenchResource", kWorkbenchResource.GetValueOrDefault());
    
            // A null kArtikel is sent as 0, as is a null kWorkbenchResource above.
            var kArtikelParameter = new ObjectParameter("kArtikel", kArtikel.GetValueOrDefault());
    
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_IfItemsWithStockInformationReturnModel>("[JtlWawiDbContext].[ifItemsWithStockInformation](@cISO2, @kWorkbenchResource, @kArtikel)", cISO2Parameter, kWorkbenchResourceParameter, kArtikelParameter);
        }
    
    /// <summary>
    /// Wraps pps.tfnGetBillOfMaterialComponentList, taking an int key and a decimal fAnzahl.
    /// </summary>
    [DbFunction("JtlWawiDbContext", "tfnGetBillOfMaterialComponentList")]
        [DbFunctionDetails(DatabaseSchema = "pps")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_TfnGetBillOfMaterialComponentListReturnModel> pps_TfnGetBillOfMaterialComponentList(Nullable<int> nBillOfMaterials, Nullable<decimal> fAnzahl)
        {
            var nBillOfMaterialsParameter = new ObjectParameter("nBillOfMaterials", nBillOfMaterials.GetValueOrDefault());
    
            // A null fAnzahl becomes 0m, so the function receives zero for that value rather than
            // NULL.
            var fAnzahlParameter = new ObjectParameter("fAnzahl", fAnzahl.GetValueOrDefault());
    
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_TfnGetBillOfMaterialComponentListReturnModel>("[JtlWawiDbContext].[tfnGetBillOfMaterialComponentList](@nBillOfMaterials, @fAnzahl)", nBillOfMaterialsParameter, fAnzahlParameter);
        }
    
    /// <summary>
    /// Wraps Preisliste.ifGetRabatt for one kKundengruppe and kShop; a null for either is sent as
    /// 0.
    /// </summary>
    [DbFunction("JtlWawiDbContext", "ifGetRabatt")]
        [DbFunctionDetails(DatabaseSchema = "Preisliste")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.Preisliste_IfGetRabattReturnModel> Preisliste_IfGetRabatt(Nullable<int> kKundengruppe, Nullable<int> kShop)
        {
            var kKundengruppeParameter = new ObjectParameter("kKundengruppe", kKundengruppe.GetValueOrDefault());
    
            var kShopParameter = new ObjectParameter("kShop", kShop.GetValueOrDefault());
    
            // The placeholders follow kKundengruppe then kShop; both are int, so swapping them
            // would pass each key into the other's slot.
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.Preisliste_IfGetRabattReturnModel>("[JtlWawiDbContext].[ifGetRabatt](@kKundengruppe, @kShop)", kKundengruppeParameter, kShopParameter);
        }
    
    /// <summary>
    /// Wraps Preisliste.ifPreisliste with four int arguments, each sent as 0 when null.
    /// </summary>
    [DbFunction("JtlWawiDbContext", "ifPreisliste")]
        [DbFunctionDetails(DatabaseSchema = "Preisliste")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.Preisliste_IfPreislisteReturnModel> Preisliste_IfPreisliste(Nullable<int> steuerzone, Nullable<int> kundengruppe, Nullable<int> kSprache, Nullable<int> kShop)
        {
            // The ObjectParameter names "Steuerzone" and "Kundengruppe" start with a capital
            // letter unlike the C# arguments; each must match its placeholder in the query text
            // exactly.
            var steuerzoneParameter = new ObjectParameter("Steuerzone", steuerzone.GetValueOrDefault());
    
            var kundengruppeParameter = new ObjectParameter("Kundengruppe", kundengruppe.GetValueOrDefault());
    
            var kSpracheParameter = new ObjectParameter("kSprache", kSprache.GetValueOrDefault());
    
            var kShopParameter = new ObjectParameter("kShop", kShop.GetValueOrDefault());
    
            // Trace: steuerzone = 1, kundengruppe = null, kSprache = 2, kShop = null calls
            // ifPreisliste(1, 0, 2, 0).
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.Preisliste_IfPreislisteReturnModel>("[JtlWawiDbContext].[ifPreisliste](@Steuerzone, @Kundengruppe, @kSprache, @kShop)", steuerzoneParameter, kundengruppeParameter, kSpracheParameter, kShopParameter);
        }
    
    /// <summary>
    /// Wraps Preisliste.ifStaffelPreise for one article, shop and customer group; null keys become
    /// 0.
    /// </summary>
    [DbFunction("JtlWawiDbContext", "ifStaffelPreise")]
        [DbFunctionDetails(DatabaseSchema = "Preisliste")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.Preisliste_IfStaffelPreiseReturnModel> Preisliste_IfStaffelPreise(Nullable<int> kArtikel, Nullable<int> kShop, Nullable<int> kKundengruppe)
        {
            var kArtikelParameter = new ObjectParameter("kArtikel", kArtikel.GetValueOrDefault());
    
            var kShopParameter = new ObjectParameter("kShop", kShop.GetValueOrDefault());
    
            var kKundengruppeParameter = new ObjectParameter("kKundengruppe", kKundengruppe.GetValueOrDefault());
    
            // Argument order here is kArtikel, kShop, kKundengruppe, while ifGetRabatt takes
            // kKundengruppe before kShop.
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.Preisliste_IfStaffelPreiseReturnModel>("[JtlWawiDbContext].[ifStaffelPreise](@kArtikel, @kShop, @kKundengruppe)", kArtikelParameter, kShopParameter, kKundengruppeParameter);
        }
    
    /// <summary>
    /// Wraps Report.ifItemDescription with four int keys; any null is sent as 0.
    /// </summary>
    [DbFunction("JtlWawiDbContext", "ifItemDescription")]
        [DbFunctionDetails(DatabaseSchema = "Report")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.Report_IfItemDescriptionReturnModel> Report_IfItemDescription(Nullable<int> kArtikel, Nullable<int> kSprache, Nullable<int> kPlattform, Nullable<int> kShop)
        {
            var kArtikelParameter = new ObjectParameter("kArtikel", kArtikel.GetValueOrDefault());
    
            var kSpracheParameter = new ObjectParameter("kSprache", kSprache.GetValueOrDefault());
    
            var kPlattformParameter = new ObjectParameter("kPlattform", kPlattform.GetValueOrDefault());
    
            var kShopParameter = new ObjectParameter("kShop", kShop.GetValueOrDefault());
    
            // All four values are int, so only the placeholder order in this string decides which
            // function parameter each fills.
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.Report_IfItemDescriptionReturnModel>("[JtlWawiDbContext].[ifItemDescription](@kArtikel, @kSprache, @kPlattform, @kShop)", kArtikelParameter, kSpracheParameter, kPlattformParameter, kShopParameter);
        }
    
    /// <summary>
    /// Wraps Report.ifPriceList, which takes the same four kinds of input as
    /// Preisliste.ifPreisliste but under English parameter names.
    /// </summary>
    [DbFunction("JtlWawiDbContext", "ifPriceList")]
        [DbFunctionDetails(DatabaseSchema = "Report")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.Report_IfPriceListReturnModel> Report_IfPriceList(Nullable<int> taxZoneId, Nullable<int> customergroupId, Nullable<int> languageId, Nullable<int> shopId)
        {
            // The ObjectParameter names TaxZoneId, CustomergroupId, LanguageId and ShopId must
            // match the placeholders below; each null argument is sent as 0.
            var taxZoneIdParameter = new ObjectParameter("TaxZoneId", taxZoneId.GetValueOrDefault());
    
            var customergroupIdParameter = new ObjectParameter("CustomergroupId", customergroupId.GetValueOrDefault());
    
            var languageIdParameter = new ObjectParameter("LanguageId", languageId.GetValueOrDefault());
    
            var shopIdParameter = new ObjectParameter("ShopId", shopId.GetValueOrDefault());
    
            // Trace: all four arguments null calls ifPriceList(0, 0, 0, 0).
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.Report_IfPriceListReturnModel>("[JtlWawiDbContext].[ifPriceList](@TaxZoneId, @CustomergroupId, @LanguageId, @ShopId)", taxZoneIdParameter, customergroupIdParameter, languageIdParameter, shopIdParameter);
        }
    
    /// <summary>
    /// Wraps RM.ifGetAuftraegeFuerRetouren, the one function here driven only by strings.
    /// </summary>
    [DbFunction("JtlWawiDbContext", "ifGetAuftraegeFuerRetouren")]
        [DbFunctionDetails(DatabaseSchema = "RM")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.RM_IfGetAuftraegeFuerRetourenReturnModel> RM_IfGetAuftraegeFuerRetouren(string cSuche, string cArtikel, string cKunde)
        {
            // Each of the three strings is checked on its own: a null one becomes a typed NULL and
            // the others keep their values, so any combination of NULL and non-NULL can reach the
            // function.
            var cSucheParameter = cSuche != null ? new ObjectParameter("cSuche", cSuche) : new ObjectParameter("cSuche", typeof(string));
    
            var cArtikelParameter = cArtikel != null ? new ObjectParameter("cArtikel", cArtikel) : new ObjectParameter("cArtikel", typeof(string));
    
            var cKundeParameter = cKunde != null ? new ObjectParameter("cKunde", cKunde) : new ObjectParameter("cKunde", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.RM_IfGetAuftraegeFuerRetourenReturnModel>("[JtlWawiDbContext].[ifGetAuftraegeFuerRetouren](@cSuche, @cArtikel, @cKunde)", cSucheParameter, cArtikelParameter, cKundeParameter);
        }

    /// <summary>
    /// Wraps SCX.ifGetOfferPrices for one ProductId and ShopId.
    /// </summary>
    [DbFunction("JtlWawiDbContext", "ifGetOfferPrices")]
        [DbFunctionDetails(DatabaseSchema = "SCX")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_IfGetOfferPricesReturnModel> SCX_IfGetOfferPrices(Nullable<int> productId, Nullable<int> shopId)
        {
            // Null productId and shopId each become 0; the capitalised names ProductId and ShopId
            // must match the placeholders in the query text.
            var productIdParameter = new ObjectParameter("ProductId", productId.GetValueOrDefault());
    
            var shopIdParameter = new ObjectParameter("ShopId", shopId.GetValueOrDefault());
    
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_IfGetOfferPricesReturnModel>("[JtlWawiDbContext].[ifGetOfferPrices](@ProductId, @ShopId)", productIdParameter, shopIdParameter);
        }
    
    /// <summary>
    /// Wraps Steuern.ValidateUstId. The method returns a query, not a result, so the check runs
    /// only when the caller enumerates it, for example with FirstOrDefault.
    /// </summary>
    [DbFunction("JtlWawiDbContext", "ValidateUstId")]
        [DbFunctionDetails(DatabaseSchema = "Steuern")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.Steuern_ValidateUstIdReturnModel> Steuern_ValidateUstId(string kundeUstId)
        {
            // A null kundeUstId is sent as a typed NULL string under the parameter name
            // "KundeUstId", which the @KundeUstId placeholder refers to.
            var kundeUstIdParameter = kundeUstId != null ? new ObjectParameter("KundeUstId", kundeUstId) : new ObjectParameter("KundeUstId", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.Steuern_ValidateUstIdReturnModel>("[JtlWawiDbContext].[ValidateUstId](@KundeUstId)", kundeUstIdParameter);
        }
    }
}
