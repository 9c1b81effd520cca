/*
 * Exposes database table-valued functions from the DEPRECATED, EbayGalleries and
 * FulfillmentNetwork schemas as composable queries on the context. Each method wraps its nullable
 * arguments in ObjectParameter values and passes an Entity SQL call string to the ObjectContext
 * behind this DbContext, which returns a deferred IQueryable of the matching return model. The
 * DbFunction attribute ties each method to a store function by name, so the method can also appear
 * inside other LINQ to Entities queries. DbFunctionDetails names the database schema the function
 * lives in. Nothing runs until the result is enumerated, and no state is kept between calls.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using CodeFirstStoreFunctions;
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public partial class JtlWawiDbContext : DbContext
    {
        /// <summary>
        /// The namespace and function name here must match the bracketed call in the query text
        /// below. When this method is used inside another LINQ expression, Entity Framework
        /// translates the call from this attribute and never runs the method body.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifArtikelAttributEinsprachig")]
        [DbFunctionDetails(DatabaseSchema = "DEPRECATED")]
        public IQueryable<DEPRECATED_IfArtikelAttributEinsprachigReturnModel> DEPRECATED_IfArtikelAttributEinsprachig(int? kArtikel, int? kShop)
        {
            // GetValueOrDefault turns a null key into 0, so the function never receives SQL NULL
            // here. For example, kArtikel null with kShop 3 runs the function as (0, 3).
            var kArtikelParameter = new ObjectParameter("kArtikel", kArtikel.GetValueOrDefault());
    
            // The ObjectParameter name must equal the @kShop placeholder in the query text,
            // without the @ sign; otherwise that placeholder has no bound value.
            var kShopParameter = new ObjectParameter("kShop", kShop.GetValueOrDefault());
    
            // The cast to IObjectContextAdapter reaches the underlying ObjectContext, because
            // DbContext itself has no CreateQuery. Inside the parentheses, arguments are matched
            // to the store function's parameters by position, so their order must follow the
            // function's signature.
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<DEPRECATED_IfArtikelAttributEinsprachigReturnModel>("[JtlWawiDbContext].[ifArtikelAttributEinsprachig](@kArtikel, @kShop)", kArtikelParameter, kShopParameter);
        }
    
        /// <summary>
        /// Same two-key shape as DEPRECATED_IfArtikelAttributEinsprachig, but bound to
        /// ifArtikelAttributMehrsprachig with its own return model.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifArtikelAttributMehrsprachig")]
        [DbFunctionDetails(DatabaseSchema = "DEPRECATED")]
        public IQueryable<DEPRECATED_IfArtikelAttributMehrsprachigReturnModel> DEPRECATED_IfArtikelAttributMehrsprachig(int? kArtikel, int? kShop)
        {
            // A null kArtikel is sent as 0, exactly as if the caller had passed 0.
            var kArtikelParameter = new ObjectParameter("kArtikel", kArtikel.GetValueOrDefault());
    
            var kShopParameter = new ObjectParameter("kShop", kShop.GetValueOrDefault());
    
            // The query is deferred. A Where or Select added before enumeration composes with this
            // function call, so the database receives the filter and the call in one statement.
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<DEPRECATED_IfArtikelAttributMehrsprachigReturnModel>("[JtlWawiDbContext].[ifArtikelAttributMehrsprachig](@kArtikel, @kShop)", kArtikelParameter, kShopParameter);
        }
    
        /// <summary>
        /// Takes four keys. Each key is defaulted independently, so any mix of nulls is allowed and
        /// each null becomes 0.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifGetDefaultNetPrice")]
        [DbFunctionDetails(DatabaseSchema = "DEPRECATED")]
        public IQueryable<DEPRECATED_IfGetDefaultNetPriceReturnModel> DEPRECATED_IfGetDefaultNetPrice(int? kArtikel, int? kKunde, int? kKundengruppe, int? kShop)
        {
            // kArtikel null becomes 0, the same value as an explicit 0.
            var kArtikelParameter = new ObjectParameter("kArtikel", kArtikel.GetValueOrDefault());
    
            var kKundeParameter = new ObjectParameter("kKunde", kKunde.GetValueOrDefault());
    
            var kKundengruppeParameter = new ObjectParameter("kKundengruppe", kKundengruppe.GetValueOrDefault());
    
            var kShopParameter = new ObjectParameter("kShop", kShop.GetValueOrDefault());
    
            // The ObjectParameter arguments bind by name, so their order after the text does not
            // matter. The order of kArtikel, kKunde, kKundengruppe and kShop inside the
            // parentheses must still follow the store function.
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<DEPRECATED_IfGetDefaultNetPriceReturnModel>("[JtlWawiDbContext].[ifGetDefaultNetPrice](@kArtikel, @kKunde, @kKundengruppe, @kShop)", kArtikelParameter, kKundeParameter, kKundengruppeParameter, kShopParameter);
        }
    
        /// <summary>
        /// Category counterpart of DEPRECATED_IfArtikelAttributEinsprachig, keyed by kKategorie and
        /// kShop.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifKategorieAttributEinsprachig")]
        [DbFunctionDetails(DatabaseSchema = "DEPRECATED")]
        public IQueryable<DEPRECATED_IfKategorieAttributEinsprachigReturnModel> DEPRECATED_IfKategorieAttributEinsprachig(int? kKategorie, int? kShop)
        {
            // kKategorie null becomes 0 before binding.
            var kKategorieParameter = new ObjectParameter("kKategorie", kKategorie.GetValueOrDefault());
    
            var kShopParameter = new ObjectParameter("kShop", kShop.GetValueOrDefault());
    
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<DEPRECATED_IfKategorieAttributEinsprachigReturnModel>("[JtlWawiDbContext].[ifKategorieAttributEinsprachig](@kKategorie, @kShop)", kKategorieParameter, kShopParameter);
        }
    
        /// <summary>
        /// Adds a third argument, nStandard, which shares the category methods' null-to-zero rule.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifKategorieAttributMehrsprachig")]
        [DbFunctionDetails(DatabaseSchema = "DEPRECATED")]
        public IQueryable<DEPRECATED_IfKategorieAttributMehrsprachigReturnModel> DEPRECATED_IfKategorieAttributMehrsprachig(int? kKategorie, int? kShop, int? nStandard)
        {
            // kKategorie null becomes 0 before binding.
            var kKategorieParameter = new ObjectParameter("kKategorie", kKategorie.GetValueOrDefault());
    
            var kShopParameter = new ObjectParameter("kShop", kShop.GetValueOrDefault());
    
            // A null nStandard is sent as 0, so callers cannot pass NULL to the function through
            // this method.
            var nStandardParameter = new ObjectParameter("nStandard", nStandard.GetValueOrDefault());
    
            // The three placeholders appear in the order kKategorie, kShop, nStandard, which the
            // store function's signature must match.
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<DEPRECATED_IfKategorieAttributMehrsprachigReturnModel>("[JtlWawiDbContext].[ifKategorieAttributMehrsprachig](@kKategorie, @kShop, @nStandard)", kKategorieParameter, kShopParameter, nStandardParameter);
        }
    
        /// <summary>
        /// Takes only kKategorie and calls ifKundenKategorierabatt in the DEPRECATED schema.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifKundenKategorierabatt")]
        [DbFunctionDetails(DatabaseSchema = "DEPRECATED")]
        public IQueryable<DEPRECATED_IfKundenKategorierabattReturnModel> DEPRECATED_IfKundenKategorierabatt(int? kKategorie)
        {
            // kKategorie null becomes 0 before binding.
            var kKategorieParameter = new ObjectParameter("kKategorie", kKategorie.GetValueOrDefault());
    
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<DEPRECATED_IfKundenKategorierabattReturnModel>("[JtlWawiDbContext].[ifKundenKategorierabatt](@kKategorie)", kKategorieParameter);
        }
    
        /// <summary>
        /// Takes kArtikel and kShop and reads from ifStandardArtikel.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifStandardArtikel")]
        [DbFunctionDetails(DatabaseSchema = "DEPRECATED")]
        public IQueryable<DEPRECATED_IfStandardArtikelReturnModel> DEPRECATED_IfStandardArtikel(int? kArtikel, int? kShop)
        {
            // kArtikel null becomes 0, just like kShop on the next parameter.
            var kArtikelParameter = new ObjectParameter("kArtikel", kArtikel.GetValueOrDefault());
    
            var kShopParameter = new ObjectParameter("kShop", kShop.GetValueOrDefault());
    
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<DEPRECATED_IfStandardArtikelReturnModel>("[JtlWawiDbContext].[ifStandardArtikel](@kArtikel, @kShop)", kArtikelParameter, kShopParameter);
        }
    
        /// <summary>
        /// Takes only kArtikel.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifStandardPreise")]
        [DbFunctionDetails(DatabaseSchema = "DEPRECATED")]
        public IQueryable<DEPRECATED_IfStandardPreiseReturnModel> DEPRECATED_IfStandardPreise(int? kArtikel)
        {
            // kArtikel null becomes 0 before binding.
            var kArtikelParameter = new ObjectParameter("kArtikel", kArtikel.GetValueOrDefault());
    
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<DEPRECATED_IfStandardPreiseReturnModel>("[JtlWawiDbContext].[ifStandardPreise](@kArtikel)", kArtikelParameter);
        }
    
        /// <summary>
        /// Each of the six EbayGalleries methods takes a single kEbayItem and differs only in the
        /// function name and return model.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ÄhnlicheArtikel")]
        [DbFunctionDetails(DatabaseSchema = "EbayGalleries")]
        public IQueryable<EbayGalleries_ÄhnlicheArtikelReturnModel> EbayGalleries_ÄhnlicheArtikel(int? kEbayItem)
        {
            // kEbayItem null becomes 0 before binding.
            var kEbayItemParameter = new ObjectParameter("kEbayItem", kEbayItem.GetValueOrDefault());
    
            // The function name contains a non-ASCII letter. The attribute and the bracketed
            // identifier here must hold the same characters for the lookup to succeed.
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<EbayGalleries_ÄhnlicheArtikelReturnModel>("[JtlWawiDbContext].[ÄhnlicheArtikel](@kEbayItem)", kEbayItemParameter);
        }
    
        [DbFunction("JtlWawiDbContext", "Bestseller")]
        [DbFunctionDetails(DatabaseSchema = "EbayGalleries")]
        public IQueryable<EbayGalleries_BestsellerReturnModel> EbayGalleries_Bestseller(int? kEbayItem)
        {
            // kEbayItem null becomes 0.
            var kEbayItemParameter = new ObjectParameter("kEbayItem", kEbayItem.GetValueOrDefault());
    
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<EbayGalleries_BestsellerReturnModel>("[JtlWawiDbContext].[Bestseller](@kEbayItem)", kEbayItemParameter);
        }
    
        [DbFunction("JtlWawiDbContext", "GleicheKategorie")]
        [DbFunctionDetails(DatabaseSchema = "EbayGalleries")]
        public IQueryable<EbayGalleries_GleicheKategorieReturnModel> EbayGalleries_GleicheKategorie(int? kEbayItem)
        {
            // kEbayItem null becomes 0.
            var kEbayItemParameter = new ObjectParameter("kEbayItem", kEbayItem.GetValueOrDefault());
    
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<EbayGalleries_GleicheKategorieReturnModel>("[JtlWawiDbContext].[GleicheKategorie](@kEbayItem)", kEbayItemParameter);
        }
    
        [DbFunction("JtlWawiDbContext", "GleicherHersteller")]
        [DbFunctionDetails(DatabaseSchema = "EbayGalleries")]
        public IQueryable<EbayGalleries_GleicherHerstellerReturnModel> EbayGalleries_GleicherHersteller(int? kEbayItem)
        {
            // kEbayItem null becomes 0.
            var kEbayItemParameter = new ObjectParameter("kEbayItem", kEbayItem.GetValueOrDefault());
    
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<EbayGalleries_GleicherHerstellerReturnModel>("[JtlWawiDbContext].[GleicherHersteller](@kEbayItem)", kEbayItemParameter);
        }
    
        [DbFunction("JtlWawiDbContext", "KundenKauftenAuch")]
        [DbFunctionDetails(DatabaseSchema = "EbayGalleries")]
        public IQueryable<EbayGalleries_KundenKauftenAuchReturnModel> EbayGalleries_KundenKauftenAuch(int? kEbayItem)
        {
            // kEbayItem null becomes 0.
            var kEbayItemParameter = new ObjectParameter("kEbayItem", kEbayItem.GetValueOrDefault());
    
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<EbayGalleries_KundenKauftenAuchReturnModel>("[JtlWawiDbContext].[KundenKauftenAuch](@kEbayItem)", kEbayItemParameter);
        }
    
        /// <summary>
        /// Last of the EbayGalleries wrappers; it follows the same single-key pattern.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "XSeller")]
        [DbFunctionDetails(DatabaseSchema = "EbayGalleries")]
        public IQueryable<EbayGalleries_XSellerReturnModel> EbayGalleries_XSeller(int? kEbayItem)
        {
            // kEbayItem null becomes 0.
            var kEbayItemParameter = new ObjectParameter("kEbayItem", kEbayItem.GetValueOrDefault());
    
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<EbayGalleries_XSellerReturnModel>("[JtlWawiDbContext].[XSeller](@kEbayItem)", kEbayItemParameter);
        }
    
        /// <summary>
        /// The only wrapper with five arguments: two keys, a von/bis date pair and a byte
        /// nBestandserfassungModus.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifAbrechnungLagerkosten")]
        [DbFunctionDetails(DatabaseSchema = "FulfillmentNetwork")]
        public IQueryable<FulfillmentNetwork_IfAbrechnungLagerkostenReturnModel> FulfillmentNetwork_IfAbrechnungLagerkosten(int? kLieferant, int? kWarenlager, DateTime? von, DateTime? bis, byte? nBestandserfassungModus)
        {
            // kLieferant null becomes 0.
            var kLieferantParameter = new ObjectParameter("kLieferant", kLieferant.GetValueOrDefault());
    
            var kWarenlagerParameter = new ObjectParameter("kWarenlager", kWarenlager.GetValueOrDefault());
    
            // A null von becomes default(DateTime), midnight of 1 January in year 1, not SQL NULL.
            var vonParameter = new ObjectParameter("von", von.GetValueOrDefault());

            // bis follows the same rule, so a call with both dates null sends two equal minimum
            // values.
            var bisParameter = new ObjectParameter("bis", bis.GetValueOrDefault());

            // A null byte mode is sent as 0.
            var nBestandserfassungModusParameter = new ObjectParameter("nBestandserfassungModus", nBestandserfassungModus.GetValueOrDefault());

            // The five placeholders must follow the function's parameter order, ending with
            // @nBestandserfassungModus.
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<FulfillmentNetwork_IfAbrechnungLagerkostenReturnModel>("[JtlWawiDbContext].[ifAbrechnungLagerkosten](@kLieferant, @kWarenlager, @von, @bis, @nBestandserfassungModus)", kLieferantParameter, kWarenlagerParameter, vonParameter, bisParameter, nBestandserfassungModusParameter);
        }
    
        /// <summary>
        /// Same keys and date pair as ifAbrechnungLagerkosten, but without the mode byte.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifAbrechnungLagerkostenAbrechnungsEnde")]
        [DbFunctionDetails(DatabaseSchema = "FulfillmentNetwork")]
        public IQueryable<FulfillmentNetwork_IfAbrechnungLagerkostenAbrechnungsEndeReturnModel> FulfillmentNetwork_IfAbrechnungLagerkostenAbrechnungsEnde(int? kLieferant, int? kWarenlager, DateTime? von, DateTime? bis)
        {
            // kLieferant null becomes 0.
            var kLieferantParameter = new ObjectParameter("kLieferant", kLieferant.GetValueOrDefault());
    
            var kWarenlagerParameter = new ObjectParameter("kWarenlager", kWarenlager.GetValueOrDefault());
    
            // A null von becomes DateTime.MinValue, not NULL.
            var vonParameter = new ObjectParameter("von", von.GetValueOrDefault());
    
            var bisParameter = new ObjectParameter("bis", bis.GetValueOrDefault());

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<FulfillmentNetwork_IfAbrechnungLagerkostenAbrechnungsEndeReturnModel>("[JtlWawiDbContext].[ifAbrechnungLagerkostenAbrechnungsEnde](@kLieferant, @kWarenlager, @von, @bis)", kLieferantParameter, kWarenlagerParameter, vonParameter, bisParameter);
        }
    
        /// <summary>
        /// Four-argument shape shared by the next three FulfillmentNetwork wrappers.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifAbrechnungLagerkostenProTag")]
        [DbFunctionDetails(DatabaseSchema = "FulfillmentNetwork")]
        public IQueryable<FulfillmentNetwork_IfAbrechnungLagerkostenProTagReturnModel> FulfillmentNetwork_IfAbrechnungLagerkostenProTag(int? kLieferant, int? kWarenlager, DateTime? von, DateTime? bis)
        {
            // kLieferant null becomes 0.
            var kLieferantParameter = new ObjectParameter("kLieferant", kLieferant.GetValueOrDefault());
    
            var kWarenlagerParameter = new ObjectParameter("kWarenlager", kWarenlager.GetValueOrDefault());
    
            // A null von becomes DateTime.MinValue.
            var vonParameter = new ObjectParameter("von", von.GetValueOrDefault());

            var bisParameter = new ObjectParameter("bis", bis.GetValueOrDefault());

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<FulfillmentNetwork_IfAbrechnungLagerkostenProTagReturnModel>("[JtlWawiDbContext].[ifAbrechnungLagerkostenProTag](@kLieferant, @kWarenlager, @von, @bis)", kLieferantParameter, kWarenlagerParameter, vonParameter, bisParameter);
        }
    
        /// <summary>
        /// Same arguments as ifAbrechnungLagerkostenProTag, bound to a separate store function and
        /// return model.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifAbrechnungLagerkostenProTagMax")]
        [DbFunctionDetails(DatabaseSchema = "FulfillmentNetwork")]
        public IQueryable<FulfillmentNetwork_IfAbrechnungLagerkostenProTagMaxReturnModel> FulfillmentNetwork_IfAbrechnungLagerkostenProTagMax(int? kLieferant, int? kWarenlager, DateTime? von, DateTime? bis)
        {
            // kWarenlager, like kLieferant, becomes 0 when null.
            var kLieferantParameter = new ObjectParameter("kLieferant", kLieferant.GetValueOrDefault());
    
            var kWarenlagerParameter = new ObjectParameter("kWarenlager", kWarenlager.GetValueOrDefault());
    
            var vonParameter = new ObjectParameter("von", von.GetValueOrDefault());
    
            var bisParameter = new ObjectParameter("bis", bis.GetValueOrDefault());

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<FulfillmentNetwork_IfAbrechnungLagerkostenProTagMaxReturnModel>("[JtlWawiDbContext].[ifAbrechnungLagerkostenProTagMax](@kLieferant, @kWarenlager, @von, @bis)", kLieferantParameter, kWarenlagerParameter, vonParameter, bisParameter);
        }
    
        /// <summary>
        /// The name here is used as it stands in both the attribute and the query text. Changing
        /// only one of them breaks the link between this method and its store function.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifAbrechunngLagerkostenPauschal")]
        [DbFunctionDetails(DatabaseSchema = "FulfillmentNetwork")]
        public IQueryable<FulfillmentNetwork_IfAbrechunngLagerkostenPauschalReturnModel> FulfillmentNetwork_IfAbrechunngLagerkostenPauschal(int? kLieferant, int? kWarenlager, DateTime? von, DateTime? bis)
        {
            // kLieferant null becomes 0.
            var kLieferantParameter = new ObjectParameter("kLieferant", kLieferant.GetValueOrDefault());
    
            var kWarenlagerParameter = new ObjectParameter("kWarenlager", kWarenlager.GetValueOrDefault());
    
            // Null dates become DateTime.MinValue.
            var vonParameter = new ObjectParameter("von", von.GetValueOrDefault());
    
            var bisParameter = new ObjectParameter("bis", bis.GetValueOrDefault());

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<FulfillmentNetwork_IfAbrechunngLagerkostenPauschalReturnModel>("[JtlWawiDbContext].[ifAbrechunngLagerkostenPauschal](@kLieferant, @kWarenlager, @von, @bis)", kLieferantParameter, kWarenlagerParameter, vonParameter, bisParameter);
        }
    
        /// <summary>
        /// Takes a month and a year as plain ints rather than dates.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifAlleTagImMonat")]
        [DbFunctionDetails(DatabaseSchema = "FulfillmentNetwork")]
        public IQueryable<FulfillmentNetwork_IfAlleTagImMonatReturnModel> FulfillmentNetwork_IfAlleTagImMonat(int? month, int? year)
        {
            // month null becomes 0. For example, month 5 with year null runs the function as (5,
            // 0).
            var monthParameter = new ObjectParameter("month", month.GetValueOrDefault());
    
            var yearParameter = new ObjectParameter("year", year.GetValueOrDefault());

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<FulfillmentNetwork_IfAlleTagImMonatReturnModel>("[JtlWawiDbContext].[ifAlleTagImMonat](@month, @year)", monthParameter, yearParameter);
        }
    
        /// <summary>
        /// Takes only a start date von, with no bis.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifGetBestand")]
        [DbFunctionDetails(DatabaseSchema = "FulfillmentNetwork")]
        public IQueryable<FulfillmentNetwork_IfGetBestandReturnModel> FulfillmentNetwork_IfGetBestand(int? kLieferant, int? kWarenlager, DateTime? von)
        {
            // kLieferant null becomes 0.
            var kLieferantParameter = new ObjectParameter("kLieferant", kLieferant.GetValueOrDefault());
    
            var kWarenlagerParameter = new ObjectParameter("kWarenlager", kWarenlager.GetValueOrDefault());
    
            // A null von becomes DateTime.MinValue, as in the other FulfillmentNetwork wrappers.
            var vonParameter = new ObjectParameter("von", von.GetValueOrDefault());

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<FulfillmentNetwork_IfGetBestandReturnModel>("[JtlWawiDbContext].[ifGetBestand](@kLieferant, @kWarenlager, @von)", kLieferantParameter, kWarenlagerParameter, vonParameter);
        }
    
        /// <summary>
        /// The only wrapper with a reference-type argument, so its null handling differs from the
        /// others.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifPreisProLagerplatz")]
        [DbFunctionDetails(DatabaseSchema = "FulfillmentNetwork")]
        public IQueryable<FulfillmentNetwork_IfPreisProLagerplatzReturnModel> FulfillmentNetwork_IfPreisProLagerplatz(byte? preview, string cSessionId)
        {
            // A null preview byte is sent as 0.
            var previewParameter = new ObjectParameter("preview", preview.GetValueOrDefault());
    
            // A null cSessionId is not replaced by a default. The value constructor needs a
            // non-null value to infer the parameter type, so the typed constructor is used
            // instead; it gives a string parameter with no value, which reaches the function as
            // NULL.
            var cSessionIdParameter = cSessionId != null ? new ObjectParameter("cSessionId", cSessionId) : new ObjectParameter("cSessionId", typeof(string));

            // The placeholders @preview and @cSessionId match the names given to the two
            // ObjectParameter instances above.
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<FulfillmentNetwork_IfPreisProLagerplatzReturnModel>("[JtlWawiDbContext].[ifPreisProLagerplatz](@preview, @cSessionId)", previewParameter, cSessionIdParameter);
        }
    }
}
