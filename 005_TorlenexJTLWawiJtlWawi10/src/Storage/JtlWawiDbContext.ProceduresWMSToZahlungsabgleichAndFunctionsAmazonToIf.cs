/*
 * Wraps SQL Server stored procedures and table-valued functions as methods on the Entity Framework
 * 6 context, using three calling styles. The procedure with ten result sets runs a raw command on
 * the context's own connection and maps each set in turn through ObjectContext.Translate. It opens
 * the connection only when it is closed and closes it only in that case. Procedures with one
 * result or none go through Database.SqlQuery or ExecuteSqlCommand, and their integer return
 * status comes back through an output parameter named @procResult. The functions are composable
 * IQueryable sources built with ObjectContext.CreateQuery, so nothing runs until the query is
 * enumerated.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext
    {
        /// <summary>
        /// CA2100 is suppressed because the command text is a fixed literal and the one input value
        /// goes in as a typed SqlParameter, not through string building.
        /// </summary>
        [SuppressMessage("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]

        public Entities.WMS_SpHoleDailyWmsTestServerAuswertungReturnModel WMS_SpHoleDailyWmsTestServerAuswertung(byte? nHoleAlles)
        {
            // Boxing a null byte? gives a null object, so the ?? operator already puts
            // DBNull.Value in the parameter, and SQL Server receives NULL rather than an
            // unassigned parameter. TinyInt accepts only 0 to 255, which the byte type already
            // guarantees.
            var nHoleAllesParam = new SqlParameter
            {
                ParameterName = "@nHoleAlles",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)nHoleAlles) ?? DBNull.Value,
                Precision = 3,
                Scale = 0
            };
            if (!nHoleAlles.HasValue)
            {
                nHoleAllesParam.Value = DBNull.Value;
            }


            // The result object is created before the command runs. On success all ten ResultSet
            // lists are filled; any exception propagates and no partial result is returned.
            var result = new Entities.WMS_SpHoleDailyWmsTestServerAuswertungReturnModel();

            // The command comes from the context's own DbConnection, so it uses the same
            // connection Entity Framework uses for the context. The using block disposes the
            // command but leaves the connection in place.
            using (var cmd = Database.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "[WMS].[spHoleDailyWMSTestServerAuswertung]";
                cmd.Parameters.Add(nHoleAllesParam);

                // Records whether this method opened the connection, so the finally block restores
                // it to its earlier state. A connection the caller opened beforehand, for example
                // around a transaction, stays open afterwards.
                bool openedHere = false;

                try
                {
                    if (Database.Connection.State != ConnectionState.Open)
                    {
                        openedHere = true;
                        Database.Connection.Open();
                    }

                    // One reader holds all result sets of the procedure. The sets must be read in
                    // the order the procedure emits them, because a data reader only moves
                    // forward.
                    using (var reader = cmd.ExecuteReader())
                    {
                    // DbContext has no Translate method, so the underlying ObjectContext is
                    // needed. Translate maps reader columns to properties of the given model type
                    // by name.
                    var objectContext = ((IObjectContextAdapter)this).ObjectContext;

                
                    // ToList reads every row of the current set before NextResult moves on.
                    // Translate yields rows lazily from the reader, so deferring enumeration would
                    // read from the wrong set or from a closed reader.
                    result.ResultSet1 = objectContext.Translate<Entities.WMS_SpHoleDailyWmsTestServerAuswertungReturnModel.ResultSetModel1>(reader).ToList();

                    // Advances to the second result set. The Translate calls and their
                    // ResultSetModel types have to match the procedure's output order one to one.
                    // Inserting or removing a set in the procedure shifts every following mapping.
                    reader.NextResult();

                    result.ResultSet2 = objectContext.Translate<Entities.WMS_SpHoleDailyWmsTestServerAuswertungReturnModel.ResultSetModel2>(reader).ToList();

                    reader.NextResult();

                    result.ResultSet3 = objectContext.Translate<Entities.WMS_SpHoleDailyWmsTestServerAuswertungReturnModel.ResultSetModel3>(reader).ToList();

                    reader.NextResult();

                    result.ResultSet4 = objectContext.Translate<Entities.WMS_SpHoleDailyWmsTestServerAuswertungReturnModel.ResultSetModel4>(reader).ToList();

                    reader.NextResult();

                    result.ResultSet5 = objectContext.Translate<Entities.WMS_SpHoleDailyWmsTestServerAuswertungReturnModel.ResultSetModel5>(reader).ToList();

                    reader.NextResult();

                    result.ResultSet6 = objectContext.Translate<Entities.WMS_SpHoleDailyWmsTestServerAuswertungReturnModel.ResultSetModel6>(reader).ToList();

                    reader.NextResult();

                    result.ResultSet7 = objectContext.Translate<Entities.WMS_SpHoleDailyWmsTestServerAuswertungReturnModel.ResultSetModel7>(reader).ToList();

                    reader.NextResult();

                    result.ResultSet8 = objectContext.Translate<Entities.WMS_SpHoleDailyWmsTestServerAuswertungReturnModel.ResultSetModel8>(reader).ToList();

                    reader.NextResult();

                    result.ResultSet9 = objectContext.Translate<Entities.WMS_SpHoleDailyWmsTestServerAuswertungReturnModel.ResultSetModel9>(reader).ToList();

                    reader.NextResult();

                    // The tenth set is the last one read, so no NextResult follows. Any further
                    // sets the procedure might return are discarded when the reader is disposed.
                    result.ResultSet10 = objectContext.Translate<Entities.WMS_SpHoleDailyWmsTestServerAuswertungReturnModel.ResultSetModel10>(reader).ToList();
                    }

                }
                finally
                {
                    // Runs even when execution or mapping throws, and closes the connection only
                    // if this method opened it.
                    if (openedHere)
                        Database.Connection.Close();
                }
            }

            return result;
        }

        
        /// <summary>
        /// This overload returns only the rows and discards the procedure's return status through
        /// the out variable.
        /// </summary>
        [SuppressMessage("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]

        public List<WMS_SpPicklistenPerformanceTestReturnModel> WMS_SpPicklistenPerformanceTest(int? kWarenlager)
        {
            return WMS_SpPicklistenPerformanceTest(kWarenlager, out var  procResult);
        }

        
        /// <summary>
        /// The return status comes back in procResult, while the returned list holds the rows of
        /// the single result set.
        /// </summary>
        [SuppressMessage("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]

        public List<WMS_SpPicklistenPerformanceTestReturnModel> WMS_SpPicklistenPerformanceTest(int? kWarenlager, out int procResult)
        {
            var kWarenlagerParam = new SqlParameter
            {
                ParameterName = "@kWarenlager",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)kWarenlager) ?? DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!kWarenlager.HasValue)
            {
                kWarenlagerParam.Value = DBNull.Value;
            }
            // An output parameter has no input value. "EXEC @procResult = ..." in the command text
            // assigns the procedure's RETURN status to it.
            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // SqlQuery maps columns to the return model by name, and ToList executes the query at
            // once. SQL Server sends output parameter values only after the result rows, so
            // enumerating first is what fills procResultParam.
            var _result = Database.SqlQuery<Entities.WMS_SpPicklistenPerformanceTestReturnModel>("EXEC @procResult = [WMS].[spPicklistenPerformanceTest] @kWarenlager", kWarenlagerParam, procResultParam).ToList();
            // SQL Server's return status is always an int, so the unboxing cast reads it directly.
            // This line depends on the ToList above having consumed the whole result.
            procResult = (int) procResultParam.Value;
            return _result;
        }

        
        /// <summary>
        /// Runs the procedure for its side effects and returns only its integer return status, not
        /// a row count.
        /// </summary>
        [SuppressMessage("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]

        public int WMS_SpRandomArtikelEinlagerer(int? kArtikel, int? fAnzahl, int? kWarenlager, int? anzahlVerschPlaetze, string cCharge, DateTime? dMhd)
        {
            // Every nullable argument follows the same pattern: a missing value is sent as SQL
            // NULL through DBNull.Value.
            var kArtikelParam = new SqlParameter
            {
                ParameterName = "@kArtikel",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)kArtikel) ?? DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!kArtikel.HasValue)
            {
                kArtikelParam.Value = DBNull.Value;
            }
            var fAnzahlParam = new SqlParameter
            {
                ParameterName = "@fAnzahl",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)fAnzahl) ?? DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!fAnzahl.HasValue)
            {
                fAnzahlParam.Value = DBNull.Value;
            }
            var kWarenlagerParam = new SqlParameter
            {
                ParameterName = "@kWarenlager",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)kWarenlager) ?? DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!kWarenlager.HasValue)
            {
                kWarenlagerParam.Value = DBNull.Value;
            }
            var anzahlVerschPlaetzeParam = new SqlParameter
            {
                ParameterName = "@AnzahlVerschPlaetze",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)anzahlVerschPlaetze) ?? DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!anzahlVerschPlaetze.HasValue)
            {
                anzahlVerschPlaetzeParam.Value = DBNull.Value;
            }
            // For a VarChar input with Size 255, a longer string is cut to 255 characters when
            // sent. A null string is sent as NULL.
            var cChargeParam = new SqlParameter
            {
                ParameterName = "@cCharge",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)cCharge) ?? DBNull.Value,
                Size = 255
            };
            if (cChargeParam.Value == null)
            {
                cChargeParam.Value = DBNull.Value;
            }
            // No Precision or Size is set. A DateTime outside the range of SQL Server's datetime
            // type is rejected on the client before execution.
            var dMHDParam = new SqlParameter
            {
                ParameterName = "@dMHD",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)dMhd) ?? DBNull.Value
            };
            if (!dMhd.HasValue)
            {
                dMHDParam.Value = DBNull.Value;
            }
            // Output-only parameter that receives the procedure's return status, in the same way
            // as in WMS_SpPicklistenPerformanceTest.
            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // The EXEC passes the arguments by position, so their order in this string must match
            // the procedure's parameter order. The @names only bind the SqlParameter objects.
            Database.ExecuteSqlCommand("EXEC @procResult = [WMS].[spRandomArtikelEinlagerer] @kArtikel, @fAnzahl, @kWarenlager, @AnzahlVerschPlaetze, @cCharge, @dMHD", kArtikelParam, fAnzahlParam, kWarenlagerParam, anzahlVerschPlaetzeParam, cChargeParam, dMHDParam, procResultParam);
            // Read after ExecuteSqlCommand has finished, so the output parameter is filled.
            return (int) procResultParam.Value;
        }

        
        /// <summary>
        /// Sends a whole DataTable as one table-valued parameter and returns the procedure's return
        /// status.
        /// </summary>
        [SuppressMessage("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]

        public int Zahlungsabgleich_SpZahlungErstellen(DataTable type)
        {
            // Structured marks a table-valued parameter. TypeName must name the user-defined table
            // type on the server, and the DataTable's columns must match that type's columns in
            // order and in compatible types, or execution fails. A null table is sent as NULL.
            var typeParam = new SqlParameter
            {
                ParameterName = "@type",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)type) ?? DBNull.Value,
                TypeName = "Zahlungsabgleich.TYPE_spZahlungErstellen"
            };
            if (typeParam.Value == null)
            {
                typeParam.Value = DBNull.Value;
            }
            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // Not wrapped in a transaction here. Whatever the procedure commits stays committed
            // even if a later call on the context fails.
            Database.ExecuteSqlCommand("EXEC @procResult = [Zahlungsabgleich].[spZahlungErstellen] @type", typeParam, procResultParam);
            return (int) procResultParam.Value;
        }

        
        /// <summary>
        /// DbFunction names the function in the "JtlWawiDbContext" model namespace, so calls can
        /// also appear inside LINQ queries. DbFunctionDetails places it in the Amazon database
        /// schema for the CodeFirstStoreFunctions registration.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifUnsplitAmazonPositionen")]
        [CodeFirstStoreFunctions.DbFunctionDetails(DatabaseSchema="Amazon")]
        public IQueryable<Amazon_IfUnsplitAmazonPositionenReturnModel> Amazon_IfUnsplitAmazonPositionen(string externeAuftragsnummer, int? kUser)
        {
            // A null string cannot carry a type by itself, so the ObjectParameter is created from
            // typeof(string) with no value, and the function receives a typed NULL.
            var ExterneAuftragsnummerParameter = externeAuftragsnummer != null ? new ObjectParameter("ExterneAuftragsnummer", externeAuftragsnummer) : new ObjectParameter("ExterneAuftragsnummer", typeof(string));
            // GetValueOrDefault turns a null kUser into 0, so the function receives 0 rather than
            // NULL.
            var kUserParameter = new ObjectParameter("kUser", kUser.GetValueOrDefault());
            // CreateQuery builds an Entity SQL call to the store function and returns it
            // unexecuted. Where, Select and similar operators applied by the caller are composed
            // into the same SQL statement, which runs only when enumerated.
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Amazon_IfUnsplitAmazonPositionenReturnModel>("[JtlWawiDbContext].[ifUnsplitAmazonPositionen](@ExterneAuftragsnummer, @kUser)", ExterneAuftragsnummerParameter, kUserParameter);
        }

        
        /// <summary>
        /// Same mapping and parameter handling as Amazon_IfUnsplitAmazonPositionen, but for the
        /// ifUnsplitAuftragspositionen function and its own row model.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifUnsplitAuftragspositionen")]
        [CodeFirstStoreFunctions.DbFunctionDetails(DatabaseSchema="Amazon")]
        public IQueryable<Amazon_IfUnsplitAuftragspositionenReturnModel> Amazon_IfUnsplitAuftragspositionen(string externeAuftragsnummer, int? kUser)
        {
            var ExterneAuftragsnummerParameter = externeAuftragsnummer != null ? new ObjectParameter("ExterneAuftragsnummer", externeAuftragsnummer) : new ObjectParameter("ExterneAuftragsnummer", typeof(string));
            // A null kUser again becomes 0, not NULL.
            var kUserParameter = new ObjectParameter("kUser", kUser.GetValueOrDefault());
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Amazon_IfUnsplitAuftragspositionenReturnModel>("[JtlWawiDbContext].[ifUnsplitAuftragspositionen](@ExterneAuftragsnummer, @kUser)", ExterneAuftragsnummerParameter, kUserParameter);
        }

        
        /// <summary>
        /// Composable function in the Auftrag schema with one integer argument.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifFindByPick")]
        [CodeFirstStoreFunctions.DbFunctionDetails(DatabaseSchema="Auftrag")]
        public IQueryable<Auftrag_IfFindByPickReturnModel> Auftrag_IfFindByPick(int? kPicklistePosAuswahl)
        {
            // A null kPicklistePosAuswahl is sent as 0.
            var kPicklistePosAuswahlParameter = new ObjectParameter("kPicklistePosAuswahl", kPicklistePosAuswahl.GetValueOrDefault());
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Auftrag_IfFindByPickReturnModel>("[JtlWawiDbContext].[ifFindByPick](@kPicklistePosAuswahl)", kPicklistePosAuswahlParameter);
        }

        
        /// <summary>
        /// Same argument and null handling as Auftrag_IfFindByPick, but for a different function
        /// with its own row model.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifFindPositionenByPick")]
        [CodeFirstStoreFunctions.DbFunctionDetails(DatabaseSchema="Auftrag")]
        public IQueryable<Auftrag_IfFindPositionenByPickReturnModel> Auftrag_IfFindPositionenByPick(int? kPicklistePosAuswahl)
        {
            var kPicklistePosAuswahlParameter = new ObjectParameter("kPicklistePosAuswahl", kPicklistePosAuswahl.GetValueOrDefault());
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Auftrag_IfFindPositionenByPickReturnModel>("[JtlWawiDbContext].[ifFindPositionenByPick](@kPicklistePosAuswahl)", kPicklistePosAuswahlParameter);
        }

        
        /// <summary>
        /// The list argument is passed to the function as a single string. This code neither parses
        /// nor validates it.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ErweiterteArtikelSucheKategorien")]
        [CodeFirstStoreFunctions.DbFunctionDetails(DatabaseSchema="dbo")]
        public IQueryable<ErweiterteArtikelSucheKategorienReturnModel> ErweiterteArtikelSucheKategorien(string kKategorienList)
        {
            // A null list becomes a typed NULL string parameter, as in the Amazon functions.
            var kKategorienListParameter = kKategorienList != null ? new ObjectParameter("kKategorienList", kKategorienList) : new ObjectParameter("kKategorienList", typeof(string));
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<ErweiterteArtikelSucheKategorienReturnModel>("[JtlWawiDbContext].[ErweiterteArtikelSucheKategorien](@kKategorienList)", kKategorienListParameter);
        }

        
        /// <summary>
        /// The long? arguments become Int64 parameters, and the int? argument an Int32 parameter.
        /// Each null turns into 0.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "fctGetPreise")]
        [CodeFirstStoreFunctions.DbFunctionDetails(DatabaseSchema="dbo")]
        public IQueryable<FctGetPreiseReturnModel> FctGetPreise(long? kKundengruppe, string cLandIso, long? kShop, int? kArtikel)
        {
            var kKundengruppeParameter = new ObjectParameter("kKundengruppe", kKundengruppe.GetValueOrDefault());
            // The ObjectParameter name must match the @cLandISO placeholder in the query text
            // exactly, not the C# parameter name cLandIso.
            var cLandIsoParameter = cLandIso != null ? new ObjectParameter("cLandISO", cLandIso) : new ObjectParameter("cLandISO", typeof(string));
            var kShopParameter = new ObjectParameter("kShop", kShop.GetValueOrDefault());
            var kArtikelParameter = new ObjectParameter("kArtikel", kArtikel.GetValueOrDefault());
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<FctGetPreiseReturnModel>("[JtlWawiDbContext].[fctGetPreise](@kKundengruppe, @cLandISO, @kShop, @kArtikel)", kKundengruppeParameter, cLandIsoParameter, kShopParameter, kArtikelParameter);
        }

        
        /// <summary>
        /// Composable function keyed by one storage-location argument.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifArtikelAufLagerplatzGebinde")]
        [CodeFirstStoreFunctions.DbFunctionDetails(DatabaseSchema="dbo")]
        public IQueryable<IfArtikelAufLagerplatzGebindeReturnModel> IfArtikelAufLagerplatzGebinde(int? kWarenLagerPlatz)
        {
            var kWarenLagerPlatzParameter = new ObjectParameter("kWarenLagerPlatz", kWarenLagerPlatz.GetValueOrDefault());
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<IfArtikelAufLagerplatzGebindeReturnModel>("[JtlWawiDbContext].[ifArtikelAufLagerplatzGebinde](@kWarenLagerPlatz)", kWarenLagerPlatzParameter);
        }

        
        /// <summary>
        /// All five nullable arguments become 0 when null, so the function cannot tell a missing
        /// argument from 0. For example, with kKunde null and kKundengruppe 3, it receives kKunde =
        /// 0 and kKundengruppe = 3.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifGetNetPrice")]
        [CodeFirstStoreFunctions.DbFunctionDetails(DatabaseSchema="dbo")]
        public IQueryable<IfGetNetPriceReturnModel> IfGetNetPrice(int? kArtikel, int? kKunde, int? kKundengruppe, int? kShop, int? fAnzahl)
        {
            var kArtikelParameter = new ObjectParameter("kArtikel", kArtikel.GetValueOrDefault());
            var kKundeParameter = new ObjectParameter("kKunde", kKunde.GetValueOrDefault());
            var kKundengruppeParameter = new ObjectParameter("kKundengruppe", kKundengruppe.GetValueOrDefault());
            var kShopParameter = new ObjectParameter("kShop", kShop.GetValueOrDefault());
            var fAnzahlParameter = new ObjectParameter("fAnzahl", fAnzahl.GetValueOrDefault());
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<IfGetNetPriceReturnModel>("[JtlWawiDbContext].[ifGetNetPrice](@kArtikel, @kKunde, @kKundengruppe, @kShop, @fAnzahl)", kArtikelParameter, kKundeParameter, kKundengruppeParameter, kShopParameter, fAnzahlParameter);
        }

        
        /// <summary>
        /// Composable function for one kArtikel; null is sent as 0.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifGetPlattformsForItem")]
        [CodeFirstStoreFunctions.DbFunctionDetails(DatabaseSchema="dbo")]
        public IQueryable<IfGetPlattformsForItemReturnModel> IfGetPlattformsForItem(int? kArtikel)
        {
            var kArtikelParameter = new ObjectParameter("kArtikel", kArtikel.GetValueOrDefault());
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<IfGetPlattformsForItemReturnModel>("[JtlWawiDbContext].[ifGetPlattformsForItem](@kArtikel)", kArtikelParameter);
        }

        
        /// <summary>
        /// Both arguments follow the null-to-0 rule. The function is called with kArtikel first,
        /// then kShop.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifGetShopText")]
        [CodeFirstStoreFunctions.DbFunctionDetails(DatabaseSchema="dbo")]
        public IQueryable<IfGetShopTextReturnModel> IfGetShopText(int? kArtikel, int? kShop)
        {
            var kArtikelParameter = new ObjectParameter("kArtikel", kArtikel.GetValueOrDefault());
            var kShopParameter = new ObjectParameter("kShop", kShop.GetValueOrDefault());
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<IfGetShopTextReturnModel>("[JtlWawiDbContext].[ifGetShopText](@kArtikel, @kShop)", kArtikelParameter, kShopParameter);
        }

        
        /// <summary>
        /// Composable function taking one category key, with null sent as 0.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifKategoriebaum")]
        [CodeFirstStoreFunctions.DbFunctionDetails(DatabaseSchema="dbo")]
        public IQueryable<IfKategoriebaumReturnModel> IfKategoriebaum(int? kKategorie)
        {
            var kKategorieParameter = new ObjectParameter("kKategorie", kKategorie.GetValueOrDefault());
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<IfKategoriebaumReturnModel>("[JtlWawiDbContext].[ifKategoriebaum](@kKategorie)", kKategorieParameter);
        }

        
        /// <summary>
        /// Composable function for one kShop; null becomes 0.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifKategoriebaumShop")]
        [CodeFirstStoreFunctions.DbFunctionDetails(DatabaseSchema="dbo")]
        public IQueryable<IfKategoriebaumShopReturnModel> IfKategoriebaumShop(int? kShop)
        {
            var kShopParameter = new ObjectParameter("kShop", kShop.GetValueOrDefault());
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<IfKategoriebaumShopReturnModel>("[JtlWawiDbContext].[ifKategoriebaumShop](@kShop)", kShopParameter);
        }

        
        /// <summary>
        /// A null kWarenLager is sent as 0.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifNachschubListe")]
        [CodeFirstStoreFunctions.DbFunctionDetails(DatabaseSchema="dbo")]
        public IQueryable<IfNachschubListeReturnModel> IfNachschubListe(int? kWarenLager)
        {
            var kWarenLagerParameter = new ObjectParameter("kWarenLager", kWarenLager.GetValueOrDefault());
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<IfNachschubListeReturnModel>("[JtlWawiDbContext].[ifNachschubListe](@kWarenLager)", kWarenLagerParameter);
        }

        
        /// <summary>
        /// Same argument and null handling as Auftrag_IfFindByPick, but the function is in the dbo
        /// schema and returns its own row model.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifPicklistePick")]
        [CodeFirstStoreFunctions.DbFunctionDetails(DatabaseSchema="dbo")]
        public IQueryable<IfPicklistePickReturnModel> IfPicklistePick(int? kPicklistePosAuswahl)
        {
            var kPicklistePosAuswahlParameter = new ObjectParameter("kPicklistePosAuswahl", kPicklistePosAuswahl.GetValueOrDefault());
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<IfPicklistePickReturnModel>("[JtlWawiDbContext].[ifPicklistePick](@kPicklistePosAuswahl)", kPicklistePosAuswahlParameter);
        }
    }
}
