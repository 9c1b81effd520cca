/*
 * Exposes SQL Server table-valued functions from several database schemas as composable LINQ
 * queries on the context. It also adds helpers that resolve a table name for primary-key
 * generation and that run multi-batch T-SQL scripts. Every function wrapper follows one pattern:
 * each argument becomes an ObjectParameter whose name matches a placeholder in an Entity SQL call
 * string, and the underlying ObjectContext returns a deferred query for it. The key helpers turn a
 * type into a table name from its mapping attributes or entity set, then call the string-based
 * overload. The script runner splits each script on GO lines and runs every batch inside one
 * transaction, which it commits only if no batch failed.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
	using CodeFirstStoreFunctions;
	using System;
	using System.Collections.Generic;
	using System.Data.Common;
	using System.Data.Entity;
	using System.Data.Entity.Infrastructure;
	using System.Data.Entity.Core.Objects;
	using System.Linq;
	using System.Text.RegularExpressions;
	using Catel;
	using Catel.Data;
	using Catel.Services;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Reflection;

	public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
		/// <summary>
		/// DatabaseSchema on the CodeFirstStoreFunctions attribute places the store function in the
		/// FulfillmentNetwork schema, and DbFunction binds this method to the function name in the
		/// JtlWawiDbContext namespace. That namespace and name must match the bracketed call string
		/// passed to CreateQuery, or the query fails when it is translated.
		/// </summary>
		[CodeFirstStoreFunctions.DbFunctionDetailsAttribute(DatabaseSchema="FulfillmentNetwork")]
        [DbFunction("JtlWawiDbContext", "ifPreisProLagerplatz")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_IfPreisProLagerplatzReturnModel> FulfillmentNetwork_IfPreisProLagerplatz(Nullable<byte> preview, string cSessionId)
        {
            // A null preview becomes 0 through GetValueOrDefault, so the function always receives
            // a byte value and never SQL NULL; an omitted argument and an explicit 0 look the same
            // to the database.
            var previewParameter = new ObjectParameter("preview", preview.GetValueOrDefault());

            // Strings are treated differently from value types: a null is sent as a parameter
            // typed as string with no value, because that keeps the parameter's type known. The
            // function therefore sees NULL, not an empty string.
            var cSessionIdParameter = cSessionId != null ? new ObjectParameter("cSessionId", cSessionId) : new ObjectParameter("cSessionId", typeof(string));


            // CreateQuery only builds the query; SQL runs when the caller enumerates the result.
            // Any Where or Select the caller adds first is composed into the same statement. The @
            // names in the string must equal the names given to the ObjectParameter instances.
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_IfPreisProLagerplatzReturnModel>("[JtlWawiDbContext].[ifPreisProLagerplatz](@preview, @cSessionId)", previewParameter, cSessionIdParameter);
        }

		/// <summary>
		/// Same schema and pattern as above, with a single integer key as the only argument.
		/// </summary>
		[CodeFirstStoreFunctions.DbFunctionDetailsAttribute(DatabaseSchema="FulfillmentNetwork")]
        [DbFunction("JtlWawiDbContext", "ifUploadProduct")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_IfUploadProductReturnModel> FulfillmentNetwork_IfUploadProduct(Nullable<int> kArtikel)
        {
            // A null article key is sent as 0 rather than NULL.
            var kArtikelParameter = new ObjectParameter("kArtikel", kArtikel.GetValueOrDefault());


            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_IfUploadProductReturnModel>("[JtlWawiDbContext].[ifUploadProduct](@kArtikel)", kArtikelParameter);
        }

		/// <summary>
		/// The argument here is a kStueckliste key; it follows the same null-to-0 rule as the
		/// article variant above.
		/// </summary>
		[CodeFirstStoreFunctions.DbFunctionDetailsAttribute(DatabaseSchema="FulfillmentNetwork")]
        [DbFunction("JtlWawiDbContext", "ifUploadProductStueck")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_IfUploadProductStueckReturnModel> FulfillmentNetwork_IfUploadProductStueck(Nullable<int> kStueckliste)
        {
            var kStuecklisteParameter = new ObjectParameter("kStueckliste", kStueckliste.GetValueOrDefault());


            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_IfUploadProductStueckReturnModel>("[JtlWawiDbContext].[ifUploadProductStueck](@kStueckliste)", kStuecklisteParameter);
        }

		/// <summary>
		/// This wrapper maps into the Lagerbewertung schema; only the DatabaseSchema value and the
		/// function name distinguish it from the other single-key wrappers.
		/// </summary>
		[CodeFirstStoreFunctions.DbFunctionDetailsAttribute(DatabaseSchema="Lagerbewertung")]
        [DbFunction("JtlWawiDbContext", "ifGetLagerplaetze")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.Lagerbewertung_IfGetLagerplaetzeReturnModel> Lagerbewertung_IfGetLagerplaetze(Nullable<int> kWarenlager)
        {
            // A null warehouse key becomes 0 before it reaches the function.
            var kWarenlagerParameter = new ObjectParameter("kWarenlager", kWarenlager.GetValueOrDefault());


            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.Lagerbewertung_IfGetLagerplaetzeReturnModel>("[JtlWawiDbContext].[ifGetLagerplaetze](@kWarenlager)", kWarenlagerParameter);
        }

		/// <summary>
		/// The three Pos wrappers share the kShop argument and the same null-to-0 handling for it.
		/// </summary>
		[CodeFirstStoreFunctions.DbFunctionDetailsAttribute(DatabaseSchema="Pos")]
        [DbFunction("JtlWawiDbContext", "ifGetConfigurationItemPrice")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_IfGetConfigurationItemPriceReturnModel> Pos_IfGetConfigurationItemPrice(Nullable<int> kShop)
        {
            var kShopParameter = new ObjectParameter("kShop", kShop.GetValueOrDefault());


            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_IfGetConfigurationItemPriceReturnModel>("[JtlWawiDbContext].[ifGetConfigurationItemPrice](@kShop)", kShopParameter);
        }

		[CodeFirstStoreFunctions.DbFunctionDetailsAttribute(DatabaseSchema="Pos")]
        [DbFunction("JtlWawiDbContext", "ifGetInitResponseData")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_IfGetInitResponseDataReturnModel> Pos_IfGetInitResponseData(Nullable<long> dLastModifiedProduct, Nullable<long> dLastModifiedCategory, Nullable<long> dLastModifiedCustomer, Nullable<long> dLastModifiedCustomerGroup, Nullable<long> dLastModifiedCompositeProduct, Nullable<long> dLastModifiedConfigurationGroup, Nullable<long> dLastModifiedConfigurationItem, Nullable<long> dLastModifiedDeletedEntities, Nullable<int> kShop)
        {
            // Each of the nine values is converted separately. A null long becomes 0 for that
            // argument alone, so passing null for one marker and 12345 for another sends 0 and
            // 12345.
            var dLastModifiedProductParameter = new ObjectParameter("dLastModifiedProduct", dLastModifiedProduct.GetValueOrDefault());

            var dLastModifiedCategoryParameter = new ObjectParameter("dLastModifiedCategory", dLastModifiedCategory.GetValueOrDefault());

            var dLastModifiedCustomerParameter = new ObjectParameter("dLastModifiedCustomer", dLastModifiedCustomer.GetValueOrDefault());

            var dLastModifiedCustomerGroupParameter = new ObjectParameter("dLastModifiedCustomerGroup", dLastModifiedCustomerGroup.GetValueOrDefault());

            var dLastModifiedCompositeProductParameter = new ObjectParameter("dLastModifiedCompositeProduct", dLastModifiedCompositeProduct.GetValueOrDefault());

            var dLastModifiedConfigurationGroupParameter = new ObjectParameter("dLastModifiedConfigurationGroup", dLastModifiedConfigurationGroup.GetValueOrDefault());

            var dLastModifiedConfigurationItemParameter = new ObjectParameter("dLastModifiedConfigurationItem", dLastModifiedConfigurationItem.GetValueOrDefault());

            var dLastModifiedDeletedEntitiesParameter = new ObjectParameter("dLastModifiedDeletedEntities", dLastModifiedDeletedEntities.GetValueOrDefault());

            var kShopParameter = new ObjectParameter("kShop", kShop.GetValueOrDefault());


            // Entity SQL binds function arguments by position, while the ObjectParameter values
            // bind to the @ names. Reordering the C# method's parameters is therefore harmless,
            // but the order inside this string must match the store function's declared parameter
            // order.
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_IfGetInitResponseDataReturnModel>("[JtlWawiDbContext].[ifGetInitResponseData](@dLastModifiedProduct, @dLastModifiedCategory, @dLastModifiedCustomer, @dLastModifiedCustomerGroup, @dLastModifiedCompositeProduct, @dLastModifiedConfigurationGroup, @dLastModifiedConfigurationItem, @dLastModifiedDeletedEntities, @kShop)", dLastModifiedProductParameter, dLastModifiedCategoryParameter, dLastModifiedCustomerParameter, dLastModifiedCustomerGroupParameter, dLastModifiedCompositeProductParameter, dLastModifiedConfigurationGroupParameter, dLastModifiedConfigurationItemParameter, dLastModifiedDeletedEntitiesParameter, kShopParameter);
        }

		/// <summary>
		/// Takes only kShop, converted with the same null-to-0 rule as the other Pos wrappers.
		/// </summary>
		[CodeFirstStoreFunctions.DbFunctionDetailsAttribute(DatabaseSchema="Pos")]
        [DbFunction("JtlWawiDbContext", "ifGetProductPriceDetail")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_IfGetProductPriceDetailReturnModel> Pos_IfGetProductPriceDetail(Nullable<int> kShop)
        {
            var kShopParameter = new ObjectParameter("kShop", kShop.GetValueOrDefault());


            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_IfGetProductPriceDetailReturnModel>("[JtlWawiDbContext].[ifGetProductPriceDetail](@kShop)", kShopParameter);
        }

		/// <summary>
		/// Preisliste schema; both keys are converted to 0 when null.
		/// </summary>
		[CodeFirstStoreFunctions.DbFunctionDetailsAttribute(DatabaseSchema="Preisliste")]
        [DbFunction("JtlWawiDbContext", "ifGetRabatt")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.Preisliste_IfGetRabattReturnModel> Preisliste_IfGetRabatt(Nullable<int> kKundengruppe, Nullable<int> kShop)
        {
            var kKundengruppeParameter = new ObjectParameter("kKundengruppe", kKundengruppe.GetValueOrDefault());

            var kShopParameter = new ObjectParameter("kShop", kShop.GetValueOrDefault());


            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.Preisliste_IfGetRabattReturnModel>("[JtlWawiDbContext].[ifGetRabatt](@kKundengruppe, @kShop)", kKundengruppeParameter, kShopParameter);
        }

		[CodeFirstStoreFunctions.DbFunctionDetailsAttribute(DatabaseSchema="Preisliste")]
        [DbFunction("JtlWawiDbContext", "ifPreisliste")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.Preisliste_IfPreislisteReturnModel> Preisliste_IfPreisliste(Nullable<int> steuerzone, Nullable<int> kundengruppe, Nullable<int> kSprache, Nullable<int> kShop)
        {
            // The parameter names here start with capitals (Steuerzone, Kundengruppe) and differ
            // from the C# argument names. They only have to match the @ placeholders in the query
            // string.
            var steuerzoneParameter = new ObjectParameter("Steuerzone", steuerzone.GetValueOrDefault());

            var kundengruppeParameter = new ObjectParameter("Kundengruppe", kundengruppe.GetValueOrDefault());

            var kSpracheParameter = new ObjectParameter("kSprache", kSprache.GetValueOrDefault());

            var kShopParameter = new ObjectParameter("kShop", kShop.GetValueOrDefault());


            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.Preisliste_IfPreislisteReturnModel>("[JtlWawiDbContext].[ifPreisliste](@Steuerzone, @Kundengruppe, @kSprache, @kShop)", steuerzoneParameter, kundengruppeParameter, kSpracheParameter, kShopParameter);
        }

		[CodeFirstStoreFunctions.DbFunctionDetailsAttribute(DatabaseSchema="Preisliste")]
        [DbFunction("JtlWawiDbContext", "ifStaffelPreise")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.Preisliste_IfStaffelPreiseReturnModel> Preisliste_IfStaffelPreise(Nullable<int> kArtikel, Nullable<int> kShop, Nullable<int> kKundengruppe)
        {
            // Three integer keys, each sent as 0 when null; the string lists them in the order
            // kArtikel, kShop, kKundengruppe.
            var kArtikelParameter = new ObjectParameter("kArtikel", kArtikel.GetValueOrDefault());

            var kShopParameter = new ObjectParameter("kShop", kShop.GetValueOrDefault());

            var kKundengruppeParameter = new ObjectParameter("kKundengruppe", kKundengruppe.GetValueOrDefault());


            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.Preisliste_IfStaffelPreiseReturnModel>("[JtlWawiDbContext].[ifStaffelPreise](@kArtikel, @kShop, @kKundengruppe)", kArtikelParameter, kShopParameter, kKundengruppeParameter);
        }

		/// <summary>
		/// Report schema; the four integer keys follow the same null-to-0 rule.
		/// </summary>
		[CodeFirstStoreFunctions.DbFunctionDetailsAttribute(DatabaseSchema="Report")]
        [DbFunction("JtlWawiDbContext", "ifItemDescription")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.Report_IfItemDescriptionReturnModel> Report_IfItemDescription(Nullable<int> kArtikel, Nullable<int> kSprache, Nullable<int> kPlattform, Nullable<int> kShop)
        {
            var kArtikelParameter = new ObjectParameter("kArtikel", kArtikel.GetValueOrDefault());

            var kSpracheParameter = new ObjectParameter("kSprache", kSprache.GetValueOrDefault());

            var kPlattformParameter = new ObjectParameter("kPlattform", kPlattform.GetValueOrDefault());

            var kShopParameter = new ObjectParameter("kShop", kShop.GetValueOrDefault());


            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.Report_IfItemDescriptionReturnModel>("[JtlWawiDbContext].[ifItemDescription](@kArtikel, @kSprache, @kPlattform, @kShop)", kArtikelParameter, kSpracheParameter, kPlattformParameter, kShopParameter);
        }

		[CodeFirstStoreFunctions.DbFunctionDetailsAttribute(DatabaseSchema="Report")]
        [DbFunction("JtlWawiDbContext", "ifPriceList")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.Report_IfPriceListReturnModel> Report_IfPriceList(Nullable<int> taxZoneId, Nullable<int> customergroupId, Nullable<int> languageId, Nullable<int> shopId)
        {
            // As with the Preisliste variant, the parameter names (TaxZoneId, CustomergroupId,
            // LanguageId, ShopId) are chosen to match the @ placeholders, not the lower-case C#
            // arguments.
            var taxZoneIdParameter = new ObjectParameter("TaxZoneId", taxZoneId.GetValueOrDefault());

            var customergroupIdParameter = new ObjectParameter("CustomergroupId", customergroupId.GetValueOrDefault());

            var languageIdParameter = new ObjectParameter("LanguageId", languageId.GetValueOrDefault());

            var shopIdParameter = new ObjectParameter("ShopId", shopId.GetValueOrDefault());


            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.Report_IfPriceListReturnModel>("[JtlWawiDbContext].[ifPriceList](@TaxZoneId, @CustomergroupId, @LanguageId, @ShopId)", taxZoneIdParameter, customergroupIdParameter, languageIdParameter, shopIdParameter);
        }

		[CodeFirstStoreFunctions.DbFunctionDetailsAttribute(DatabaseSchema="Report")]
        [DbFunction("JtlWawiDbContext", "ifSplitbestellung")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.Report_IfSplitbestellungReturnModel> Report_IfSplitbestellung(Nullable<int> kBestellung)
        {
            // A null order key is sent as 0.
            var kBestellungParameter = new ObjectParameter("kBestellung", kBestellung.GetValueOrDefault());


            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.Report_IfSplitbestellungReturnModel>("[JtlWawiDbContext].[ifSplitbestellung](@kBestellung)", kBestellungParameter);
        }

		/// <summary>
		/// RM schema; the only wrapper besides the fulfillment one that takes string arguments.
		/// </summary>
		[CodeFirstStoreFunctions.DbFunctionDetailsAttribute(DatabaseSchema="RM")]
        [DbFunction("JtlWawiDbContext", "ifGetAuftraegeFuerRetouren")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.RM_IfGetAuftraegeFuerRetourenReturnModel> RM_IfGetAuftraegeFuerRetouren(string cSuche, string cArtikel, string cKunde)
        {
            // All three strings follow the null-to-typed-null rule, so any mix of omitted search
            // terms reaches the function as NULL values while supplied terms pass through
            // unchanged.
            var cSucheParameter = cSuche != null ? new ObjectParameter("cSuche", cSuche) : new ObjectParameter("cSuche", typeof(string));

            var cArtikelParameter = cArtikel != null ? new ObjectParameter("cArtikel", cArtikel) : new ObjectParameter("cArtikel", typeof(string));

            var cKundeParameter = cKunde != null ? new ObjectParameter("cKunde", cKunde) : new ObjectParameter("cKunde", typeof(string));


            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.RM_IfGetAuftraegeFuerRetourenReturnModel>("[JtlWawiDbContext].[ifGetAuftraegeFuerRetouren](@cSuche, @cArtikel, @cKunde)", cSucheParameter, cArtikelParameter, cKundeParameter);
        }

		/// <summary>
		/// Verkauf schema; these wrappers use an lv prefix in the function name but are mapped
		/// exactly like the if-prefixed ones.
		/// </summary>
		[CodeFirstStoreFunctions.DbFunctionDetailsAttribute(DatabaseSchema="Verkauf")]
        [DbFunction("JtlWawiDbContext", "lvAngebotspositionen")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_LvAngebotspositionenReturnModel> Verkauf_LvAngebotspositionen(Nullable<int> kBestellung)
        {
            // Each Verkauf wrapper takes one integer key and sends 0 when it is null.
            var kBestellungParameter = new ObjectParameter("kBestellung", kBestellung.GetValueOrDefault());


            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_LvAngebotspositionenReturnModel>("[JtlWawiDbContext].[lvAngebotspositionen](@kBestellung)", kBestellungParameter);
        }

		[CodeFirstStoreFunctions.DbFunctionDetailsAttribute(DatabaseSchema="Verkauf")]
        [DbFunction("JtlWawiDbContext", "lvRechnungskorrekturpositionen")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_LvRechnungskorrekturpositionenReturnModel> Verkauf_LvRechnungskorrekturpositionen(Nullable<int> kGutschrift)
        {
            var kGutschriftParameter = new ObjectParameter("kGutschrift", kGutschrift.GetValueOrDefault());


            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_LvRechnungskorrekturpositionenReturnModel>("[JtlWawiDbContext].[lvRechnungskorrekturpositionen](@kGutschrift)", kGutschriftParameter);
        }

		[CodeFirstStoreFunctions.DbFunctionDetailsAttribute(DatabaseSchema="Verkauf")]
        [DbFunction("JtlWawiDbContext", "lvRechnungspositionen")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_LvRechnungspositionenReturnModel> Verkauf_LvRechnungspositionen(Nullable<int> kRechnung)
        {
            var kRechnungParameter = new ObjectParameter("kRechnung", kRechnung.GetValueOrDefault());


            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_LvRechnungspositionenReturnModel>("[JtlWawiDbContext].[lvRechnungspositionen](@kRechnung)", kRechnungParameter);
        }

		[CodeFirstStoreFunctions.DbFunctionDetailsAttribute(DatabaseSchema="Verkauf")]
        [DbFunction("JtlWawiDbContext", "lvWiederkehrenderAuftragPositionen")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_LvWiederkehrenderAuftragPositionenReturnModel> Verkauf_LvWiederkehrenderAuftragPositionen(Nullable<int> kIntervall)
        {
            var kIntervallParameter = new ObjectParameter("kIntervall", kIntervall.GetValueOrDefault());


            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_LvWiederkehrenderAuftragPositionenReturnModel>("[JtlWawiDbContext].[lvWiederkehrenderAuftragPositionen](@kIntervall)", kIntervallParameter);
        }

		/// <summary>
		/// The GetArticleChanges wrapper takes five integer arguments in the order nAktion, kKunde,
		/// kKundengruppe, kShop, fAnzahl, and that order must be kept in the call string.
		/// </summary>
		[CodeFirstStoreFunctions.DbFunctionDetailsAttribute(DatabaseSchema="Torlenex")]
        [DbFunction("JtlWawiDbContext", "GetArticleChanges")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.Torlenex_GetArticleChangesReturnModel> Torlenex_GetArticleChanges(Nullable<int> nAktion, Nullable<int> kKunde, Nullable<int> kKundengruppe, Nullable<int> kShop, Nullable<int> fAnzahl)
        {
            var nAktionParameter = new ObjectParameter("nAktion", nAktion.GetValueOrDefault());

            var kKundeParameter = new ObjectParameter("kKunde", kKunde.GetValueOrDefault());

            var kKundengruppeParameter = new ObjectParameter("kKundengruppe", kKundengruppe.GetValueOrDefault());

            var kShopParameter = new ObjectParameter("kShop", kShop.GetValueOrDefault());

            // fAnzahl is declared as a nullable int here, so it is passed as an integer parameter,
            // and null becomes 0.
            var fAnzahlParameter = new ObjectParameter("fAnzahl", fAnzahl.GetValueOrDefault());


            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.Torlenex_GetArticleChangesReturnModel>("[JtlWawiDbContext].[GetArticleChanges](@nAktion, @kKunde, @kKundengruppe, @kShop, @fAnzahl)", nAktionParameter, kKundeParameter, kKundengruppeParameter, kShopParameter, fAnzahlParameter);
        }

		/// <summary>
		/// WMS schema; a null warehouse key becomes 0.
		/// </summary>
		[CodeFirstStoreFunctions.DbFunctionDetailsAttribute(DatabaseSchema="WMS")]
        [DbFunction("JtlWawiDbContext", "ifNachschubListeNeueApp")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_IfNachschubListeNeueAppReturnModel> WMS_IfNachschubListeNeueApp(Nullable<int> kWarenLager)
        {
            var kWarenLagerParameter = new ObjectParameter("kWarenLager", kWarenLager.GetValueOrDefault());


            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_IfNachschubListeNeueAppReturnModel>("[JtlWawiDbContext].[ifNachschubListeNeueApp](@kWarenLager)", kWarenLagerParameter);
        }

		/// <summary>
		/// Builds the context from the builder's string form, so every key set on the builder ends
		/// up in the connection string. InitializePartial runs after the base DbContext constructor
		/// has finished.
		/// </summary>
		public JtlWawiDbContext(DbConnectionStringBuilder connectionStringBuilder)
            : base(connectionStringBuilder.ToString())
        {
            this.InitializePartial();
        }

        /// <summary>
        /// True exactly while the _currentTransaction field is non-null; it reflects only that
        /// field, not the state of the connection.
        /// </summary>
        public bool IsInTransaction
        {
            get
            {
                return this._currentTransaction != null;
            }
        }

        /// <summary>
        /// Forwards the table name with 0 as the second argument to the two-argument overload.
        /// </summary>
        public int GetAndUpdatePk(string tabName)
        {
            return GetAndUpdatePk(tabName, 0);
        }

        /// <summary>
        /// Resolves a table name for a type and then calls the string overload. A type that exposes
        /// a property named Data counts as a wrapper, and the Data property's type is used instead:
        /// for a wrapper whose Data property is of type E, all lookups below run against E.
        /// </summary>
        public int GetAndUpdatePk(Type type)
        {
            // The binding flags accept public or non-public, static or instance properties, so any
            // property called Data qualifies.
            var dataProperty = type.GetProperty("Data", BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.NonPublic);
            var entityType = type;
            if (dataProperty != null)
            {
                entityType = dataProperty.PropertyType;
            }

            // Reads the LINQ to SQL table attribute, including inherited ones; SingleOrDefault
            // throws InvalidOperationException if more than one is found.
            var tableAttr = entityType.GetCustomAttributes<System.Data.Linq.Mapping.TableAttribute>(true).SingleOrDefault();
            var efTableAttr = entityType.GetCustomAttribute<System.ComponentModel.DataAnnotations.Schema.TableAttribute>();
            // The entity-set lookup uses the unwrapped entityType, like the attribute lookups.
            var ecEntitySet = ((DbContext)this).GetEntitySet(entityType);
            // The type is rejected only when none of the three sources yields anything. The
            // resource-based message is formatted with the type as passed in, not the unwrapped
            // one.
            if (tableAttr == null && efTableAttr == null && ecEntitySet == null)
            {
                throw new NotSupportedException(string.Format(Helper.GetStringRes("BaseService_GetAndUpdatePK_Der_Type___0___unterstützt_keine_PrimaryKey_generierung"), type));
            }

            // Precedence is the LINQ to SQL name (last dot-separated segment), then the Entity
            // Framework name, then the entity-set table, then empty. A LINQ attribute named
            // "dbo.tArtikel" yields "tArtikel", but an Entity Framework attribute with that name
            // is not split and stays whole. A LINQ attribute with a null Name falls through to the
            // next source.
            var tabName = tableAttr?.Name?.Split('.').Last() ?? efTableAttr?.Name ?? ecEntitySet?.Table ?? string.Empty;
            // Square brackets are removed wherever they appear: "[dbo].[tArtikel]" from a LINQ
            // attribute is cut to "[tArtikel]" and then becomes "tArtikel". The result is an empty
            // string when every source that was found had no name.
            tabName = tabName?.Replace("[", "").Replace("]", "");      
            return GetAndUpdatePk(tabName);
        }

        /// <summary>
        /// Generic form of the Type overload, with the same wrapper unwrapping and table-name
        /// rules.
        /// </summary>
        public int GetAndUpdatePk<T>()
        {
            return GetAndUpdatePk(typeof(T));
        }

        /// <summary>
        /// Runs one or more T-SQL scripts under a single transaction. Every batch is attempted even
        /// after one fails, so all errors are reported together.
        /// </summary>
        public void ProcessSqlStatements(params string[] sqlBatchFiles)
        {
            // Throws before any transaction is opened when the array is null or has no entries.
            Catel.Argument.IsNotNullOrEmptyArray(() => sqlBatchFiles);

            // The using block disposes the transaction on every exit path, including the
            // AggregateException thrown below.
            using (var currentTransaction = this.BeginTransaction())
            {
                IList<Exception> exceptions = new List<Exception>();
                // Each entry is script text, which is split and executed directly. The separator
                // pattern matches a line holding only GO or go with optional whitespace, so Go in
                // mixed case, or GO with anything else on its line, is not a separator.
                // Whitespace-only pieces are dropped, so "A\nGO\n\nGO\nB" gives the two batches A
                // and B.
                foreach (var sqlBatchFile in sqlBatchFiles)
                {
                    // Split the script on "GO" commands

                    var splitArray = Regex.Split(sqlBatchFile, @"^\s*(?:GO|go)\s*$", RegexOptions.Multiline).Where(x => !string.IsNullOrWhiteSpace(x));
                    foreach (var splitItem in splitArray)
                    {
                        try
                        {
                            // EnsureTransaction makes Entity Framework run the command inside a
                            // transaction, reusing one that is already active on the connection.
                            this.Database.ExecuteSqlCommand(TransactionalBehavior.EnsureTransaction, splitItem);
                        }
                        catch (Exception ex)
                        {
                            // The failure is recorded and the loop moves on, so later batches and
                            // later scripts still run; their effects are undone only by the
                            // rollback below.
                            exceptions.Add(ex);
                        }
                    }
                }
                // A single recorded failure from any script cancels the whole set.
                if (exceptions.Any())
                {
                    try
                    {
                        // A failing rollback is added to the same list instead of replacing the
                        // batch errors, so the aggregate lists the batch errors first and the
                        // rollback error last.
                        currentTransaction.Rollback();
                    }
                    catch (Exception ex)
                    {
                        exceptions.Add(ex);
                    }

                    // The inner exceptions keep the order in which the batches failed.
                    throw new AggregateException("Fehler beim anlegen der Wrapper T-SQLs", exceptions);
                }

                // Reached only when every batch of every script succeeded.
                currentTransaction.Commit();
            }
        }
    }
}
