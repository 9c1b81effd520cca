/*
 * Exposes SQL Server stored procedures as typed methods on the Entity Framework context. Each
 * method builds SqlParameter objects that send null arguments as DBNull. Procedures with two
 * result sets run through a raw command on the context's connection, and ObjectContext.Translate
 * materialises each set in turn. Procedures with one set go through Database.SqlQuery, and those
 * with no rows go through Database.ExecuteSqlCommand; both capture the RETURN status into an
 * @procResult output. Output values are read only after results are fully consumed, and overloads
 * without an out argument discard the status.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        public SpGetAndUpdatePkReturnModel SpGetAndUpdatePk(string cName, out int? kId)
        {
            // The cast to object lets ?? choose between the string and DBNull, so a null name
            // becomes SQL NULL. Size caps what is sent: a 300-character name is cut to its first
            // 255 characters before the call.
            var cNameParam = new SqlParameter
            {
                ParameterName = "@cName",
                Value = cName ?? (object)DBNull.Value,
                Size = 255,
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input
            };

            // Output-only parameter with no Value; the server fills it when the command completes,
            // and it is read after the reader is gone.
            var kIdParam = new SqlParameter
            {
                ParameterName = "@kId",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0
            };

            var result = new SpGetAndUpdatePkReturnModel();
            // The command is created on the context's own connection rather than a new one, and it
            // is disposed in the finally block whether or not execution succeeds.
            var proc = this.Database.Connection.CreateCommand();
            proc.CommandType = System.Data.CommandType.StoredProcedure;
            proc.CommandText = "[dbo].[spGetAndUpdatePK]";
            proc.Parameters.Add(cNameParam);
            proc.Parameters.Add(kIdParam);
            // Records whether this method opened the connection, so only a connection opened here
            // is closed again. A connection the caller already opened, for example around a
            // transaction, is left open.
            bool closeConnection = false;
            try
            {
                if (this.Database.Connection.State != ConnectionState.Open)
                {
                    this.Database.Connection.Open();
                    closeConnection = true;
                }
                // ExecuteReader is used instead of SqlQuery because the procedure yields two
                // result sets, and SqlQuery maps only the first.
                using (var reader = proc.ExecuteReader())
                {
                    // Translate maps each row's columns by name onto the properties of the given
                    // model type. ToList reads the current result set to its end, which must
                    // happen before NextResult moves on.
                    var objectContext = ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext;

                    result.ResultSet1 = objectContext.Translate<SpGetAndUpdatePkReturnModel.ResultSetModel1>(reader).ToList();
                    // Moves the reader to the second result set. The boolean it returns is not
                    // checked, so both sets are expected from the procedure.
                    reader.NextResult();
                    result.ResultSet2 = objectContext.Translate<SpGetAndUpdatePkReturnModel.ResultSetModel2>(reader).ToList();
                }
            }
            finally
            {
                proc.Dispose();
                if (closeConnection)
                {
                    this.Database.Connection.Close();
                }
            }

            // kId is read only here, after the reader has been disposed, because ADO.NET fills
            // output parameters once the reader is closed. The unboxing cast to int runs only when
            // IsSqlParameterNull reports false.
            if (IsSqlParameterNull(kIdParam))
                kId = null;
            else
                kId = (int)kIdParam.Value;

            return result;
        }
        /// <summary>
        /// Convenience overload that calls the full version and drops the RETURN status.
        /// </summary>
        public List<SpGetItemsOfCategoryIncludingChildrenReturnModel> SpGetItemsOfCategoryIncludingChildren(int? kCategory)
        {
            int procResult;
            return SpGetItemsOfCategoryIncludingChildren(kCategory, out procResult);
        }
        /// <summary>
        /// Returns the rows of spGetItemsOfCategoryIncludingChildren and hands back the procedure's
        /// RETURN status through procResult. A null kCategory is sent as SQL NULL.
        /// </summary>
        public List<SpGetItemsOfCategoryIncludingChildrenReturnModel> SpGetItemsOfCategoryIncludingChildren(int? kCategory, out int procResult)
        {
            var kCategoryParam = new SqlParameter
            {
                ParameterName = "@kCategory",
                Value = kCategory ?? (object)DBNull.Value,
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Precision = 10,
                Scale = 0
            };

            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };


            // The SQL text assigns the RETURN value to @procResult. SqlQuery is lazy, so ToList
            // both runs the query and reads every row, and only after that is the output parameter
            // populated.
            var result = this.Database.SqlQuery<SpGetItemsOfCategoryIncludingChildrenReturnModel>(
                "EXEC @procResult = [dbo].[spGetItemsOfCategoryIncludingChildren] @kCategory",
                kCategoryParam,
                procResultParam).ToList();



            // EXEC @x = proc always yields an int status, so a procedure ending in RETURN 3 gives
            // procResult 3, and one without an explicit RETURN gives 0. Reading this before ToList
            // would find no value yet.
            procResult = (int)procResultParam.Value;
            return result;
        }
        /// <summary>
        /// Follows the same raw-command path as SpGetAndUpdatePk, for spGetKategorienForLieferant.
        /// It has no output parameter, so the two translated result sets are the whole result.
        /// </summary>
        public SpGetKategorienForLieferantReturnModel SpGetKategorienForLieferant(int? kLieferant)
        {
            var kLieferantParam = new SqlParameter
            {
                ParameterName = "@kLieferant",
                Value = kLieferant ?? (object)DBNull.Value,
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Precision = 10,
                Scale = 0
            };

            // Both result sets are attached to this one model object, ResultSet1 from the first
            // set and ResultSet2 from the second.
            var result = new SpGetKategorienForLieferantReturnModel();
            var proc = this.Database.Connection.CreateCommand();
            proc.CommandType = System.Data.CommandType.StoredProcedure;
            proc.CommandText = "[dbo].[spGetKategorienForLieferant]";
            proc.Parameters.Add(kLieferantParam);
            bool closeConnection = false;
            try
            {
                if (this.Database.Connection.State != ConnectionState.Open)
                {
                    this.Database.Connection.Open();
                    closeConnection = true;
                }
                using (var reader = proc.ExecuteReader())
                {
                    var objectContext = ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext;

                    result.ResultSet1 = objectContext.Translate<SpGetKategorienForLieferantReturnModel.ResultSetModel1>(reader).ToList();
                    reader.NextResult();
                    result.ResultSet2 = objectContext.Translate<SpGetKategorienForLieferantReturnModel.ResultSetModel2>(reader).ToList();
                }
            }
            finally
            {
                proc.Dispose();
                if (closeConnection)
                {
                    this.Database.Connection.Close();
                }
            }
            return result;
        }
        public List<SpGetKategorienRabattByArtikelKeyReturnModel> SpGetKategorienRabattByArtikelKey(int? kArtikel)
        {
            int procResult;
            return SpGetKategorienRabattByArtikelKey(kArtikel, out procResult);
        }
        /// <summary>
        /// Returns the rows of spGetKategorienRabattByArtikelKey along with its RETURN status. A
        /// null kArtikel is sent as SQL NULL.
        /// </summary>
        public List<SpGetKategorienRabattByArtikelKeyReturnModel> SpGetKategorienRabattByArtikelKey(int? kArtikel, out int procResult)
        {
            var kArtikelParam = new SqlParameter
            {
                ParameterName = "@kArtikel",
                Value = kArtikel ?? (object)DBNull.Value,
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Precision = 10,
                Scale = 0
            };

            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };


            var result = this.Database.SqlQuery<SpGetKategorienRabattByArtikelKeyReturnModel>(
                "EXEC @procResult = [dbo].[spGetKategorienRabattByArtikelKey] @kArtikel",
                kArtikelParam,
                procResultParam).ToList();



            procResult = (int)procResultParam.Value;
            return result;
        }
        /// <summary>
        /// Convenience overload that discards the RETURN status.
        /// </summary>
        public List<SpGetKategorienRabattByIdReturnModel> SpGetKategorienRabattById(DataTable kategorieKeys)
        {
            int procResult;
            return SpGetKategorienRabattById(kategorieKeys, out procResult);
        }
        /// <summary>
        /// Sends a whole set of category keys in one call as a table-valued parameter and returns
        /// the resulting rows plus the RETURN status.
        /// </summary>
        public List<SpGetKategorienRabattByIdReturnModel> SpGetKategorienRabattById(DataTable kategorieKeys, out int procResult)
        {
            // Structured together with TypeName sends the DataTable as the user-defined table type
            // dbo.TYPE_spGetKategorienRabattById. The DataTable's columns are matched to that type
            // by position, so their order and types must line up or the server rejects the call.
            var kategorieKeysParam = new SqlParameter
            {
                ParameterName = "@kategorieKeys",
                Value = kategorieKeys ?? (object)DBNull.Value,
                TypeName = "dbo.TYPE_spGetKategorienRabattById",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input
            };

            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };


            var result = this.Database.SqlQuery<SpGetKategorienRabattByIdReturnModel>(
                "EXEC @procResult = [dbo].[spGetKategorienRabattById] @kategorieKeys",
                kategorieKeysParam,
                procResultParam).ToList();



            procResult = (int)procResultParam.Value;
            return result;
        }
        public List<SpGetNewDruckJobReturnModel> SpGetNewDruckJob(int? kWarenlager, int? kWarenlagerPlatz)
        {
            int procResult;
            return SpGetNewDruckJob(kWarenlager, kWarenlagerPlatz, out procResult);
        }
        /// <summary>
        /// Both warehouse keys are sent as separate nullable int inputs, and either one may be null
        /// independently.
        /// </summary>
        public List<SpGetNewDruckJobReturnModel> SpGetNewDruckJob(int? kWarenlager, int? kWarenlagerPlatz, out int procResult)
        {
            var kWarenlagerParam = new SqlParameter
            {
                ParameterName = "@kWarenlager",
                Value = kWarenlager ?? (object)DBNull.Value,
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Precision = 10,
                Scale = 0
            };

            var kWarenlagerPlatzParam = new SqlParameter
            {
                ParameterName = "@kWarenlagerPlatz",
                Value = kWarenlagerPlatz ?? (object)DBNull.Value,
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Precision = 10,
                Scale = 0
            };

            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };


            // SqlClient binds SqlParameter objects by name, so each value reaches the placeholder
            // with its own name in the EXEC text.
            var result = this.Database.SqlQuery<SpGetNewDruckJobReturnModel>(
                "EXEC @procResult = [dbo].[spGetNewDruckJob] @kWarenlager, @kWarenlagerPlatz",
                kWarenlagerParam,
                kWarenlagerPlatzParam,
                procResultParam).ToList();



            procResult = (int)procResultParam.Value;
            return result;
        }
        public List<SpGetNextBestellNrReturnModel> SpGetNextBestellNr()
        {
            int procResult;
            return SpGetNextBestellNr(out procResult);
        }
        /// <summary>
        /// Takes no inputs; the only parameter is the output that receives the RETURN status. The
        /// trailing space in the EXEC text has no effect.
        /// </summary>
        public List<SpGetNextBestellNrReturnModel> SpGetNextBestellNr(out int procResult)
        {
            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };


            var result = this.Database.SqlQuery<SpGetNextBestellNrReturnModel>(
                "EXEC @procResult = [dbo].[spGetNextBestellNr] ",
                procResultParam).ToList();



            procResult = (int)procResultParam.Value;
            return result;
        }
        /// <summary>
        /// Runs spGetNextEAN for its effect and returns only the procedure's RETURN status, because
        /// there is no result set to read.
        /// </summary>
        public int SpGetNextEan(int? ammountOfEans)
        {
            var ammountOfEansParam = new SqlParameter
            {
                ParameterName = "@AmmountOfEans",
                Value = ammountOfEans ?? (object)DBNull.Value,
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Precision = 10,
                Scale = 0
            };

            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // ExecuteSqlCommand runs the statement without reading rows, so the output parameter
            // is filled as soon as the call returns. By default EF6 wraps it in a transaction when
            // none is active.
            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [dbo].[spGetNextEAN] @AmmountOfEans",
                ammountOfEansParam,
                procResultParam);

            // Returns the RETURN status, not a count of EANs or affected rows.
            return (int)procResultParam.Value;
        }
        public List<SpGetNextKundenNrReturnModel> SpGetNextKundenNr()
        {
            int procResult;
            return SpGetNextKundenNr(out procResult);
        }
        /// <summary>
        /// Same shape as SpGetNextBestellNr, aimed at spGetNextKundenNr: no inputs, one result set,
        /// and the status through procResult.
        /// </summary>
        public List<SpGetNextKundenNrReturnModel> SpGetNextKundenNr(out int procResult)
        {
            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };


            var result = this.Database.SqlQuery<SpGetNextKundenNrReturnModel>(
                "EXEC @procResult = [dbo].[spGetNextKundenNr] ",
                procResultParam).ToList();



            procResult = (int)procResultParam.Value;
            return result;
        }
        /// <summary>
        /// Calls spGetNextNummer through the raw-command path and returns both result sets. The
        /// generated value comes back separately as the cNeueNummer output string.
        /// </summary>
        public SpGetNextNummerReturnModel SpGetNextNummer(string cName, long? kFirma, byte? nNoUpdate, out string cNeueNummer)
        {
            // The cap here is 100 characters instead of 255, so a longer cName is cut to 100
            // before it is sent.
            var cNameParam = new SqlParameter
            {
                ParameterName = "@cName",
                Value = cName ?? (object)DBNull.Value,
                Size = 100,
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input
            };

            // long? maps to bigint, so any 64-bit key fits without conversion.
            var kFirmaParam = new SqlParameter
            {
                ParameterName = "@kFirma",
                Value = kFirma ?? (object)DBNull.Value,
                SqlDbType = System.Data.SqlDbType.BigInt,
                Direction = System.Data.ParameterDirection.Input,
                Precision = 19,
                Scale = 0
            };

            // byte? maps to tinyint, whose range of 0 to 255 matches byte exactly; for example,
            // passing 1 sends tinyint 1.
            var nNoUpdateParam = new SqlParameter
            {
                ParameterName = "@nNoUpdate",
                Value = nNoUpdate ?? (object)DBNull.Value,
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Precision = 3,
                Scale = 0
            };

            // A variable-length output parameter needs an explicit Size, or SqlClient rejects it.
            // With 30 set, up to 30 characters of the returned value are received.
            var cNeueNummerParam = new SqlParameter
            {
                ParameterName = "@cNeueNummer",
                Size = 30,
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Output
            };

            var result = new SpGetNextNummerReturnModel();
            var proc = this.Database.Connection.CreateCommand();
            proc.CommandType = System.Data.CommandType.StoredProcedure;
            proc.CommandText = "[dbo].[spGetNextNummer]";
            proc.Parameters.Add(cNameParam);
            proc.Parameters.Add(kFirmaParam);
            proc.Parameters.Add(nNoUpdateParam);
            proc.Parameters.Add(cNeueNummerParam);
            bool closeConnection = false;
            try
            {
                if (this.Database.Connection.State != ConnectionState.Open)
                {
                    this.Database.Connection.Open();
                    closeConnection = true;
                }
                using (var reader = proc.ExecuteReader())
                {
                    var objectContext = ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext;

                    result.ResultSet1 = objectContext.Translate<SpGetNextNummerReturnModel.ResultSetModel1>(reader).ToList();
                    reader.NextResult();
                    result.ResultSet2 = objectContext.Translate<SpGetNextNummerReturnModel.ResultSetModel2>(reader).ToList();
                }
            }
            finally
            {
                proc.Dispose();
                if (closeConnection)
                {
                    this.Database.Connection.Close();
                }
            }

            // As with kId, this output is read only after the reader and command are disposed. A
            // SQL NULL result becomes a C# null rather than DBNull.
            if (IsSqlParameterNull(cNeueNummerParam))
                cNeueNummer = null;
            else
                cNeueNummer = (string)cNeueNummerParam.Value;

            return result;
        }
        /// <summary>
        /// Convenience overload that drops the RETURN status.
        /// </summary>
        public List<SpGetSubCategoriesReturnModel> SpGetSubCategories(int? kRoot)
        {
            int procResult;
            return SpGetSubCategories(kRoot, out procResult);
        }
        /// <summary>
        /// Returns the rows of spGetSubCategories for the given kRoot together with its RETURN
        /// status, and sends a null kRoot as SQL NULL.
        /// </summary>
        public List<SpGetSubCategoriesReturnModel> SpGetSubCategories(int? kRoot, out int procResult)
        {
            var kRootParam = new SqlParameter
            {
                ParameterName = "@kRoot",
                Value = kRoot ?? (object)DBNull.Value,
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Precision = 10,
                Scale = 0
            };

            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };


            var result = this.Database.SqlQuery<SpGetSubCategoriesReturnModel>(
                "EXEC @procResult = [dbo].[spGetSubCategories] @kRoot",
                kRootParam,
                procResultParam).ToList();



            procResult = (int)procResultParam.Value;
            return result;
        }
        /// <summary>
        /// Runs spGutschriftposVonGutschriftLoeschen with an XML string and a key. No rows are
        /// read, and it returns only the RETURN status.
        /// </summary>
        public int SpGutschriftposVonGutschriftLoeschen(string xGutschrift, int? kGutschrift)
        {
            // The string is sent as the SQL xml type, so the server parses it and raises an error
            // if it is not well-formed XML.
            var xGutschriftParam = new SqlParameter
            {
                ParameterName = "@xGutschrift",
                Value = xGutschrift ?? (object)DBNull.Value,
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input
            };

            var kGutschriftParam = new SqlParameter
            {
                ParameterName = "@kGutschrift",
                Value = kGutschrift ?? (object)DBNull.Value,
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Precision = 10,
                Scale = 0
            };

            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [dbo].[spGutschriftposVonGutschriftLoeschen] @xGutschrift, @kGutschrift",
                xGutschriftParam,
                kGutschriftParam,
                procResultParam);

            return (int)procResultParam.Value;
        }
        /// <summary>
        /// The method's return value is the procedure's RETURN status, while nRet is a separate
        /// output value filled by the procedure itself.
        /// </summary>
        public int SpInventurBuchen(int? kWmsInventur, int? kBenutzer, int? kWarenlager, DateTime? dBuchungsDatum, out int? nRet)
        {
            var kWmsInventurParam = new SqlParameter
            {
                ParameterName = "@kWmsInventur",
                Value = kWmsInventur ?? (object)DBNull.Value,
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Precision = 10,
                Scale = 0
            };

            var kBenutzerParam = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                Value = kBenutzer ?? (object)DBNull.Value,
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Precision = 10,
                Scale = 0
            };

            var kWarenlagerParam = new SqlParameter
            {
                ParameterName = "@kWarenlager",
                Value = kWarenlager ?? (object)DBNull.Value,
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Precision = 10,
                Scale = 0
            };

            // Sent as the SQL datetime type, so a DateTime outside that type's range fails when
            // the command runs.
            var dBuchungsDatumParam = new SqlParameter
            {
                ParameterName = "@dBuchungsDatum",
                Value = dBuchungsDatum ?? (object)DBNull.Value,
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input
            };

            // Output-only int; its Value stays unset until the command has returned.
            var nRetParam = new SqlParameter
            {
                ParameterName = "@nRet",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0
            };

            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // The OUTPUT keyword after @nRet is what makes the server copy the procedure's output
            // into nRetParam; without it the parameter would come back unset. @procResult takes
            // the RETURN status, as in the other methods.
            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [dbo].[spInventurBuchen] @kWmsInventur, @kBenutzer, @kWarenlager, @dBuchungsDatum, @nRet OUTPUT",
                kWmsInventurParam,
                kBenutzerParam,
                kWarenlagerParam,
                dBuchungsDatumParam,
                nRetParam,
                procResultParam);

            // nRet is null when IsSqlParameterNull reports the output as null; otherwise the boxed
            // value is unboxed to int.
            if (IsSqlParameterNull(nRetParam))
                nRet = null;
            else
                nRet = (int)nRetParam.Value;


            // Read after nRet, from the same completed call; both outputs are available once
            // ExecuteSqlCommand has returned.
            return (int)procResultParam.Value;
        }
        /// <summary>
        /// Convenience overload that discards the RETURN status.
        /// </summary>
        public List<SpIsDescendantOfKategorieReturnModel> SpIsDescendantOfKategorie(DataTable potentialDescendant, int? kKategorie)
        {
            int procResult;
            return SpIsDescendantOfKategorie(potentialDescendant, kKategorie, out procResult);
        }
        /// <summary>
        /// Sends a table of candidate keys and one category key to spIsDescendantOfKategorie, then
        /// returns its rows plus the RETURN status.
        /// </summary>
        public List<SpIsDescendantOfKategorieReturnModel> SpIsDescendantOfKategorie(DataTable potentialDescendant, int? kKategorie, out int procResult)
        {
            // A null DataTable is sent as DBNull. Otherwise its columns map by position onto the
            // table type dbo.TYPE_spIsDescendantOfKategorie.
            var potentialDescendantParam = new SqlParameter
            {
                ParameterName = "@potentialDescendant",
                Value = potentialDescendant ?? (object)DBNull.Value,
                TypeName = "dbo.TYPE_spIsDescendantOfKategorie",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input
            };

            var kKategorieParam = new SqlParameter
            {
                ParameterName = "@kKategorie",
                Value = kKategorie ?? (object)DBNull.Value,
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Precision = 10,
                Scale = 0
            };

            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };


            // The EXEC text lists the table parameter first, then the category key. Each is
            // matched by its name, and ToList forces execution before procResult is read.
            var result = this.Database.SqlQuery<SpIsDescendantOfKategorieReturnModel>(
                "EXEC @procResult = [dbo].[spIsDescendantOfKategorie] @potentialDescendant, @kKategorie",
                potentialDescendantParam,
                kKategorieParam,
                procResultParam).ToList();



            procResult = (int)procResultParam.Value;
            return result;
        }
    }
}
