/*
 * Exposes database table-valued functions from the dbo, DEPRECATED, EbayGalleries and
 * FulfillmentNetwork schemas as composable IQueryable sources on the Entity Framework 6 context.
 * Each method carries a DbFunction attribute, which lets it be used inside LINQ to Entities
 * queries, and a DbFunctionDetails attribute that names the database schema the function belongs
 * to. Each body turns its arguments into ObjectParameter objects and hands an Entity SQL call to
 * ObjectContext.CreateQuery. Nothing is sent to the database until the result is enumerated, so
 * callers can add Where, Select or joins that become part of the same statement. The methods share
 * no state beyond the context and can be called in any order while it is alive. Nullable numeric
 * and date arguments are collapsed to their type default before sending, while the two string
 * arguments of SplitString keep null.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using Catel.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using System;
    using System.Data.Entity;

    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        #region functions

        /// <summary>
        /// Both the DbFunction namespace and the Entity SQL container prefix below come from
        /// nameof(JtlWawiDbContext), so they stay equal to each other. The second attribute
        /// argument and the bracketed name in the query text must both spell the database function
        /// name exactly.
        /// </summary>
        [CodeFirstStoreFunctions.DbFunctionDetails(DatabaseSchema = "dbo")]
        [DbFunction(nameof(JtlWawiDbContext)/*[dbo].[ifPickposToBox]*/,
            "ifPickposToBox")]
        public IQueryable<IfPickposToBoxReturnModel> IfPickposToBox(Int32? nWarenlager,
            Int32? kPickliste)
        {
            // GetValueOrDefault turns a null warehouse value into 0, so the function receives 0
            // rather than a database NULL; for example IfPickposToBox(null, 42) sends nWarenlager
            // = 0 and kPickliste = 42.
            var nWarenlagerParameter = new ObjectParameter("nWarenlager", nWarenlager.GetValueOrDefault());

            // The name given here must equal the @kPickliste placeholder in the query text, minus
            // the @ sign, or the query fails when it runs.
            var kPicklisteParameter = new ObjectParameter("kPickliste", kPickliste.GetValueOrDefault());

            // DbContext implements IObjectContextAdapter explicitly, hence the cast to reach the
            // underlying ObjectContext. CreateQuery only builds the query; it runs when
            // enumerated, which has to happen before this context is disposed. Parameters bind by
            // name, but the order of the placeholders inside the call decides which function
            // argument gets which value.
            return ((IObjectContextAdapter)this).ObjectContext
                .CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.IfPickposToBoxReturnModel>(
                    $"[{nameof(JtlWawiDbContext)}].[ifPickposToBox](@nWarenlager, @kPickliste)",
                    nWarenlagerParameter, kPicklisteParameter);
        }

        /// <summary>
        /// Wraps the dbo function SplitString; its two string arguments are the only ones in this
        /// class that can reach the database as NULL.
        /// </summary>
        [CodeFirstStoreFunctions.DbFunctionDetails(DatabaseSchema = "dbo")]
        [DbFunction(nameof(JtlWawiDbContext)/*[dbo].[SplitString]*/,
            "SplitString")]
        public IQueryable<SplitStringReturnModel> SplitString(String myString, String deliminator)
        {
            // A non-null string is passed as its value; for null, the typed constructor creates a
            // string parameter with no value, so Entity Framework still knows its type.
            // SplitString(null, ",") therefore sends a NULL myString rather than an empty string.
            var myStringParameter = myString != null ? new ObjectParameter("myString", myString) : new ObjectParameter("myString", typeof(string));

            // Same null handling as myString; an empty deliminator is sent as an empty string, not
            // as NULL.
            var deliminatorParameter = deliminator != null ? new ObjectParameter("deliminator", deliminator) : new ObjectParameter("deliminator", typeof(string));

            // Each row of the function result is materialized as a SplitStringReturnModel when the
            // query is enumerated.
            return ((IObjectContextAdapter)this).ObjectContext
                .CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.SplitStringReturnModel>(
                    $"[{nameof(JtlWawiDbContext)}].[SplitString](@myString, @deliminator)",
                    myStringParameter, deliminatorParameter);
        }

        /// <summary>
        /// First wrapper for the DEPRECATED schema. The schema is given only through
        /// DbFunctionDetails; the Entity SQL text addresses the function through the context
        /// container and never names the schema.
        /// </summary>
        [CodeFirstStoreFunctions.DbFunctionDetails(DatabaseSchema = "DEPRECATED")]
        [DbFunction(nameof(JtlWawiDbContext)/*[DEPRECATED].[ifArtikelAttributEinsprachig]*/,
            "ifArtikelAttributEinsprachig")]
        public IQueryable<DEPRECATED_IfArtikelAttributEinsprachigReturnModel>
            DEPRECATED_IfArtikelAttributEinsprachig(Int32? kArtikel, Int32? kShop)
        {
            // A null article key is sent as 0, and a null shop key below is treated the same way.
            var kArtikelParameter = new ObjectParameter("kArtikel", kArtikel.GetValueOrDefault());

            var kShopParameter = new ObjectParameter("kShop", kShop.GetValueOrDefault());

            // Two placeholders, matched by name to the two parameters built above.
            return ((IObjectContextAdapter)this).ObjectContext
                .CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.DEPRECATED_IfArtikelAttributEinsprachigReturnModel>(
                    $"[{nameof(JtlWawiDbContext)}].[ifArtikelAttributEinsprachig](@kArtikel, @kShop)",
                    kArtikelParameter, kShopParameter);
        }

        /// <summary>
        /// Same two-key shape as the single-language article function above; only the function name
        /// and return model differ.
        /// </summary>
        [CodeFirstStoreFunctions.DbFunctionDetails(DatabaseSchema = "DEPRECATED")]
        [DbFunction(nameof(JtlWawiDbContext)/*[DEPRECATED].[ifArtikelAttributMehrsprachig]*/,
            "ifArtikelAttributMehrsprachig")]
        public IQueryable<DEPRECATED_IfArtikelAttributMehrsprachigReturnModel>
            DEPRECATED_IfArtikelAttributMehrsprachig(Int32? kArtikel, Int32? kShop)
        {
            // Null becomes 0 here too, as with every Int32? argument in this class.
            var kArtikelParameter = new ObjectParameter("kArtikel", kArtikel.GetValueOrDefault());

            var kShopParameter = new ObjectParameter("kShop", kShop.GetValueOrDefault());

            return ((IObjectContextAdapter)this).ObjectContext
                .CreateQuery<
                    Torlenex.JTLWawi.JtlWawi1_0.Entities.DEPRECATED_IfArtikelAttributMehrsprachigReturnModel>(
                    $"[{nameof(JtlWawiDbContext)}].[ifArtikelAttributMehrsprachig](@kArtikel, @kShop)",
                    kArtikelParameter, kShopParameter);
        }

        /// <summary>
        /// Takes four keys, each sent as 0 when null: arguments (7, null, 3, null) become kArtikel
        /// = 7, kKunde = 0, kKundengruppe = 3 and kShop = 0.
        /// </summary>
        [CodeFirstStoreFunctions.DbFunctionDetails(DatabaseSchema = "DEPRECATED")]
        [DbFunction(nameof(JtlWawiDbContext)/*[DEPRECATED].[ifGetDefaultNetPrice]*/,
            "ifGetDefaultNetPrice")]
        public IQueryable<DEPRECATED_IfGetDefaultNetPriceReturnModel> DEPRECATED_IfGetDefaultNetPrice(
            Int32? kArtikel, Int32? kKunde, Int32? kKundengruppe, Int32? kShop)
        {
            var kArtikelParameter = new ObjectParameter("kArtikel", kArtikel.GetValueOrDefault());

            var kKundeParameter = new ObjectParameter("kKunde", kKunde.GetValueOrDefault());

            // The customer and customer group keys are independent; setting one does not change
            // what is sent for the other.
            var kKundengruppeParameter = new ObjectParameter("kKundengruppe", kKundengruppe.GetValueOrDefault());

            var kShopParameter = new ObjectParameter("kShop", kShop.GetValueOrDefault());

            // The placeholder order in the call text follows the method's parameter order;
            // swapping two placeholders would hand each value to the other function argument even
            // though the ObjectParameter names are unchanged.
            return ((IObjectContextAdapter)this).ObjectContext
                .CreateQuery<
                    Torlenex.JTLWawi.JtlWawi1_0.Entities.DEPRECATED_IfGetDefaultNetPriceReturnModel>(
                    $"[{nameof(JtlWawiDbContext)}].[ifGetDefaultNetPrice](@kArtikel, @kKunde, @kKundengruppe, @kShop)",
                    kArtikelParameter, kKundeParameter, kKundengruppeParameter, kShopParameter);
        }

        /// <summary>
        /// Category counterpart of the single-language article function, keyed by category and
        /// shop.
        /// </summary>
        [CodeFirstStoreFunctions.DbFunctionDetails(DatabaseSchema = "DEPRECATED")]
        [DbFunction(nameof(JtlWawiDbContext)/*[DEPRECATED].[ifKategorieAttributEinsprachig]*/,
            "ifKategorieAttributEinsprachig")]
        public IQueryable<DEPRECATED_IfKategorieAttributEinsprachigReturnModel>
            DEPRECATED_IfKategorieAttributEinsprachig(Int32? kKategorie, Int32? kShop)
        {
            // A null category key is sent as 0.
            var kKategorieParameter = new ObjectParameter("kKategorie", kKategorie.GetValueOrDefault());

            var kShopParameter = new ObjectParameter("kShop", kShop.GetValueOrDefault());

            return ((IObjectContextAdapter)this).ObjectContext
                .CreateQuery<
                    Torlenex.JTLWawi.JtlWawi1_0.Entities.DEPRECATED_IfKategorieAttributEinsprachigReturnModel>(
                    $"[{nameof(JtlWawiDbContext)}].[ifKategorieAttributEinsprachig](@kKategorie, @kShop)",
                    kKategorieParameter, kShopParameter);
        }

        /// <summary>
        /// Unlike the single-language category function, this one takes a third argument,
        /// nStandard.
        /// </summary>
        [CodeFirstStoreFunctions.DbFunctionDetails(DatabaseSchema = "DEPRECATED")]
        [DbFunction(nameof(JtlWawiDbContext)/*[DEPRECATED].[ifKategorieAttributMehrsprachig]*/,
            "ifKategorieAttributMehrsprachig")]
        public IQueryable<DEPRECATED_IfKategorieAttributMehrsprachigReturnModel>
            DEPRECATED_IfKategorieAttributMehrsprachig(Int32? kKategorie, Int32? kShop,
                Int32? nStandard)
        {
            var kKategorieParameter = new ObjectParameter("kKategorie", kKategorie.GetValueOrDefault());

            var kShopParameter = new ObjectParameter("kShop", kShop.GetValueOrDefault());

            // nStandard follows the same rule as the keys: null is sent as 0.
            var nStandardParameter = new ObjectParameter("nStandard", nStandard.GetValueOrDefault());

            // Three placeholders, in the same order as the method's parameters.
            return ((IObjectContextAdapter)this).ObjectContext
                .CreateQuery<
                    Torlenex.JTLWawi.JtlWawi1_0.Entities.DEPRECATED_IfKategorieAttributMehrsprachigReturnModel>(
                    $"[{nameof(JtlWawiDbContext)}].[ifKategorieAttributMehrsprachig](@kKategorie, @kShop, @nStandard)",
                    kKategorieParameter, kShopParameter, nStandardParameter);
        }

        /// <summary>
        /// Takes an article and a shop key, both defaulting to 0.
        /// </summary>
        [CodeFirstStoreFunctions.DbFunctionDetails(DatabaseSchema = "DEPRECATED")]
        [DbFunction(nameof(JtlWawiDbContext)/*[DEPRECATED].[ifStandardArtikel]*/,
            "ifStandardArtikel")]
        public IQueryable<DEPRECATED_IfStandardArtikelReturnModel> DEPRECATED_IfStandardArtikel(
            Int32? kArtikel, Int32? kShop)
        {
            var kArtikelParameter = new ObjectParameter("kArtikel", kArtikel.GetValueOrDefault());

            var kShopParameter = new ObjectParameter("kShop", kShop.GetValueOrDefault());

            // The result rows are typed as DEPRECATED_IfStandardArtikelReturnModel; that type's
            // properties must match the function's result columns for materialization to work.
            return ((IObjectContextAdapter)this).ObjectContext
                .CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.DEPRECATED_IfStandardArtikelReturnModel>(
                    $"[{nameof(JtlWawiDbContext)}].[ifStandardArtikel](@kArtikel, @kShop)",
                    kArtikelParameter, kShopParameter);
        }

        /// <summary>
        /// Takes only an article key; a null key is queried as article 0.
        /// </summary>
        [CodeFirstStoreFunctions.DbFunctionDetails(DatabaseSchema = "DEPRECATED")]
        [DbFunction(nameof(JtlWawiDbContext)/*[DEPRECATED].[ifStandardPreise]*/,
            "ifStandardPreise")]
        public IQueryable<DEPRECATED_IfStandardPreiseReturnModel> DEPRECATED_IfStandardPreise(
            Int32? kArtikel)
        {
            var kArtikelParameter = new ObjectParameter("kArtikel", kArtikel.GetValueOrDefault());

            // With a single argument, the query text carries just one placeholder.
            return ((IObjectContextAdapter)this).ObjectContext
                .CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.DEPRECATED_IfStandardPreiseReturnModel>(
                    $"[{nameof(JtlWawiDbContext)}].[ifStandardPreise](@kArtikel)", kArtikelParameter);
        }

        /// <summary>
        /// First wrapper for the EbayGalleries schema. The function name contains a non-ASCII
        /// letter, so the attribute string and the bracketed name in the query must keep that exact
        /// spelling and be saved in an encoding that preserves it.
        /// </summary>
        [CodeFirstStoreFunctions.DbFunctionDetails(DatabaseSchema = "EbayGalleries")]
        [DbFunction(nameof(JtlWawiDbContext)/*[EbayGalleries].[ÄhnlicheArtikel]*/,
            "ÄhnlicheArtikel")]
        public IQueryable<EbayGalleries_ÄhnlicheArtikelReturnModel> EbayGalleries_ÄhnlicheArtikel(
            Int32? kEbayItem)
        {
            // A null eBay item key becomes 0; every EbayGalleries wrapper in this class takes just
            // this one key under the same rule.
            var kEbayItemParameter = new ObjectParameter("kEbayItem", kEbayItem.GetValueOrDefault());

            // Brackets around the name let Entity SQL accept the non-ASCII identifier as written.
            return ((IObjectContextAdapter)this).ObjectContext
                .CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.EbayGalleries_ÄhnlicheArtikelReturnModel>(
                    $"[{nameof(JtlWawiDbContext)}].[ÄhnlicheArtikel](@kEbayItem)",
                    kEbayItemParameter);
        }

        /// <summary>
        /// Same single-key pattern as the previous wrapper, calling Bestseller.
        /// </summary>
        [CodeFirstStoreFunctions.DbFunctionDetails(DatabaseSchema = "EbayGalleries")]
        [DbFunction(nameof(JtlWawiDbContext)/*[EbayGalleries].[Bestseller]*/,
            "Bestseller")]
        public IQueryable<EbayGalleries_BestsellerReturnModel> EbayGalleries_Bestseller(
            Int32? kEbayItem)
        {
            var kEbayItemParameter = new ObjectParameter("kEbayItem", kEbayItem.GetValueOrDefault());

            return ((IObjectContextAdapter)this).ObjectContext
                .CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.EbayGalleries_BestsellerReturnModel>(
                    $"[{nameof(JtlWawiDbContext)}].[Bestseller](@kEbayItem)", kEbayItemParameter);
        }

        /// <summary>
        /// Same single-key pattern, calling GleicheKategorie.
        /// </summary>
        [CodeFirstStoreFunctions.DbFunctionDetails(DatabaseSchema = "EbayGalleries")]
        [DbFunction(nameof(JtlWawiDbContext)/*[EbayGalleries].[GleicheKategorie]*/,
            "GleicheKategorie")]
        public IQueryable<EbayGalleries_GleicheKategorieReturnModel>
            EbayGalleries_GleicheKategorie(Int32? kEbayItem)
        {
            var kEbayItemParameter = new ObjectParameter("kEbayItem", kEbayItem.GetValueOrDefault());

            return ((IObjectContextAdapter)this).ObjectContext
                .CreateQuery<
                    Torlenex.JTLWawi.JtlWawi1_0.Entities.EbayGalleries_GleicheKategorieReturnModel>(
                    $"[{nameof(JtlWawiDbContext)}].[GleicheKategorie](@kEbayItem)", kEbayItemParameter);
        }

        /// <summary>
        /// Same single-key pattern, calling GleicherHersteller.
        /// </summary>
        [CodeFirstStoreFunctions.DbFunctionDetails(DatabaseSchema = "EbayGalleries")]
        [DbFunction(nameof(JtlWawiDbContext)/*[EbayGalleries].[GleicherHersteller]*/,
            "GleicherHersteller")]
        public IQueryable<EbayGalleries_GleicherHerstellerReturnModel>
            EbayGalleries_GleicherHersteller(Int32? kEbayItem)
        {
            var kEbayItemParameter = new ObjectParameter("kEbayItem", kEbayItem.GetValueOrDefault());

            return ((IObjectContextAdapter)this).ObjectContext
                .CreateQuery<
                    Torlenex.JTLWawi.JtlWawi1_0.Entities.EbayGalleries_GleicherHerstellerReturnModel>(
                    $"[{nameof(JtlWawiDbContext)}].[GleicherHersteller](@kEbayItem)", kEbayItemParameter);
        }

        /// <summary>
        /// Same single-key pattern, calling KundenKauftenAuch.
        /// </summary>
        [CodeFirstStoreFunctions.DbFunctionDetails(DatabaseSchema = "EbayGalleries")]
        [DbFunction(nameof(JtlWawiDbContext)/*[EbayGalleries].[KundenKauftenAuch]*/,
            "KundenKauftenAuch")]
        public IQueryable<EbayGalleries_KundenKauftenAuchReturnModel>
            EbayGalleries_KundenKauftenAuch(Int32? kEbayItem)
        {
            var kEbayItemParameter = new ObjectParameter("kEbayItem", kEbayItem.GetValueOrDefault());

            return ((IObjectContextAdapter)this).ObjectContext
                .CreateQuery<
                    Torlenex.JTLWawi.JtlWawi1_0.Entities.EbayGalleries_KundenKauftenAuchReturnModel>(
                    $"[{nameof(JtlWawiDbContext)}].[KundenKauftenAuch](@kEbayItem)", kEbayItemParameter);
        }

        /// <summary>
        /// Last EbayGalleries wrapper, calling XSeller with the same single key.
        /// </summary>
        [CodeFirstStoreFunctions.DbFunctionDetails(DatabaseSchema = "EbayGalleries")]
        [DbFunction(nameof(JtlWawiDbContext)/*[EbayGalleries].[XSeller]*/,
            "XSeller")]
        public IQueryable<EbayGalleries_XSellerReturnModel> EbayGalleries_XSeller(
            Int32? kEbayItem)
        {
            var kEbayItemParameter = new ObjectParameter("kEbayItem", kEbayItem.GetValueOrDefault());

            // As with the others, the caller can compose further LINQ on the returned query before
            // it is executed.
            return ((IObjectContextAdapter)this).ObjectContext
                .CreateQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.EbayGalleries_XSellerReturnModel>(
                    $"[{nameof(JtlWawiDbContext)}].[XSeller](@kEbayItem)", kEbayItemParameter);
        }

        /// <summary>
        /// First FulfillmentNetwork wrapper. It takes a supplier, a warehouse, a date range and a
        /// byte mode, and each argument collapses to its type default when null.
        /// </summary>
        [CodeFirstStoreFunctions.DbFunctionDetails(DatabaseSchema = "FulfillmentNetwork")]
        [DbFunction(nameof(JtlWawiDbContext)/*[FulfillmentNetwork].[ifAbrechnungLagerkosten]*/,
            "ifAbrechnungLagerkosten")]
        public IQueryable<FulfillmentNetwork_IfAbrechnungLagerkostenReturnModel>
            FulfillmentNetwork_IfAbrechnungLagerkosten(Int32? kLieferant, Int32? kWarenlager,
                DateTime? von, DateTime? bis, Byte? nBestandserfassungModus)
        {
            // A null supplier key is sent as 0.
            var kLieferantParameter = new ObjectParameter("kLieferant", kLieferant.GetValueOrDefault());

            var kWarenlagerParameter = new ObjectParameter("kWarenlager", kWarenlager.GetValueOrDefault());

            // A null von becomes DateTime.MinValue, the first day of year 1, not a NULL; bis below
            // follows the same rule.
            var vonParameter = new ObjectParameter("von", von.GetValueOrDefault());

            var bisParameter = new ObjectParameter("bis", bis.GetValueOrDefault());

            // Because the argument is Byte?, the parameter stays typed as a byte; null is sent as
            // 0.
            var nBestandserfassungModusParameter = new ObjectParameter("nBestandserfassungModus",
                nBestandserfassungModus.GetValueOrDefault());

            // Five placeholders, one for each parameter, in the method's argument order.
            return ((IObjectContextAdapter)this).ObjectContext
                .CreateQuery<
                    Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_IfAbrechnungLagerkostenReturnModel>(
                    $"[{nameof(JtlWawiDbContext)}].[ifAbrechnungLagerkosten](@kLieferant, @kWarenlager, @von, @bis, @nBestandserfassungModus)",
                    kLieferantParameter, kWarenlagerParameter, vonParameter, bisParameter,
                    nBestandserfassungModusParameter);
        }

        /// <summary>
        /// Takes the same supplier, warehouse and date range as the function above, but no mode
        /// byte.
        /// </summary>
        [CodeFirstStoreFunctions.DbFunctionDetails(DatabaseSchema = "FulfillmentNetwork")]
        [DbFunction(nameof(JtlWawiDbContext)/*[FulfillmentNetwork].[ifAbrechnungLagerkostenAbrechnungsEnde]*/,
            "ifAbrechnungLagerkostenAbrechnungsEnde")]
        public
            IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_IfAbrechnungLagerkostenAbrechnungsEndeReturnModel>
            FulfillmentNetwork_IfAbrechnungLagerkostenAbrechnungsEnde(Int32? kLieferant,
                Int32? kWarenlager, DateTime? von, DateTime? bis)
        {
            var kLieferantParameter = new ObjectParameter("kLieferant", kLieferant.GetValueOrDefault());

            var kWarenlagerParameter = new ObjectParameter("kWarenlager", kWarenlager.GetValueOrDefault());

            // Null dates become DateTime.MinValue, as in the other FulfillmentNetwork wrappers.
            var vonParameter = new ObjectParameter("von", von.GetValueOrDefault());

            var bisParameter = new ObjectParameter("bis", bis.GetValueOrDefault());

            // Four placeholders, matching the four parameters by name.
            return ((IObjectContextAdapter)this).ObjectContext
                .CreateQuery<
                    Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_IfAbrechnungLagerkostenAbrechnungsEndeReturnModel>(
                    $"[{nameof(JtlWawiDbContext)}].[ifAbrechnungLagerkostenAbrechnungsEnde](@kLieferant, @kWarenlager, @von, @bis)",
                    kLieferantParameter, kWarenlagerParameter, vonParameter, bisParameter);
        }

        /// <summary>
        /// Same four inputs, calling the per-day variant.
        /// </summary>
        [CodeFirstStoreFunctions.DbFunctionDetails(DatabaseSchema = "FulfillmentNetwork")]
        [DbFunction(nameof(JtlWawiDbContext)/*[FulfillmentNetwork].[ifAbrechnungLagerkostenProTag]*/,
            "ifAbrechnungLagerkostenProTag")]
        public
            IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_IfAbrechnungLagerkostenProTagReturnModel>
            FulfillmentNetwork_IfAbrechnungLagerkostenProTag(Int32? kLieferant, Int32? kWarenlager,
                DateTime? von, DateTime? bis)
        {
            var kLieferantParameter = new ObjectParameter("kLieferant", kLieferant.GetValueOrDefault());

            var kWarenlagerParameter = new ObjectParameter("kWarenlager", kWarenlager.GetValueOrDefault());

            // An omitted start date is sent as DateTime.MinValue.
            var vonParameter = new ObjectParameter("von", von.GetValueOrDefault());

            var bisParameter = new ObjectParameter("bis", bis.GetValueOrDefault());

            // Result rows are typed as
            // FulfillmentNetwork_IfAbrechnungLagerkostenProTagReturnModel.
            return ((IObjectContextAdapter)this).ObjectContext
                .CreateQuery<
                    Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_IfAbrechnungLagerkostenProTagReturnModel>(
                    $"[{nameof(JtlWawiDbContext)}].[ifAbrechnungLagerkostenProTag](@kLieferant, @kWarenlager, @von, @bis)",
                    kLieferantParameter, kWarenlagerParameter, vonParameter, bisParameter);
        }

        /// <summary>
        /// Same four inputs, calling the per-day maximum variant.
        /// </summary>
        [CodeFirstStoreFunctions.DbFunctionDetails(DatabaseSchema = "FulfillmentNetwork")]
        [DbFunction(nameof(JtlWawiDbContext)/*[FulfillmentNetwork].[ifAbrechnungLagerkostenProTagMax]*/,
            "ifAbrechnungLagerkostenProTagMax")]
        public
            IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_IfAbrechnungLagerkostenProTagMaxReturnModel>
            FulfillmentNetwork_IfAbrechnungLagerkostenProTagMax(Int32? kLieferant, Int32? kWarenlager,
                DateTime? von, DateTime? bis)
        {
            var kLieferantParameter = new ObjectParameter("kLieferant", kLieferant.GetValueOrDefault());

            var kWarenlagerParameter = new ObjectParameter("kWarenlager", kWarenlager.GetValueOrDefault());

            // An omitted start date is sent as DateTime.MinValue.
            var vonParameter = new ObjectParameter("von", von.GetValueOrDefault());

            var bisParameter = new ObjectParameter("bis", bis.GetValueOrDefault());

            // Placeholder order matches the method's parameter order.
            return ((IObjectContextAdapter)this).ObjectContext
                .CreateQuery<
                    Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_IfAbrechnungLagerkostenProTagMaxReturnModel>(
                    $"[{nameof(JtlWawiDbContext)}].[ifAbrechnungLagerkostenProTagMax](@kLieferant, @kWarenlager, @von, @bis)",
                    kLieferantParameter, kWarenlagerParameter, vonParameter, bisParameter);
        }

        /// <summary>
        /// The attribute string and the query text both use the name
        /// ifAbrechunngLagerkostenPauschal; each must stay identical to the other and to the
        /// database object's name.
        /// </summary>
        [CodeFirstStoreFunctions.DbFunctionDetails(DatabaseSchema = "FulfillmentNetwork")]
        [DbFunction(nameof(JtlWawiDbContext)/*[FulfillmentNetwork].[ifAbrechunngLagerkostenPauschal]*/,
            "ifAbrechunngLagerkostenPauschal")]
        public
            IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_IfAbrechunngLagerkostenPauschalReturnModel>
            FulfillmentNetwork_IfAbrechunngLagerkostenPauschal(Int32? kLieferant, Int32? kWarenlager,
                DateTime? von, DateTime? bis)
        {
            var kLieferantParameter = new ObjectParameter("kLieferant", kLieferant.GetValueOrDefault());

            var kWarenlagerParameter = new ObjectParameter("kWarenlager", kWarenlager.GetValueOrDefault());

            // An omitted start date is sent as DateTime.MinValue.
            var vonParameter = new ObjectParameter("von", von.GetValueOrDefault());

            var bisParameter = new ObjectParameter("bis", bis.GetValueOrDefault());

            // Four placeholders, bound by name to the parameters above.
            return ((IObjectContextAdapter)this).ObjectContext
                .CreateQuery<
                    Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_IfAbrechunngLagerkostenPauschalReturnModel>(
                    $"[{nameof(JtlWawiDbContext)}].[ifAbrechunngLagerkostenPauschal](@kLieferant, @kWarenlager, @von, @bis)",
                    kLieferantParameter, kWarenlagerParameter, vonParameter, bisParameter);
        }

        /// <summary>
        /// Takes a month and a year as plain integers rather than dates; no range check happens
        /// here, so any value reaches the function unchanged.
        /// </summary>
        [CodeFirstStoreFunctions.DbFunctionDetails(DatabaseSchema = "FulfillmentNetwork")]
        [DbFunction(nameof(JtlWawiDbContext)/*[FulfillmentNetwork].[ifAlleTagImMonat]*/,
            "ifAlleTagImMonat")]
        public IQueryable<FulfillmentNetwork_IfAlleTagImMonatReturnModel>
            FulfillmentNetwork_IfAlleTagImMonat(Int32? month, Int32? year)
        {
            // A null month is sent as 0; for example, arguments (3, null) send month = 3 and year
            // = 0.
            var monthParameter = new ObjectParameter("month", month.GetValueOrDefault());

            var yearParameter = new ObjectParameter("year", year.GetValueOrDefault());

            // The month placeholder comes first, matching the method's argument order.
            return ((IObjectContextAdapter)this).ObjectContext
                .CreateQuery<
                    Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_IfAlleTagImMonatReturnModel>(
                    $"[{nameof(JtlWawiDbContext)}].[ifAlleTagImMonat](@month, @year)", monthParameter,
                    yearParameter);
        }

        /// <summary>
        /// Takes supplier, warehouse and a single date instead of a range.
        /// </summary>
        [CodeFirstStoreFunctions.DbFunctionDetails(DatabaseSchema = "FulfillmentNetwork")]
        [DbFunction(nameof(JtlWawiDbContext)/*[FulfillmentNetwork].[ifGetBestand]*/,
            "ifGetBestand")]
        public IQueryable<FulfillmentNetwork_IfGetBestandReturnModel>
            FulfillmentNetwork_IfGetBestand(Int32? kLieferant, Int32? kWarenlager, DateTime? von)
        {
            var kLieferantParameter = new ObjectParameter("kLieferant", kLieferant.GetValueOrDefault());

            var kWarenlagerParameter = new ObjectParameter("kWarenlager", kWarenlager.GetValueOrDefault());

            // A null von becomes DateTime.MinValue, as in the range-based wrappers.
            var vonParameter = new ObjectParameter("von", von.GetValueOrDefault());

            // Three placeholders, in the order supplier, warehouse, date.
            return ((IObjectContextAdapter)this).ObjectContext
                .CreateQuery<
                    Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_IfGetBestandReturnModel>(
                    $"[{nameof(JtlWawiDbContext)}].[ifGetBestand](@kLieferant, @kWarenlager, @von)",
                    kLieferantParameter, kWarenlagerParameter, vonParameter);
        }

        #endregion
    }
}
