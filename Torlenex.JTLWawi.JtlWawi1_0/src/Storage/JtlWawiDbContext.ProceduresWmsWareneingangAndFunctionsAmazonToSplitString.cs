/*
 * Wraps two SQL Server stored procedures and a set of table-valued store functions as methods on
 * the shared context. The procedure wrappers build one typed SqlParameter per argument and map
 * null to DBNull. Each runs a single EXEC through Database.ExecuteSqlCommand and returns the
 * procedure's return status, read from an output parameter once the call has finished. The
 * function wrappers wrap their arguments in ObjectParameters and return an IQueryable built from
 * an Entity SQL call, so the database is queried only when that result is enumerated. Null
 * handling differs by type: a null string reaches the server as NULL, while a null value-type
 * argument is replaced by its default (0 or DateTime.MinValue).
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using CodeFirstStoreFunctions;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using System.Data.SqlClient;
    using System.Data;

    public partial class JtlWawiDbContext : IJtlWawiDbContext
    {
        /// <summary>
        /// Runs [WMS].[spWMSWareneingangKorrigieren] with eleven arguments and returns its integer
        /// return status. Every argument may be null and is then sent as SQL NULL, so any checks or
        /// defaults for missing values happen in the procedure, not here. The call is synchronous,
        /// and a SQL error surfaces as an exception from ExecuteSqlCommand, in which case nothing
        /// is returned.
        /// </summary>
        public int WMS_SpWmsWareneingangKorrigieren(int? kBenutzer, int? kWarenlager, int? kArtikel, int? kWarenlagerPlatz, decimal? fMenge, string cCharge, DateTime? dMhd, int? kSessionId, int? kRmRetourPos, int? kLieferantenBestellungInput, int? kWarenLagerEingangLast)
        {
            // Int parameters use precision 10 and scale 0, which covers int's ten-digit range
            // (2147483647). The (object) cast is needed because a nullable int and DBNull have no
            // common type that the ?? operator could use.
            var kBenutzerParam = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = ParameterDirection.Input,
                Value = kBenutzer ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var kWarenlagerParam = new SqlParameter
            {
                ParameterName = "@kWarenlager",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = ParameterDirection.Input,
                Value = kWarenlager ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // Built the same way as the two parameters above. In each case a null key reaches the
            // procedure as NULL, never as 0.
            var kArtikelParam = new SqlParameter
            {
                ParameterName = "@kArtikel",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = ParameterDirection.Input,
                Value = kArtikel ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var kWarenlagerPlatzParam = new SqlParameter
            {
                ParameterName = "@kWarenlagerPlatz",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = ParameterDirection.Input,
                Value = kWarenlagerPlatz ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // Declares decimal(25,13): 13 of the 25 digits are after the point, which leaves 12
            // before it, so the largest value that fits is 999999999999.9999999999999.
            var fMengeParam = new SqlParameter
            {
                ParameterName = "@fMenge",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = ParameterDirection.Input,
                Value = fMenge ?? (object)DBNull.Value,
                Precision = 25,
                Scale = 13
            };
            // Declares nvarchar(255). For a string type only Size applies, so precision and scale
            // are left unset.
            var cChargeParam = new SqlParameter
            {
                ParameterName = "@cCharge",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = ParameterDirection.Input,
                Value = cCharge ?? (object)DBNull.Value,
                Size = 255
            };
            // Uses the SqlDbType.DateTime type rather than DateTime2, with no size, precision or
            // scale, because the type fixes them.
            var dMhdParam = new SqlParameter
            {
                ParameterName = "@dMhd",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = ParameterDirection.Input,
                Value = dMhd ?? (object)DBNull.Value
            };
            // A null session id is passed through as NULL, like the other optional keys.
            var kSessionIdParam = new SqlParameter
            {
                ParameterName = "@kSessionId",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = ParameterDirection.Input,
                Value = kSessionId ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // The ParameterName is spelled "@kRMRetourPos", with different capitals from the C#
            // argument. It must stay identical to the placeholder in the EXEC text below, which
            // uses the same spelling.
            var kRmRetourPosParam = new SqlParameter
            {
                ParameterName = "@kRMRetourPos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = ParameterDirection.Input,
                Value = kRmRetourPos ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var kLieferantenBestellungInputParam = new SqlParameter
            {
                ParameterName = "@kLieferantenBestellungInput",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = ParameterDirection.Input,
                Value = kLieferantenBestellungInput ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // This is the last input parameter, so its placeholder comes last in the EXEC argument
            // list.
            var kWarenLagerEingangLastParam = new SqlParameter
            {
                ParameterName = "@kWarenLagerEingangLast",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = ParameterDirection.Input,
                Value = kWarenLagerEingangLast ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // Output-only and given no value. The "EXEC @procResult = ..." form stores the
            // procedure's RETURN status here, because ExecuteSqlCommand itself returns the number
            // of affected rows, not the procedure's return code.
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

            // The placeholders after the procedure name are positional EXEC arguments, so their
            // order in this string must match the procedure's declared parameter order. The
            // SqlParameter objects are matched to the placeholders by name, so their order in the
            // list only needs to cover every name used.
            Database.ExecuteSqlCommand(
                "EXEC @procResult = [WMS].[spWMSWareneingangKorrigieren] " +
                                "@kBenutzer, " +
                                "@kWarenlager, " +
                                "@kArtikel, " +
                                "@kWarenlagerPlatz, " +
                                "@fMenge, " +
                                "@cCharge, " +
                                "@dMhd, " +
                                "@kSessionId, " +
                                "@kRMRetourPos, " +
                                "@kLieferantenBestellungInput, " +
                                "@kWarenLagerEingangLast",
                                kBenutzerParam,
                                kWarenlagerParam,
                                kArtikelParam,
                                kWarenlagerPlatzParam,
                                fMengeParam,
                                cChargeParam,
                                dMhdParam,
                                kSessionIdParam,
                                kRmRetourPosParam,
                                kLieferantenBestellungInputParam,
                                kWarenLagerEingangLastParam,
                                procResultParameter
            );

            // The output value is filled in only after ExecuteSqlCommand returns, which is why it
            // is read here. The cast to int expects the procedure to have produced an int return
            // status.
            return (int)procResultParameter.Value;
        }

        /// <summary>
        /// Calls [Zahlungsabgleich].[spZahlungErstellen] with one table-valued argument and returns
        /// its return status, using the same output-parameter pattern as
        /// WMS_SpWmsWareneingangKorrigieren.
        /// </summary>
        public int Zahlungsabgleich_SpZahlungErstellen
            (SharedJtlWawiDb1_0.Ef.IUserDefinedTableType type
        )
        {
            // SqlDbType.Structured together with TypeName makes this a table-valued parameter.
            // TypeName must name the schema-qualified user-defined table type on the server, and
            // SqlClient accepts a DataTable, a DbDataReader or an IEnumerable of SqlDataRecord as
            // the rows. A null argument is sent as DBNull.
            var typeParam = new SqlParameter
            {
                ParameterName = "@type",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = ParameterDirection.Input,
                Value = type ?? (object)DBNull.Value,
                TypeName = "Zahlungsabgleich.TYPE_spZahlungErstellen"
            };
            // Receives the return code in the same way as in the warehouse procedure above.
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

            // The table argument is the only EXEC argument, so the procedure must declare exactly
            // one leading parameter of that table type.
            Database.ExecuteSqlCommand(
                "EXEC @procResult = [Zahlungsabgleich].[spZahlungErstellen] " +
                                "@type",
                                typeParam,
                                procResultParameter
            );

            // As before, this value is read only after the command has completed.
            return (int)procResultParameter.Value;
        }


        /// <summary>
        /// The DbFunction namespace "JtlWawiDbContext" and the function name must match the prefix
        /// and name used in the Entity SQL text below. DbFunctionDetails places the store function
        /// in the Amazon schema. When the method is used inside a LINQ to Entities expression, EF
        /// translates the call from these attributes instead of running the body.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifUnsplitAmazonPositionen")]
        [DbFunctionDetails(DatabaseSchema = "Amazon")]
        public IQueryable<Amazon_IfUnsplitAmazonPositionenReturnModel> Amazon_IfUnsplitAmazonPositionen(string externeAuftragsnummer, int? kUser)
        {
            // An ObjectParameter needs a CLR type, and a null value cannot supply one. The null
            // case therefore uses the type-only constructor, which leaves Value null so that NULL
            // is sent.
            var externeAuftragsnummerParameter = externeAuftragsnummer != null ? new ObjectParameter("ExterneAuftragsnummer", externeAuftragsnummer) : new ObjectParameter("ExterneAuftragsnummer", typeof(string));

            // GetValueOrDefault turns a null kUser into 0 rather than SQL NULL. For example,
            // calling with kUser = null queries ifUnsplitAmazonPositionen(@ExterneAuftragsnummer,
            // 0).
            var kUserParameter = new ObjectParameter("kUser", kUser.GetValueOrDefault());

            // Every @name in the Entity SQL must match an ObjectParameter name exactly. The
            // returned query is deferred, so operators such as Where or Take added by the caller
            // are composed into the same SQL before it runs.
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Amazon_IfUnsplitAmazonPositionenReturnModel>("[JtlWawiDbContext].[ifUnsplitAmazonPositionen](@ExterneAuftragsnummer, @kUser)", externeAuftragsnummerParameter, kUserParameter);
        }

        /// <summary>
        /// Shares the Amazon schema and the string-argument handling of
        /// Amazon_IfUnsplitAmazonPositionen but takes no user key. A null order number is sent as
        /// NULL.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifUnsplitAuftragspositionen")]
        [DbFunctionDetails(DatabaseSchema = "Amazon")]
        public IQueryable<Amazon_IfUnsplitAuftragspositionenReturnModel> Amazon_IfUnsplitAuftragspositionen(string externeAuftragsnummer)
        {
            var externeAuftragsnummerParameter = externeAuftragsnummer != null ? new ObjectParameter("ExterneAuftragsnummer", externeAuftragsnummer) : new ObjectParameter("ExterneAuftragsnummer", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Amazon_IfUnsplitAuftragspositionenReturnModel>("[JtlWawiDbContext].[ifUnsplitAuftragspositionen](@ExterneAuftragsnummer)", externeAuftragsnummerParameter);
        }

        /// <summary>
        /// Maps to ifFindByPick in schema Auftrag. The row shape comes from
        /// Auftrag_IfFindByPickReturnModel.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifFindByPick")]
        [DbFunctionDetails(DatabaseSchema = "Auftrag")]
        public IQueryable<Auftrag_IfFindByPickReturnModel> Auftrag_IfFindByPick(int? kPicklistePosAuswahl)
        {
            // A null kPicklistePosAuswahl becomes 0, so the function always receives an int.
            var kPicklistePosAuswahlParameter = new ObjectParameter("kPicklistePosAuswahl", kPicklistePosAuswahl.GetValueOrDefault());

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Auftrag_IfFindByPickReturnModel>("[JtlWawiDbContext].[ifFindByPick](@kPicklistePosAuswahl)", kPicklistePosAuswahlParameter);
        }

        /// <summary>
        /// Takes the same single key as Auftrag_IfFindByPick but calls ifFindPositionenByPick,
        /// which returns a different row model.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifFindPositionenByPick")]
        [DbFunctionDetails(DatabaseSchema = "Auftrag")]
        public IQueryable<Auftrag_IfFindPositionenByPickReturnModel> Auftrag_IfFindPositionenByPick(int? kPicklistePosAuswahl)
        {
            var kPicklistePosAuswahlParameter = new ObjectParameter("kPicklistePosAuswahl", kPicklistePosAuswahl.GetValueOrDefault());

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Auftrag_IfFindPositionenByPickReturnModel>("[JtlWawiDbContext].[ifFindPositionenByPick](@kPicklistePosAuswahl)", kPicklistePosAuswahlParameter);
        }

        /// <summary>
        /// Maps to ifArtikelTageMitBestand in schema Beschaffung, with two date bounds.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifArtikelTageMitBestand")]
        [DbFunctionDetails(DatabaseSchema = "Beschaffung")]
        public IQueryable<Beschaffung_IfArtikelTageMitBestandReturnModel> Beschaffung_IfArtikelTageMitBestand(DateTime? dFrom, DateTime? dTill)
        {
            // For a nullable DateTime, GetValueOrDefault yields DateTime.MinValue (0001-01-01
            // 00:00). A null dFrom is therefore sent as that date, not as NULL.
            var dFromParameter = new ObjectParameter("dFrom", dFrom.GetValueOrDefault());

            // The same applies to dTill: calling with both bounds null passes 0001-01-01 for each.
            var dTillParameter = new ObjectParameter("dTill", dTill.GetValueOrDefault());

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Beschaffung_IfArtikelTageMitBestandReturnModel>("[JtlWawiDbContext].[ifArtikelTageMitBestand](@dFrom, @dTill)", dFromParameter, dTillParameter);
        }

        [DbFunction("JtlWawiDbContext", "ifArtikelPreise")]
        [DbFunctionDetails(DatabaseSchema = "DbeS")]
        public IQueryable<DbeS_IfArtikelPreiseReturnModel> DbeS_IfArtikelPreise(int? kShop)
        {
            // A null kShop becomes 0 before it reaches ifArtikelPreise.
            var kShopParameter = new ObjectParameter("kShop", kShop.GetValueOrDefault());

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<DbeS_IfArtikelPreiseReturnModel>("[JtlWawiDbContext].[ifArtikelPreise](@kShop)", kShopParameter);
        }

        [DbFunction("JtlWawiDbContext", "ErweiterteArtikelSucheKategorien")]
        [DbFunctionDetails(DatabaseSchema = "dbo")]
        public IQueryable<ErweiterteArtikelSucheKategorienReturnModel> ErweiterteArtikelSucheKategorien(string kKategorienList)
        {
            // kKategorienList is a string, unlike the int keys elsewhere, so a null is sent as
            // NULL rather than 0.
            var kKategorienListParameter = kKategorienList != null ? new ObjectParameter("kKategorienList", kKategorienList) : new ObjectParameter("kKategorienList", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<ErweiterteArtikelSucheKategorienReturnModel>("[JtlWawiDbContext].[ErweiterteArtikelSucheKategorien](@kKategorienList)", kKategorienListParameter);
        }

        [DbFunction("JtlWawiDbContext", "fctGetPreise")]
        [DbFunctionDetails(DatabaseSchema = "dbo")]
        public IQueryable<FctGetPreiseReturnModel> FctGetPreise(long? kKundengruppe, string cLandIso, long? kShop, int? kArtikel)
        {
            // kKundengruppe and kShop are long? here. GetValueOrDefault yields 0L, so these
            // ObjectParameters take their type from the value and are Int64, not Int32.
            var kKundengruppeParameter = new ObjectParameter("kKundengruppe", kKundengruppe.GetValueOrDefault());

            // The parameter is named "cLandISO", with different capitals from the argument. The
            // name must stay identical to the placeholder in the query text.
            var cLandIsoParameter = cLandIso != null ? new ObjectParameter("cLandISO", cLandIso) : new ObjectParameter("cLandISO", typeof(string));

            var kShopParameter = new ObjectParameter("kShop", kShop.GetValueOrDefault());

            // kArtikel stays int? here while the other two keys are long?, so a null becomes the
            // Int32 value 0.
            var kArtikelParameter = new ObjectParameter("kArtikel", kArtikel.GetValueOrDefault());

            // The four arguments in the Entity SQL call must follow the store function's declared
            // parameter order. The ObjectParameters themselves are bound by name.
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<FctGetPreiseReturnModel>("[JtlWawiDbContext].[fctGetPreise](@kKundengruppe, @cLandISO, @kShop, @kArtikel)", kKundengruppeParameter, cLandIsoParameter, kShopParameter, kArtikelParameter);
        }

        [DbFunction("JtlWawiDbContext", "ifArtikelAufLagerplatzGebinde")]
        [DbFunctionDetails(DatabaseSchema = "dbo")]
        public IQueryable<IfArtikelAufLagerplatzGebindeReturnModel> IfArtikelAufLagerplatzGebinde(int? kWarenLagerPlatz)
        {
            // A null storage-place key becomes 0.
            var kWarenLagerPlatzParameter = new ObjectParameter("kWarenLagerPlatz", kWarenLagerPlatz.GetValueOrDefault());

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<IfArtikelAufLagerplatzGebindeReturnModel>("[JtlWawiDbContext].[ifArtikelAufLagerplatzGebinde](@kWarenLagerPlatz)", kWarenLagerPlatzParameter);
        }

        [DbFunction("JtlWawiDbContext", "ifGetNetPrice")]
        [DbFunctionDetails(DatabaseSchema = "dbo")]
        public IQueryable<IfGetNetPriceReturnModel> IfGetNetPrice(int? kArtikel, int? kKunde, int? kKundengruppe, int? kShop, int? fAnzahl)
        {
            // All five arguments of this method are nullable ints, and each null becomes 0.
            var kArtikelParameter = new ObjectParameter("kArtikel", kArtikel.GetValueOrDefault());

            var kKundeParameter = new ObjectParameter("kKunde", kKunde.GetValueOrDefault());

            var kKundengruppeParameter = new ObjectParameter("kKundengruppe", kKundengruppe.GetValueOrDefault());

            var kShopParameter = new ObjectParameter("kShop", kShop.GetValueOrDefault());

            // fAnzahl is typed int?, so no fractional quantity can be passed. A null becomes 0.
            var fAnzahlParameter = new ObjectParameter("fAnzahl", fAnzahl.GetValueOrDefault());

            // The five placeholders must follow ifGetNetPrice's declared parameter order.
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<IfGetNetPriceReturnModel>("[JtlWawiDbContext].[ifGetNetPrice](@kArtikel, @kKunde, @kKundengruppe, @kShop, @fAnzahl)", kArtikelParameter, kKundeParameter, kKundengruppeParameter, kShopParameter, fAnzahlParameter);
        }

        [DbFunction("JtlWawiDbContext", "ifGetPlattformsForItem")]
        [DbFunctionDetails(DatabaseSchema = "dbo")]
        public IQueryable<IfGetPlattformsForItemReturnModel> IfGetPlattformsForItem(int? kArtikel)
        {
            // A null kArtikel becomes 0 before ifGetPlattformsForItem is called.
            var kArtikelParameter = new ObjectParameter("kArtikel", kArtikel.GetValueOrDefault());

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<IfGetPlattformsForItemReturnModel>("[JtlWawiDbContext].[ifGetPlattformsForItem](@kArtikel)", kArtikelParameter);
        }

        [DbFunction("JtlWawiDbContext", "ifGetShopText")]
        [DbFunctionDetails(DatabaseSchema = "dbo")]
        public IQueryable<IfGetShopTextReturnModel> IfGetShopText(int? kArtikel, int? kShop)
        {
            var kArtikelParameter = new ObjectParameter("kArtikel", kArtikel.GetValueOrDefault());

            // A null kShop becomes 0, the same as a null kArtikel.
            var kShopParameter = new ObjectParameter("kShop", kShop.GetValueOrDefault());

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<IfGetShopTextReturnModel>("[JtlWawiDbContext].[ifGetShopText](@kArtikel, @kShop)", kArtikelParameter, kShopParameter);
        }

        [DbFunction("JtlWawiDbContext", "ifInventoryItems")]
        [DbFunctionDetails(DatabaseSchema = "dbo")]
        public IQueryable<IfInventoryItemsReturnModel> IfInventoryItems(string cIso2, int? kArtikel)
        {
            // The language code is a string and keeps SQL NULL for a null argument, while kArtikel
            // below falls back to 0.
            var cIso2Parameter = cIso2 != null ? new ObjectParameter("cISO2", cIso2) : new ObjectParameter("cISO2", typeof(string));

            var kArtikelParameter = new ObjectParameter("kArtikel", kArtikel.GetValueOrDefault());

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<IfInventoryItemsReturnModel>("[JtlWawiDbContext].[ifInventoryItems](@cISO2, @kArtikel)", cIso2Parameter, kArtikelParameter);
        }

        [DbFunction("JtlWawiDbContext", "ifItemDescriptions")]
        [DbFunctionDetails(DatabaseSchema = "dbo")]
        public IQueryable<IfItemDescriptionsReturnModel> IfItemDescriptions(string cIso2, int? kArtikel)
        {
            // Handles the parameters exactly as IfInventoryItems does: a null language code is
            // sent as NULL and a null kArtikel as 0.
            var cIso2Parameter = cIso2 != null ? new ObjectParameter("cISO2", cIso2) : new ObjectParameter("cISO2", typeof(string));

            var kArtikelParameter = new ObjectParameter("kArtikel", kArtikel.GetValueOrDefault());

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<IfItemDescriptionsReturnModel>("[JtlWawiDbContext].[ifItemDescriptions](@cISO2, @kArtikel)", cIso2Parameter, kArtikelParameter);
        }

        [DbFunction("JtlWawiDbContext", "ifKategoriebaum")]
        [DbFunctionDetails(DatabaseSchema = "dbo")]
        public IQueryable<IfKategoriebaumReturnModel> IfKategoriebaum(int? kKategorie)
        {
            // A null kKategorie becomes 0.
            var kKategorieParameter = new ObjectParameter("kKategorie", kKategorie.GetValueOrDefault());

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<IfKategoriebaumReturnModel>("[JtlWawiDbContext].[ifKategoriebaum](@kKategorie)", kKategorieParameter);
        }

        [DbFunction("JtlWawiDbContext", "ifKategoriebaumShop")]
        [DbFunctionDetails(DatabaseSchema = "dbo")]
        public IQueryable<IfKategoriebaumShopReturnModel> IfKategoriebaumShop(int? kShop)
        {
            // A null kShop becomes 0.
            var kShopParameter = new ObjectParameter("kShop", kShop.GetValueOrDefault());

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<IfKategoriebaumShopReturnModel>("[JtlWawiDbContext].[ifKategoriebaumShop](@kShop)", kShopParameter);
        }

        [DbFunction("JtlWawiDbContext", "ifMeasurementUnitDescriptions")]
        [DbFunctionDetails(DatabaseSchema = "dbo")]
        public IQueryable<IfMeasurementUnitDescriptionsReturnModel> IfMeasurementUnitDescriptions(string cIso2, int? kMassEinheit)
        {
            var cIso2Parameter = cIso2 != null ? new ObjectParameter("cISO2", cIso2) : new ObjectParameter("cISO2", typeof(string));

            // A null kMassEinheit becomes 0, while a null cIso2 is kept as NULL.
            var kMassEinheitParameter = new ObjectParameter("kMassEinheit", kMassEinheit.GetValueOrDefault());

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<IfMeasurementUnitDescriptionsReturnModel>("[JtlWawiDbContext].[ifMeasurementUnitDescriptions](@cISO2, @kMassEinheit)", cIso2Parameter, kMassEinheitParameter);
        }

        [DbFunction("JtlWawiDbContext", "ifSalesUnitDescriptions")]
        [DbFunctionDetails(DatabaseSchema = "dbo")]
        public IQueryable<IfSalesUnitDescriptionsReturnModel> IfSalesUnitDescriptions(string cIso2, int? kEinheit)
        {
            var cIso2Parameter = cIso2 != null ? new ObjectParameter("cISO2", cIso2) : new ObjectParameter("cISO2", typeof(string));

            // A null kEinheit becomes 0.
            var kEinheitParameter = new ObjectParameter("kEinheit", kEinheit.GetValueOrDefault());

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<IfSalesUnitDescriptionsReturnModel>("[JtlWawiDbContext].[ifSalesUnitDescriptions](@cISO2, @kEinheit)", cIso2Parameter, kEinheitParameter);
        }

        [DbFunction("JtlWawiDbContext", "ifStockAccounts")]
        [DbFunctionDetails(DatabaseSchema = "dbo")]
        public IQueryable<IfStockAccountsReturnModel> IfStockAccounts(string cIso2, int? kArtikel)
        {
            var cIso2Parameter = cIso2 != null ? new ObjectParameter("cISO2", cIso2) : new ObjectParameter("cISO2", typeof(string));

            // Same handling as IfInventoryItems: a null cIso2 is sent as NULL and a null kArtikel
            // as 0.
            var kArtikelParameter = new ObjectParameter("kArtikel", kArtikel.GetValueOrDefault());

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<IfStockAccountsReturnModel>("[JtlWawiDbContext].[ifStockAccounts](@cISO2, @kArtikel)", cIso2Parameter, kArtikelParameter);
        }

        /// <summary>
        /// Maps to SplitString in schema dbo. Both arguments are strings, so either one may be null
        /// and is then sent as NULL.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "SplitString")]
        [DbFunctionDetails(DatabaseSchema = "dbo")]
        public IQueryable<SplitStringReturnModel> SplitString(string myString, string deliminator)
        {
            var myStringParameter = myString != null ? new ObjectParameter("myString", myString) : new ObjectParameter("myString", typeof(string));

            // The name "deliminator" is used as it stands. It must be identical in this
            // ObjectParameter and in the query text, or the parameter will not bind.
            var deliminatorParameter = deliminator != null ? new ObjectParameter("deliminator", deliminator) : new ObjectParameter("deliminator", typeof(string));

            // As with the other functions here, the query runs only when the caller enumerates the
            // IQueryable.
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<SplitStringReturnModel>("[JtlWawiDbContext].[SplitString](@myString, @deliminator)", myStringParameter, deliminatorParameter);
        }
    }
}
