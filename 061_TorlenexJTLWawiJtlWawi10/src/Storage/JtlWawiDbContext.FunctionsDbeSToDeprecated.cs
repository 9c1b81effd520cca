/*
 * Exposes table-valued database functions as queries on the context. Each method pairs two
 * attributes. DbFunction names the function inside the JtlWawiDbContext container, and
 * DbFunctionDetails picks the database schema: DbeS, dbo or DEPRECATED. On each call, a method
 * wraps every argument in an ObjectParameter, using a typed empty parameter for a null argument,
 * and passes an Entity SQL call string with those parameters to the underlying ObjectContext. The
 * returned IQueryable runs nothing until it is enumerated, so callers can add filters, projections
 * or joins before the database is hit.
 */
using System;
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using CodeFirstStoreFunctions;
using Torlenex.JtlWawiDb.Storage;

#pragma warning disable 1591
#pragma warning disable 0108

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext : System.Data.Entity.DbContext, IJtlWawiDbContext
    {
        /// <summary>
        /// The function name in the attribute and in the Entity SQL string below must be spelled
        /// identically (ifArtikelPreise). The DbeS schema comes only from DbFunctionDetails,
        /// because the query text names just the container.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifArtikelPreise")]
        [DbFunctionDetails(DatabaseSchema = "DbeS")]
        public IQueryable<DbeS_IfArtikelPreiseReturnModel> DbeS_IfArtikelPreise(Nullable<int> kShop)
        {
            // A null kShop still yields a parameter, built from typeof(int) with no value, so it
            // keeps a declared type and reaches the function as NULL. For example, kShop = 5 sends
            // 5, and kShop = null sends an int-typed NULL.
            var kShopParameter = kShop.HasValue ?
                new ObjectParameter("kShop", kShop) :
                new ObjectParameter("kShop", typeof(int));

            // Each name after @ must equal an ObjectParameter name exactly, or the query has an
            // unbound parameter and fails when it runs. The cast reaches the ObjectContext that
            // sits under this DbContext, which is where CreateQuery lives.
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<DbeS_IfArtikelPreiseReturnModel>("[JtlWawiDbContext].[ifArtikelPreise](@kShop)", kShopParameter);
        }

        /// <summary>
        /// Takes a single string argument, so the null test below uses != null instead of HasValue.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ErweiterteArtikelSucheKategorien")]
        [DbFunctionDetails(DatabaseSchema = "dbo")]
        public IQueryable<ErweiterteArtikelSucheKategorienReturnModel> ErweiterteArtikelSucheKategorien(string kKategorienList)
        {
            // Only null takes the typed branch. An empty string is not null and is sent to the
            // function as an empty value, unchanged.
            var kKategorienListParameter = kKategorienList != null ?
                new ObjectParameter("kKategorienList", kKategorienList) :
                new ObjectParameter("kKategorienList", typeof(string));

            // Returns rows shaped as ErweiterteArtikelSucheKategorienReturnModel. The string is
            // handed over as given and is not split or checked here.
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<ErweiterteArtikelSucheKategorienReturnModel>("[JtlWawiDbContext].[ErweiterteArtikelSucheKategorien](@kKategorienList)", kKategorienListParameter);
        }

        /// <summary>
        /// Mixes argument types. kKundengruppe and kShop are long here while kArtikel is int, so
        /// each fallback type has to follow this signature.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "fctGetPreise")]
        [DbFunctionDetails(DatabaseSchema = "dbo")]
        public IQueryable<FctGetPreiseReturnModel> FctGetPreise(Nullable<long> kKundengruppe, string cLandIso, Nullable<long> kShop, Nullable<int> kArtikel)
        {
            // The long? argument falls back to typeof(long). IfGetNetPrice takes a kKundengruppe
            // of type int, so when copying this block the fallback type must follow the method's
            // own parameter type, not the name.
            var kKundengruppeParameter = kKundengruppe.HasValue ?
                new ObjectParameter("kKundengruppe", kKundengruppe) :
                new ObjectParameter("kKundengruppe", typeof(long));

            // The C# argument is cLandIso, but the parameter and the @ name are cLandISO. Only
            // those two strings must match each other; the C# spelling plays no part in binding.
            var cLandIsoParameter = cLandIso != null ?
                new ObjectParameter("cLandISO", cLandIso) :
                new ObjectParameter("cLandISO", typeof(string));

            // Like kKundengruppe, kShop is long? here, so the empty fallback is typed long rather
            // than int.
            var kShopParameter = kShop.HasValue ?
                new ObjectParameter("kShop", kShop) :
                new ObjectParameter("kShop", typeof(long));

            // kArtikel stays int? in this method although the two key arguments above are long.
            // The fallback therefore uses typeof(int).
            var kArtikelParameter = kArtikel.HasValue ?
                new ObjectParameter("kArtikel", kArtikel) :
                new ObjectParameter("kArtikel", typeof(int));

            // Values are passed by position. The order of the @ names in the call string decides
            // which function argument each one fills, so all four must stay in the order the
            // function declares them.
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<FctGetPreiseReturnModel>("[JtlWawiDbContext].[fctGetPreise](@kKundengruppe, @cLandISO, @kShop, @kArtikel)", kKundengruppeParameter, cLandIsoParameter, kShopParameter, kArtikelParameter);
        }

        /// <summary>
        /// Wraps the dbo function ifArtikelAufLagerplatzGebinde, which takes one int argument.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifArtikelAufLagerplatzGebinde")]
        [DbFunctionDetails(DatabaseSchema = "dbo")]
        public IQueryable<IfArtikelAufLagerplatzGebindeReturnModel> IfArtikelAufLagerplatzGebinde(Nullable<int> kWarenLagerPlatz)
        {
            // A null kWarenLagerPlatz becomes an int-typed NULL instead of being dropped, so the
            // call always has exactly one argument.
            var kWarenLagerPlatzParameter = kWarenLagerPlatz.HasValue ?
                new ObjectParameter("kWarenLagerPlatz", kWarenLagerPlatz) :
                new ObjectParameter("kWarenLagerPlatz", typeof(int));

            // Returns IfArtikelAufLagerplatzGebindeReturnModel rows, and the query is built but
            // not executed here.
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<IfArtikelAufLagerplatzGebindeReturnModel>("[JtlWawiDbContext].[ifArtikelAufLagerplatzGebinde](@kWarenLagerPlatz)", kWarenLagerPlatzParameter);
        }

        /// <summary>
        /// Has the widest signature in this file, with five int? arguments. Each argument is
        /// handled on its own, so any mix of present and null values is allowed.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifGetNetPrice")]
        [DbFunctionDetails(DatabaseSchema = "dbo")]
        public IQueryable<IfGetNetPriceReturnModel> IfGetNetPrice(Nullable<int> kArtikel, Nullable<int> kKunde, Nullable<int> kKundengruppe, Nullable<int> kShop, Nullable<int> fAnzahl)
        {
            // Every argument gets its own ternary, so a null in one slot never shifts or removes
            // another slot.
            var kArtikelParameter = kArtikel.HasValue ?
                new ObjectParameter("kArtikel", kArtikel) :
                new ObjectParameter("kArtikel", typeof(int));

            var kKundeParameter = kKunde.HasValue ?
                new ObjectParameter("kKunde", kKunde) :
                new ObjectParameter("kKunde", typeof(int));

            var kKundengruppeParameter = kKundengruppe.HasValue ?
                new ObjectParameter("kKundengruppe", kKundengruppe) :
                new ObjectParameter("kKundengruppe", typeof(int));

            var kShopParameter = kShop.HasValue ?
                new ObjectParameter("kShop", kShop) :
                new ObjectParameter("kShop", typeof(int));

            // fAnzahl is typed int? like the key arguments, so its empty fallback uses typeof(int)
            // too.
            var fAnzahlParameter = fAnzahl.HasValue ?
                new ObjectParameter("fAnzahl", fAnzahl) :
                new ObjectParameter("fAnzahl", typeof(int));

            // Example: with kArtikel = 10, kKunde = null, kKundengruppe = 3 and kShop = null, the
            // call carries 10, NULL, 3 and NULL, and fAnzahl is sent as given or as NULL. All five
            // positions are always present.
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<IfGetNetPriceReturnModel>("[JtlWawiDbContext].[ifGetNetPrice](@kArtikel, @kKunde, @kKundengruppe, @kShop, @fAnzahl)", kArtikelParameter, kKundeParameter, kKundengruppeParameter, kShopParameter, fAnzahlParameter);
        }

        /// <summary>
        /// Wraps ifGetPlattformsForItem, which takes one int argument and returns
        /// IfGetPlattformsForItemReturnModel rows.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifGetPlattformsForItem")]
        [DbFunctionDetails(DatabaseSchema = "dbo")]
        public IQueryable<IfGetPlattformsForItemReturnModel> IfGetPlattformsForItem(Nullable<int> kArtikel)
        {
            // A null kArtikel is still sent, as an int-typed NULL, so the function receives
            // exactly one argument.
            var kArtikelParameter = kArtikel.HasValue ?
                new ObjectParameter("kArtikel", kArtikel) :
                new ObjectParameter("kArtikel", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<IfGetPlattformsForItemReturnModel>("[JtlWawiDbContext].[ifGetPlattformsForItem](@kArtikel)", kArtikelParameter);
        }

        /// <summary>
        /// Takes two int? arguments, in the order kArtikel then kShop, matching the order in the
        /// call string.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifGetShopText")]
        [DbFunctionDetails(DatabaseSchema = "dbo")]
        public IQueryable<IfGetShopTextReturnModel> IfGetShopText(Nullable<int> kArtikel, Nullable<int> kShop)
        {
            // Each of the two parameters falls back to an int-typed NULL on its own when its
            // argument is null.
            var kArtikelParameter = kArtikel.HasValue ?
                new ObjectParameter("kArtikel", kArtikel) :
                new ObjectParameter("kArtikel", typeof(int));

            var kShopParameter = kShop.HasValue ?
                new ObjectParameter("kShop", kShop) :
                new ObjectParameter("kShop", typeof(int));

            // Swapping the two @ names would hand the article key to the shop slot and the shop
            // key to the article slot, without any error.
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<IfGetShopTextReturnModel>("[JtlWawiDbContext].[ifGetShopText](@kArtikel, @kShop)", kArtikelParameter, kShopParameter);
        }

        /// <summary>
        /// This is the first of five methods that take a cIso2 string plus an int key. Each sends
        /// cIso2 under the parameter name cISO2.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifInventoryItems")]
        [DbFunctionDetails(DatabaseSchema = "dbo")]
        public IQueryable<IfInventoryItemsReturnModel> IfInventoryItems(string cIso2, Nullable<int> kArtikel)
        {
            // A null cIso2 yields a string-typed empty parameter, and any non-null string,
            // including an empty one, is passed through unchanged.
            var cIso2Parameter = cIso2 != null ?
                new ObjectParameter("cISO2", cIso2) :
                new ObjectParameter("cISO2", typeof(string));

            var kArtikelParameter = kArtikel.HasValue ?
                new ObjectParameter("kArtikel", kArtikel) :
                new ObjectParameter("kArtikel", typeof(int));

            // Both parameters are positional, with cISO2 first and kArtikel second, and the names
            // match the ObjectParameter names exactly.
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<IfInventoryItemsReturnModel>("[JtlWawiDbContext].[ifInventoryItems](@cISO2, @kArtikel)", cIso2Parameter, kArtikelParameter);
        }

        /// <summary>
        /// Has the same argument pattern as IfInventoryItems but calls ifItemDescriptions and
        /// returns IfItemDescriptionsReturnModel rows.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifItemDescriptions")]
        [DbFunctionDetails(DatabaseSchema = "dbo")]
        public IQueryable<IfItemDescriptionsReturnModel> IfItemDescriptions(string cIso2, Nullable<int> kArtikel)
        {
            var cIso2Parameter = cIso2 != null ?
                new ObjectParameter("cISO2", cIso2) :
                new ObjectParameter("cISO2", typeof(string));

            var kArtikelParameter = kArtikel.HasValue ?
                new ObjectParameter("kArtikel", kArtikel) :
                new ObjectParameter("kArtikel", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<IfItemDescriptionsReturnModel>("[JtlWawiDbContext].[ifItemDescriptions](@cISO2, @kArtikel)", cIso2Parameter, kArtikelParameter);
        }

        /// <summary>
        /// Wraps ifKategoriebaum, which takes one int? argument. A null is sent as an int-typed
        /// NULL.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifKategoriebaum")]
        [DbFunctionDetails(DatabaseSchema = "dbo")]
        public IQueryable<IfKategoriebaumReturnModel> IfKategoriebaum(Nullable<int> kKategorie)
        {
            var kKategorieParameter = kKategorie.HasValue ?
                new ObjectParameter("kKategorie", kKategorie) :
                new ObjectParameter("kKategorie", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<IfKategoriebaumReturnModel>("[JtlWawiDbContext].[ifKategoriebaum](@kKategorie)", kKategorieParameter);
        }

        /// <summary>
        /// Same pattern as IfKategoriebaum, except that the single argument is kShop and the
        /// function is ifKategoriebaumShop.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifKategoriebaumShop")]
        [DbFunctionDetails(DatabaseSchema = "dbo")]
        public IQueryable<IfKategoriebaumShopReturnModel> IfKategoriebaumShop(Nullable<int> kShop)
        {
            var kShopParameter = kShop.HasValue ?
                new ObjectParameter("kShop", kShop) :
                new ObjectParameter("kShop", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<IfKategoriebaumShopReturnModel>("[JtlWawiDbContext].[ifKategoriebaumShop](@kShop)", kShopParameter);
        }

        /// <summary>
        /// Follows the cIso2 pattern, but the second argument is kMassEinheit rather than kArtikel.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifMeasurementUnitDescriptions")]
        [DbFunctionDetails(DatabaseSchema = "dbo")]
        public IQueryable<IfMeasurementUnitDescriptionsReturnModel> IfMeasurementUnitDescriptions(string cIso2, Nullable<int> kMassEinheit)
        {
            var cIso2Parameter = cIso2 != null ?
                new ObjectParameter("cISO2", cIso2) :
                new ObjectParameter("cISO2", typeof(string));

            var kMassEinheitParameter = kMassEinheit.HasValue ?
                new ObjectParameter("kMassEinheit", kMassEinheit) :
                new ObjectParameter("kMassEinheit", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<IfMeasurementUnitDescriptionsReturnModel>("[JtlWawiDbContext].[ifMeasurementUnitDescriptions](@cISO2, @kMassEinheit)", cIso2Parameter, kMassEinheitParameter);
        }

        /// <summary>
        /// Follows the cIso2 pattern, with kEinheit as the int argument.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifSalesUnitDescriptions")]
        [DbFunctionDetails(DatabaseSchema = "dbo")]
        public IQueryable<IfSalesUnitDescriptionsReturnModel> IfSalesUnitDescriptions(string cIso2, Nullable<int> kEinheit)
        {
            var cIso2Parameter = cIso2 != null ?
                new ObjectParameter("cISO2", cIso2) :
                new ObjectParameter("cISO2", typeof(string));

            var kEinheitParameter = kEinheit.HasValue ?
                new ObjectParameter("kEinheit", kEinheit) :
                new ObjectParameter("kEinheit", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<IfSalesUnitDescriptionsReturnModel>("[JtlWawiDbContext].[ifSalesUnitDescriptions](@cISO2, @kEinheit)", cIso2Parameter, kEinheitParameter);
        }

        /// <summary>
        /// Follows the cIso2 pattern again, returning IfStockAccountsReturnModel rows for the given
        /// cIso2 and kArtikel.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifStockAccounts")]
        [DbFunctionDetails(DatabaseSchema = "dbo")]
        public IQueryable<IfStockAccountsReturnModel> IfStockAccounts(string cIso2, Nullable<int> kArtikel)
        {
            var cIso2Parameter = cIso2 != null ?
                new ObjectParameter("cISO2", cIso2) :
                new ObjectParameter("cISO2", typeof(string));

            var kArtikelParameter = kArtikel.HasValue ?
                new ObjectParameter("kArtikel", kArtikel) :
                new ObjectParameter("kArtikel", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<IfStockAccountsReturnModel>("[JtlWawiDbContext].[ifStockAccounts](@cISO2, @kArtikel)", cIso2Parameter, kArtikelParameter);
        }

        /// <summary>
        /// Both arguments are strings, and each falls back to a string-typed empty parameter on its
        /// own when it is null.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "SplitString")]
        [DbFunctionDetails(DatabaseSchema = "dbo")]
        public IQueryable<SplitStringReturnModel> SplitString(string myString, string deliminator)
        {
            var myStringParameter = myString != null ?
                new ObjectParameter("myString", myString) :
                new ObjectParameter("myString", typeof(string));

            // The C# argument name deliminator is also the database parameter name, so the
            // ObjectParameter name and the @ name must both keep this spelling.
            var deliminatorParameter = deliminator != null ?
                new ObjectParameter("deliminator", deliminator) :
                new ObjectParameter("deliminator", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<SplitStringReturnModel>("[JtlWawiDbContext].[SplitString](@myString, @deliminator)", myStringParameter, deliminatorParameter);
        }

        /// <summary>
        /// Takes one string, cChargenNr, which is sent unchanged or as a string-typed NULL.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "tfnChargeNachverfolgung")]
        [DbFunctionDetails(DatabaseSchema = "dbo")]
        public IQueryable<TfnChargeNachverfolgungReturnModel> TfnChargeNachverfolgung(string cChargenNr)
        {
            var cChargenNrParameter = cChargenNr != null ?
                new ObjectParameter("cChargenNr", cChargenNr) :
                new ObjectParameter("cChargenNr", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<TfnChargeNachverfolgungReturnModel>("[JtlWawiDbContext].[tfnChargeNachverfolgung](@cChargenNr)", cChargenNrParameter);
        }

        /// <summary>
        /// The C# argument is fullname in lower case, but the parameter is named Fullname. The
        /// ObjectParameter name and the @ name in the query string use the same capitalisation.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "tfnParseVorNachname")]
        [DbFunctionDetails(DatabaseSchema = "dbo")]
        public IQueryable<TfnParseVorNachnameReturnModel> TfnParseVorNachname(string fullname)
        {
            // A null name still produces a Fullname parameter typed as string, so the function is
            // always called with one argument.
            var fullnameParameter = fullname != null ?
                new ObjectParameter("Fullname", fullname) :
                new ObjectParameter("Fullname", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<TfnParseVorNachnameReturnModel>("[JtlWawiDbContext].[tfnParseVorNachname](@Fullname)", fullnameParameter);
        }

        /// <summary>
        /// From here to the end of the class, every function sits in the DEPRECATED schema. The
        /// call strings still name only the container, so the schema shows up solely in
        /// DbFunctionDetails, and the return model names carry a DEPRECATED_ prefix.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifArtikelAttributEinsprachig")]
        [DbFunctionDetails(DatabaseSchema = "DEPRECATED")]
        public IQueryable<DEPRECATED_IfArtikelAttributEinsprachigReturnModel> DEPRECATED_IfArtikelAttributEinsprachig(Nullable<int> kArtikel, Nullable<int> kShop)
        {
            var kArtikelParameter = kArtikel.HasValue ?
                new ObjectParameter("kArtikel", kArtikel) :
                new ObjectParameter("kArtikel", typeof(int));

            // kShop is handled exactly as in the non-deprecated methods, falling back to an
            // int-typed NULL.
            var kShopParameter = kShop.HasValue ?
                new ObjectParameter("kShop", kShop) :
                new ObjectParameter("kShop", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<DEPRECATED_IfArtikelAttributEinsprachigReturnModel>("[JtlWawiDbContext].[ifArtikelAttributEinsprachig](@kArtikel, @kShop)", kArtikelParameter, kShopParameter);
        }

        /// <summary>
        /// Same two arguments and order as the Einsprachig variant above. Only the function name
        /// and the return model differ.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifArtikelAttributMehrsprachig")]
        [DbFunctionDetails(DatabaseSchema = "DEPRECATED")]
        public IQueryable<DEPRECATED_IfArtikelAttributMehrsprachigReturnModel> DEPRECATED_IfArtikelAttributMehrsprachig(Nullable<int> kArtikel, Nullable<int> kShop)
        {
            var kArtikelParameter = kArtikel.HasValue ?
                new ObjectParameter("kArtikel", kArtikel) :
                new ObjectParameter("kArtikel", typeof(int));

            var kShopParameter = kShop.HasValue ?
                new ObjectParameter("kShop", kShop) :
                new ObjectParameter("kShop", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<DEPRECATED_IfArtikelAttributMehrsprachigReturnModel>("[JtlWawiDbContext].[ifArtikelAttributMehrsprachig](@kArtikel, @kShop)", kArtikelParameter, kShopParameter);
        }

        /// <summary>
        /// Takes the first four arguments of IfGetNetPrice in the same order and with the same int
        /// types, but has no fAnzahl.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifGetDefaultNetPrice")]
        [DbFunctionDetails(DatabaseSchema = "DEPRECATED")]
        public IQueryable<DEPRECATED_IfGetDefaultNetPriceReturnModel> DEPRECATED_IfGetDefaultNetPrice(Nullable<int> kArtikel, Nullable<int> kKunde, Nullable<int> kKundengruppe, Nullable<int> kShop)
        {
            var kArtikelParameter = kArtikel.HasValue ?
                new ObjectParameter("kArtikel", kArtikel) :
                new ObjectParameter("kArtikel", typeof(int));

            var kKundeParameter = kKunde.HasValue ?
                new ObjectParameter("kKunde", kKunde) :
                new ObjectParameter("kKunde", typeof(int));

            var kKundengruppeParameter = kKundengruppe.HasValue ?
                new ObjectParameter("kKundengruppe", kKundengruppe) :
                new ObjectParameter("kKundengruppe", typeof(int));

            var kShopParameter = kShop.HasValue ?
                new ObjectParameter("kShop", kShop) :
                new ObjectParameter("kShop", typeof(int));

            // Four positional parameters. A null in any of them reaches the function as NULL in
            // that position, while the other three keep their values.
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<DEPRECATED_IfGetDefaultNetPriceReturnModel>("[JtlWawiDbContext].[ifGetDefaultNetPrice](@kArtikel, @kKunde, @kKundengruppe, @kShop)", kArtikelParameter, kKundeParameter, kKundengruppeParameter, kShopParameter);
        }

        /// <summary>
        /// Takes kKategorie and kShop, in that order, and calls the DEPRECATED function
        /// ifKategorieAttributEinsprachig.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifKategorieAttributEinsprachig")]
        [DbFunctionDetails(DatabaseSchema = "DEPRECATED")]
        public IQueryable<DEPRECATED_IfKategorieAttributEinsprachigReturnModel> DEPRECATED_IfKategorieAttributEinsprachig(Nullable<int> kKategorie, Nullable<int> kShop)
        {
            var kKategorieParameter = kKategorie.HasValue ?
                new ObjectParameter("kKategorie", kKategorie) :
                new ObjectParameter("kKategorie", typeof(int));

            var kShopParameter = kShop.HasValue ?
                new ObjectParameter("kShop", kShop) :
                new ObjectParameter("kShop", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<DEPRECATED_IfKategorieAttributEinsprachigReturnModel>("[JtlWawiDbContext].[ifKategorieAttributEinsprachig](@kKategorie, @kShop)", kKategorieParameter, kShopParameter);
        }

        /// <summary>
        /// The Mehrsprachig variant adds a third int? argument, nStandard, which is placed last in
        /// the call string.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifKategorieAttributMehrsprachig")]
        [DbFunctionDetails(DatabaseSchema = "DEPRECATED")]
        public IQueryable<DEPRECATED_IfKategorieAttributMehrsprachigReturnModel> DEPRECATED_IfKategorieAttributMehrsprachig(Nullable<int> kKategorie, Nullable<int> kShop, Nullable<int> nStandard)
        {
            var kKategorieParameter = kKategorie.HasValue ?
                new ObjectParameter("kKategorie", kKategorie) :
                new ObjectParameter("kKategorie", typeof(int));

            var kShopParameter = kShop.HasValue ?
                new ObjectParameter("kShop", kShop) :
                new ObjectParameter("kShop", typeof(int));

            // nStandard follows the same rule as the keys. A value is passed through, and a null
            // becomes an int-typed NULL.
            var nStandardParameter = nStandard.HasValue ?
                new ObjectParameter("nStandard", nStandard) :
                new ObjectParameter("nStandard", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<DEPRECATED_IfKategorieAttributMehrsprachigReturnModel>("[JtlWawiDbContext].[ifKategorieAttributMehrsprachig](@kKategorie, @kShop, @nStandard)", kKategorieParameter, kShopParameter, nStandardParameter);
        }

        /// <summary>
        /// Wraps the DEPRECATED function ifKundenKategorierabatt, which takes a single kKategorie
        /// argument.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifKundenKategorierabatt")]
        [DbFunctionDetails(DatabaseSchema = "DEPRECATED")]
        public IQueryable<DEPRECATED_IfKundenKategorierabattReturnModel> DEPRECATED_IfKundenKategorierabatt(Nullable<int> kKategorie)
        {
            var kKategorieParameter = kKategorie.HasValue ?
                new ObjectParameter("kKategorie", kKategorie) :
                new ObjectParameter("kKategorie", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<DEPRECATED_IfKundenKategorierabattReturnModel>("[JtlWawiDbContext].[ifKundenKategorierabatt](@kKategorie)", kKategorieParameter);
        }

        /// <summary>
        /// Takes kArtikel and kShop in the same order as the attribute functions above.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifStandardArtikel")]
        [DbFunctionDetails(DatabaseSchema = "DEPRECATED")]
        public IQueryable<DEPRECATED_IfStandardArtikelReturnModel> DEPRECATED_IfStandardArtikel(Nullable<int> kArtikel, Nullable<int> kShop)
        {
            var kArtikelParameter = kArtikel.HasValue ?
                new ObjectParameter("kArtikel", kArtikel) :
                new ObjectParameter("kArtikel", typeof(int));

            var kShopParameter = kShop.HasValue ?
                new ObjectParameter("kShop", kShop) :
                new ObjectParameter("kShop", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<DEPRECATED_IfStandardArtikelReturnModel>("[JtlWawiDbContext].[ifStandardArtikel](@kArtikel, @kShop)", kArtikelParameter, kShopParameter);
        }

        /// <summary>
        /// Has a single kArtikel argument and returns DEPRECATED_IfStandardPreiseReturnModel rows
        /// through the same CreateQuery path as every other method here.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifStandardPreise")]
        [DbFunctionDetails(DatabaseSchema = "DEPRECATED")]
        public IQueryable<DEPRECATED_IfStandardPreiseReturnModel> DEPRECATED_IfStandardPreise(Nullable<int> kArtikel)
        {
            var kArtikelParameter = kArtikel.HasValue ?
                new ObjectParameter("kArtikel", kArtikel) :
                new ObjectParameter("kArtikel", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<DEPRECATED_IfStandardPreiseReturnModel>("[JtlWawiDbContext].[ifStandardPreise](@kArtikel)", kArtikelParameter);
        }
    }
}
