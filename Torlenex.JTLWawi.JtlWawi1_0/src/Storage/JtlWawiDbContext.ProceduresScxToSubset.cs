/*
 * Wraps SQL Server stored procedures in the SCX, Steuern and Streckenlager schemas as typed
 * methods on this Entity Framework 6 context. Procedures whose outcome is a return status plus
 * scalar outputs run through Database.ExecuteSqlCommand with an "EXEC @procResult = ..."
 * statement. Procedures that return rows run through a command built on Database.Connection, and
 * ObjectContext.Translate turns the reader into four lists on a ...ReturnModel. Every method sends
 * a null or valueless argument as DBNull and reads output parameters only after execution has
 * finished. The methods share only the context's connection: the reader-based ones open it when it
 * is closed and close it again only in that case.
 */
using SharedJtlWawiDb1_0.Ef;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Catel.Data;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage

{
    public partial class JtlWawiDbContext
    {

        /// <summary>
        /// Runs [SCX].[spLoescheKaputteExterneRechnungskorrektur] with the two keys and returns the
        /// procedure's RETURN status. No rows are read, so any result set the procedure emits is
        /// ignored.
        /// </summary>
        public int SCX_SpLoescheKaputteExterneRechnungskorrektur(int? kGutschrift, int? kBenutzer)
        {
    
            // The value starts as GetValueOrDefault(), which is 0 for a null key, so the check
            // below is the only thing that stops a missing key from reaching SQL as 0.
            var kGutschriftParam = new SqlParameter
                {
                    ParameterName = "@kGutschrift",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input, Value = kGutschrift.GetValueOrDefault(), Precision = 10, Scale = 0
                };

            // SqlClient treats a parameter whose Value is null as not supplied, not as SQL NULL,
            // so the value is replaced with DBNull.Value. Example: kGutschrift = null sends NULL,
            // while kGutschrift = 0 sends 0.
            if (!kGutschrift.HasValue)
            {
                kGutschriftParam.Value = DBNull.Value;
            }
            // Same null handling as the key above: kBenutzer = null becomes NULL, not 0.
            var kBenutzerParam = new SqlParameter
                {
                    ParameterName = "@kBenutzer",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input, Value = kBenutzer.GetValueOrDefault(), Precision = 10, Scale = 0
                };

            if (!kBenutzer.HasValue)
            {
                kBenutzerParam.Value = DBNull.Value;
            }
            // The EXEC text assigns into this parameter with "EXEC @procResult = ...". That is how
            // a procedure's RETURN value reaches an output parameter when the command is plain SQL
            // text rather than CommandType.StoredProcedure.
            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
    

            // Call Stored Procedure
            this.Database.ExecuteSqlCommand("EXEC @procResult = [SCX].[spLoescheKaputteExterneRechnungskorrektur] @kGutschrift, @kBenutzer", kGutschriftParam, kBenutzerParam, procResultParam);

            // Read only after ExecuteSqlCommand has returned, because that is when SqlClient
            // copies the return status into the parameter.
            return (int)procResultParam.Value;
        }
    
        /// <summary>
        /// Calls [Steuern].[spRechnungAnlegen] for one order key with two table-valued inputs and
        /// scalar options. It returns the RETURN status and hands back both XML outputs as strings
        /// through the out arguments.
        /// </summary>
        public int Steuern_SpRechnungAnlegen(int? auftragKey, IUserDefinedTableType rechnungen, IUserDefinedTableType rechnungLieferscheinPositionen, string ustId, int? benutzerKey, int? korrekturoptionen, out string rechnungMapping, out string rechnungPositionMapping)
        {
    
            // A null auftragKey is sent as NULL by the check below, not as the 0 that
            // GetValueOrDefault supplies.
            var auftragKeyParam = new SqlParameter
                {
                    ParameterName = "@AuftragKey",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input, Value = auftragKey.GetValueOrDefault(), Precision = 10, Scale = 0
                };

            if (!auftragKey.HasValue)
            {
                auftragKeyParam.Value = DBNull.Value;
            }
            // For a Structured parameter, TypeName must match the table type's name in the
            // database, schema included. SqlClient receives the object unchanged, so it must be a
            // form SqlClient accepts as a table-valued parameter.
            var rechnungenParam = new SqlParameter
                {
                    ParameterName = "@Rechnungen",
                    SqlDbType = System.Data.SqlDbType.Structured,
                    Direction = System.Data.ParameterDirection.Input, Value = rechnungen, TypeName = "Steuern.TYPE_spRechnungAnlegen"
                };

            // A null table argument is sent as DBNull, which SQL Server receives as a default,
            // empty table.
            if (rechnungenParam.Value == null)
            {
                rechnungenParam.Value = DBNull.Value;
            }
            // The second table-valued input has its own table type. Its name must match the
            // database exactly, as with @Rechnungen.
            var rechnungLieferscheinPositionenParam = new SqlParameter
                {
                    ParameterName = "@RechnungLieferscheinPositionen",
                    SqlDbType = System.Data.SqlDbType.Structured,
                    Direction = System.Data.ParameterDirection.Input, Value = rechnungLieferscheinPositionen, TypeName = "Steuern.TYPE_spRechnungAnlegenLieferscheinPositionen"
                };

            if (rechnungLieferscheinPositionenParam.Value == null)
            {
                rechnungLieferscheinPositionenParam.Value = DBNull.Value;
            }
            // Size = 25 caps what SqlClient transmits, so a longer UstId is cut to its first 25
            // characters rather than rejected.
            var ustIdParam = new SqlParameter
                {
                    ParameterName = "@UstId",
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                    Direction = System.Data.ParameterDirection.Input, Value = ustId, Size = 25
                };

            // A null ustId becomes SQL NULL; an empty string is still sent as an empty string.
            if (ustIdParam.Value == null)
            {
                ustIdParam.Value = DBNull.Value;
            }
            // A null benutzerKey is sent as NULL by the check below.
            var benutzerKeyParam = new SqlParameter
                {
                    ParameterName = "@BenutzerKey",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input, Value = benutzerKey.GetValueOrDefault(), Precision = 10, Scale = 0
                };

            if (!benutzerKey.HasValue)
            {
                benutzerKeyParam.Value = DBNull.Value;
            }
            // Passed through as a plain int. What the option values mean is decided inside the
            // procedure.
            var korrekturoptionenParam = new SqlParameter
                {
                    ParameterName = "@Korrekturoptionen",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input, Value = korrekturoptionen.GetValueOrDefault(), Precision = 10, Scale = 0
                };

            if (!korrekturoptionen.HasValue)
            {
                korrekturoptionenParam.Value = DBNull.Value;
            }
            // Xml output parameter. The EXEC text marks it OUTPUT; without that keyword the
            // procedure's value would not be copied back to it.
            var rechnungMappingParam = new SqlParameter
            {
                ParameterName = "@RechnungMapping",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Output
            };
            // Second XML output, handled the same way as @RechnungMapping.
            var rechnungPositionMappingParam = new SqlParameter
            {
                ParameterName = "@RechnungPositionMapping",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Output
            };
            // Catches the RETURN status through the "EXEC @procResult =" assignment in the command
            // text.
            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
    

            // Call Stored Procedure
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Steuern].[spRechnungAnlegen] @AuftragKey, @Rechnungen, @RechnungLieferscheinPositionen, @UstId, @BenutzerKey, @Korrekturoptionen, @RechnungMapping OUTPUT, @RechnungPositionMapping OUTPUT", auftragKeyParam, rechnungenParam, rechnungLieferscheinPositionenParam, ustIdParam, benutzerKeyParam, korrekturoptionenParam, rechnungMappingParam, rechnungPositionMappingParam, procResultParam);
            // IsSqlParameterNull decides when the out value becomes null. Otherwise the value is
            // cast to string, so the caller gets the XML as text.
            if (IsSqlParameterNull(rechnungMappingParam))
            {
                rechnungMapping = default(string);
            }
            else
            {
                rechnungMapping = (string)rechnungMappingParam.Value;
            }
            // Same conversion for the position mapping. The two out values are set independently,
            // so one can be null while the other holds XML.
            if (IsSqlParameterNull(rechnungPositionMappingParam))
            {
                rechnungPositionMapping = default(string);
            }
            else
            {
                rechnungPositionMapping = (string)rechnungPositionMappingParam.Value;
            }

            // The return status is returned after both out arguments are assigned, as C# requires
            // every out parameter to be set before a normal return.
            return (int)procResultParam.Value;
        }
    
        /// <summary>
        /// Calls [Steuern].[spRechnungskorrekturAnlegen], which yields rows, so it uses its own
        /// command and reader instead of ExecuteSqlCommand. It returns four result sets plus one
        /// XML output; the procedure's RETURN status is not captured.
        /// </summary>
        public Steuern_SpRechnungskorrekturAnlegenReturnModel Steuern_SpRechnungskorrekturAnlegen(IUserDefinedTableType rechnungskorrekturen, IUserDefinedTableType positionsmapping, int? benutzerKey, int? korrekturoptionen, out string rechnungskorrekturMapping)
        {
    
            // A null table value is sent as DBNull by the check below.
            var rechnungskorrekturenParam = new SqlParameter
                {
                    ParameterName = "@Rechnungskorrekturen",
                    SqlDbType = System.Data.SqlDbType.Structured,
                    Direction = System.Data.ParameterDirection.Input, Value = rechnungskorrekturen, TypeName = "Steuern.TYPE_spRechnungskorrekturAnlegen"
                };

            if (rechnungskorrekturenParam.Value == null)
            {
                rechnungskorrekturenParam.Value = DBNull.Value;
            }
            // A second table-valued input. Its TypeName must match the database's table type
            // exactly.
            var positionsmappingParam = new SqlParameter
                {
                    ParameterName = "@Positionsmapping",
                    SqlDbType = System.Data.SqlDbType.Structured,
                    Direction = System.Data.ParameterDirection.Input, Value = positionsmapping, TypeName = "Steuern.TYPE_spRechnungskorrekturAnlegenPositionsmapping"
                };

            if (positionsmappingParam.Value == null)
            {
                positionsmappingParam.Value = DBNull.Value;
            }
            // A null benutzerKey is sent as NULL, not 0.
            var benutzerKeyParam = new SqlParameter
                {
                    ParameterName = "@BenutzerKey",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input, Value = benutzerKey.GetValueOrDefault(), Precision = 10, Scale = 0
                };

            if (!benutzerKey.HasValue)
            {
                benutzerKeyParam.Value = DBNull.Value;
            }
            // A null korrekturoptionen is sent as NULL, not 0.
            var korrekturoptionenParam = new SqlParameter
                {
                    ParameterName = "@Korrekturoptionen",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input, Value = korrekturoptionen.GetValueOrDefault(), Precision = 10, Scale = 0
                };

            if (!korrekturoptionen.HasValue)
            {
                korrekturoptionenParam.Value = DBNull.Value;
            }
            // No OUTPUT keyword is needed here because the command below is a stored-procedure
            // call, and Direction alone marks the parameter as output.
            var rechnungskorrekturMappingParam = new SqlParameter
            {
                ParameterName = "@RechnungskorrekturMapping",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Output
            };

            // Created up front and filled in place by the reader block. It is returned only if
            // execution and materialization complete without throwing.
            Steuern_SpRechnungskorrekturAnlegenReturnModel result = new Steuern_SpRechnungskorrekturAnlegenReturnModel();

            // Built on the context's own connection, so it uses the same connection string.
            // CommandType.StoredProcedure binds parameters by name and needs no EXEC text.
            var cmd = Database.Connection.CreateCommand();
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.CommandText = "[Steuern].[spRechnungskorrekturAnlegen]";
            // The parameters are created fresh on each call. That matters because a SqlParameter
            // can belong to only one command's collection at a time.
            cmd.Parameters.Add(rechnungskorrekturenParam);
            cmd.Parameters.Add(positionsmappingParam);
            cmd.Parameters.Add(benutzerKeyParam);
            cmd.Parameters.Add(korrekturoptionenParam);
            cmd.Parameters.Add(rechnungskorrekturMappingParam);
    		
            // Records whether this method opened the connection. If the caller already had it
            // open, it is left open afterwards so the caller's unit of work is not cut short.
            var shouldCloseConnection = false;
            try
            {
                // Opens only a connection that is not already open; anything other than Open, such
                // as Closed, leads to Open() here.
                if (Database.Connection.State != System.Data.ConnectionState.Open)
                {
                    Database.Connection.Open();
                    shouldCloseConnection = true;
                };

                // Runs the procedure. Its result sets are then read forward-only, one after
                // another.
                var reader = cmd.ExecuteReader();
                // Translate is reached through IObjectContextAdapter because it lives on
                // ObjectContext, not DbContext. It maps each reader column to the property of the
                // same name on the target type.
                var context = ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext;
                // Read all affected entities
    
                using (reader)
                {
                // ToList() reads the whole current result set before NextResult is called. A lazy
                // sequence left unread would be cut off once the reader advances.
                result.ResultSet1 = context.Translate<Steuern_SpRechnungskorrekturAnlegenReturnModel.ResultSetModel1>(reader).ToList();
				// Moves to the procedure's next result set. The order of Translate calls must
				// match the order in which the procedure emits its sets, because each model type
				// is bound positionally: the first set goes to ResultSet1, and so on.
				reader.NextResult();
                result.ResultSet2 = context.Translate<Steuern_SpRechnungskorrekturAnlegenReturnModel.ResultSetModel2>(reader).ToList();
				reader.NextResult();
                result.ResultSet3 = context.Translate<Steuern_SpRechnungskorrekturAnlegenReturnModel.ResultSetModel3>(reader).ToList();
				reader.NextResult();
                // The fourth and last result set. Any sets after it are left unread when the
                // reader is disposed.
                result.ResultSet4 = context.Translate<Steuern_SpRechnungskorrekturAnlegenReturnModel.ResultSetModel4>(reader).ToList();
                }
                // Read after the using block has closed the reader, because SqlClient fills output
                // parameters only once the reader is closed. Read inside the block, the value
                // would not yet be available.
                if (IsSqlParameterNull(rechnungskorrekturMappingParam))
                {
                    rechnungskorrekturMapping = default(string);
                }
                else
                {
                    rechnungskorrekturMapping = (string)rechnungskorrekturMappingParam.Value;
                }
            }
            finally
            {
                // The finally block runs even when ExecuteReader, Translate or the cast throws.
                // The command is disposed either way, and the connection is closed only if this
                // method opened it.
                cmd.Dispose();
                if (shouldCloseConnection)
                {
                    Database.Connection.Close();
                }
            }
            // The four lists are already filled, and rechnungskorrekturMapping has been assigned
            // by this point.
            return result;
        }
    
        /// <summary>
        /// Calls [Steuern].[spRechnungskorrekturStornieren] with the same open, read, close pattern
        /// as Steuern_SpRechnungskorrekturAnlegen. It has no output parameter and does not capture
        /// the RETURN status.
        /// </summary>
        public Steuern_SpRechnungskorrekturStornierenReturnModel Steuern_SpRechnungskorrekturStornieren(IUserDefinedTableType rechnungskorrekturen, string kommentar, int? benutzerKey)
        {
    
            // A null table value is sent as DBNull by the check below.
            var rechnungskorrekturenParam = new SqlParameter
                {
                    ParameterName = "@Rechnungskorrekturen",
                    SqlDbType = System.Data.SqlDbType.Structured,
                    Direction = System.Data.ParameterDirection.Input, Value = rechnungskorrekturen, TypeName = "Steuern.TYPE_spRechnungskorrekturStornieren"
                };

            if (rechnungskorrekturenParam.Value == null)
            {
                rechnungskorrekturenParam.Value = DBNull.Value;
            }
            // Size = 100, so a longer comment is cut to 100 characters when sent.
            var kommentarParam = new SqlParameter
                {
                    ParameterName = "@Kommentar",
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                    Direction = System.Data.ParameterDirection.Input, Value = kommentar, Size = 100
                };

            if (kommentarParam.Value == null)
            {
                kommentarParam.Value = DBNull.Value;
            }
            // A null benutzerKey is sent as NULL, not 0.
            var benutzerKeyParam = new SqlParameter
                {
                    ParameterName = "@BenutzerKey",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input, Value = benutzerKey.GetValueOrDefault(), Precision = 10, Scale = 0
                };

            if (!benutzerKey.HasValue)
            {
                benutzerKeyParam.Value = DBNull.Value;
            }

            // Filled in place by the reader block and returned only on success.
            Steuern_SpRechnungskorrekturStornierenReturnModel result = new Steuern_SpRechnungskorrekturStornierenReturnModel();

            // A stored-procedure command, so parameters are bound by name with no EXEC text.
            var cmd = Database.Connection.CreateCommand();
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.CommandText = "[Steuern].[spRechnungskorrekturStornieren]";
            cmd.Parameters.Add(rechnungskorrekturenParam);
            cmd.Parameters.Add(kommentarParam);
            cmd.Parameters.Add(benutzerKeyParam);
    		
            // True only when this method opens the connection itself, so a connection the caller
            // opened stays open.
            var shouldCloseConnection = false;
            try
            {
                if (Database.Connection.State != System.Data.ConnectionState.Open)
                {
                    Database.Connection.Open();
                    shouldCloseConnection = true;
                };

                // Runs the procedure and exposes its result sets through a forward-only reader.
                var reader = cmd.ExecuteReader();
                var context = ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext;
                // Read all affected entities
    
                using (reader)
                {
                // The result sets are read in the order the procedure emits them, and each is
                // fully materialized with ToList before NextResult.
                result.ResultSet1 = context.Translate<Steuern_SpRechnungskorrekturStornierenReturnModel.ResultSetModel1>(reader).ToList();
				reader.NextResult();
                result.ResultSet2 = context.Translate<Steuern_SpRechnungskorrekturStornierenReturnModel.ResultSetModel2>(reader).ToList();
				reader.NextResult();
                result.ResultSet3 = context.Translate<Steuern_SpRechnungskorrekturStornierenReturnModel.ResultSetModel3>(reader).ToList();
				reader.NextResult();
                result.ResultSet4 = context.Translate<Steuern_SpRechnungskorrekturStornierenReturnModel.ResultSetModel4>(reader).ToList();
                }
            }
            finally
            {
                // Cleanup runs on success or exception, and the connection is closed only if it
                // was opened above.
                cmd.Dispose();
                if (shouldCloseConnection)
                {
                    Database.Connection.Close();
                }
            }
            return result;
        }
    
        /// <summary>
        /// Calls [Steuern].[spRechnungStornieren], the invoice counterpart of the previous method.
        /// It uses its own table type and the same four-result-set reading.
        /// </summary>
        public Steuern_SpRechnungStornierenReturnModel Steuern_SpRechnungStornieren(IUserDefinedTableType rechnungen, string kommentar, int? benutzerKey)
        {
    
            // TypeName must match Steuern.TYPE_spRechnungStornieren in the database. A null table
            // is sent as DBNull.
            var rechnungenParam = new SqlParameter
                {
                    ParameterName = "@Rechnungen",
                    SqlDbType = System.Data.SqlDbType.Structured,
                    Direction = System.Data.ParameterDirection.Input, Value = rechnungen, TypeName = "Steuern.TYPE_spRechnungStornieren"
                };

            if (rechnungenParam.Value == null)
            {
                rechnungenParam.Value = DBNull.Value;
            }
            // Size = 100 applies here as well, so longer text is cut.
            var kommentarParam = new SqlParameter
                {
                    ParameterName = "@Kommentar",
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                    Direction = System.Data.ParameterDirection.Input, Value = kommentar, Size = 100
                };

            if (kommentarParam.Value == null)
            {
                kommentarParam.Value = DBNull.Value;
            }
            var benutzerKeyParam = new SqlParameter
                {
                    ParameterName = "@BenutzerKey",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input, Value = benutzerKey.GetValueOrDefault(), Precision = 10, Scale = 0
                };

            if (!benutzerKey.HasValue)
            {
                benutzerKeyParam.Value = DBNull.Value;
            }

            // Filled by the reader block and returned only if no step throws.
            Steuern_SpRechnungStornierenReturnModel result = new Steuern_SpRechnungStornierenReturnModel();

            var cmd = Database.Connection.CreateCommand();
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.CommandText = "[Steuern].[spRechnungStornieren]";
            cmd.Parameters.Add(rechnungenParam);
            cmd.Parameters.Add(kommentarParam);
            cmd.Parameters.Add(benutzerKeyParam);
    		
            // Lets the finally block close only a connection this method opened.
            var shouldCloseConnection = false;
            try
            {
                if (Database.Connection.State != System.Data.ConnectionState.Open)
                {
                    Database.Connection.Open();
                    shouldCloseConnection = true;
                };

                // Executes the procedure and opens a forward-only reader over its result sets.
                var reader = cmd.ExecuteReader();
                var context = ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext;
                // Read all affected entities
    
                using (reader)
                {
                // The Translate calls must follow the procedure's result-set order, because each
                // model type is bound to the set at that position.
                result.ResultSet1 = context.Translate<Steuern_SpRechnungStornierenReturnModel.ResultSetModel1>(reader).ToList();
				reader.NextResult();
                result.ResultSet2 = context.Translate<Steuern_SpRechnungStornierenReturnModel.ResultSetModel2>(reader).ToList();
				reader.NextResult();
                result.ResultSet3 = context.Translate<Steuern_SpRechnungStornierenReturnModel.ResultSetModel3>(reader).ToList();
				reader.NextResult();
                result.ResultSet4 = context.Translate<Steuern_SpRechnungStornierenReturnModel.ResultSetModel4>(reader).ToList();
                }
            }
            finally
            {
                // Disposes the command and closes the connection only if opened above, even when
                // an exception is propagating.
                cmd.Dispose();
                if (shouldCloseConnection)
                {
                    Database.Connection.Close();
                }
            }
            return result;
        }
    
        /// <summary>
        /// Runs [Steuern].[spSteuerdatenCacheAktualisieren] with no arguments and returns its
        /// RETURN status.
        /// </summary>
        public int Steuern_SpSteuerdatenCacheAktualisieren()
        {
            // The only parameter; it receives the RETURN status through the "EXEC @procResult ="
            // assignment.
            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
    

            // Call Stored Procedure
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Steuern].[spSteuerdatenCacheAktualisieren] ", procResultParam);

            // Read after ExecuteSqlCommand has completed, when the status has been copied back.
            return (int)procResultParam.Value;
        }
    
        /// <summary>
        /// Calls [Steuern].[spUstIdKorrigieren] with an order key, a new UstId, a comment, a user
        /// and options, and returns its RETURN status.
        /// </summary>
        public int Steuern_SpUstIdKorrigieren(int? auftragKey, string ustId, string kommentar, int? benutzerKey, int? korrekturoptionen)
        {
    
            var auftragKeyParam = new SqlParameter
                {
                    ParameterName = "@AuftragKey",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input, Value = auftragKey.GetValueOrDefault(), Precision = 10, Scale = 0
                };

            if (!auftragKey.HasValue)
            {
                auftragKeyParam.Value = DBNull.Value;
            }
            // Size = 25, as in Steuern_SpRechnungAnlegen, so a longer UstId is cut to 25
            // characters.
            var ustIdParam = new SqlParameter
                {
                    ParameterName = "@UstId",
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                    Direction = System.Data.ParameterDirection.Input, Value = ustId, Size = 25
                };

            if (ustIdParam.Value == null)
            {
                ustIdParam.Value = DBNull.Value;
            }
            // Size = 100, so a longer comment is cut when sent.
            var kommentarParam = new SqlParameter
                {
                    ParameterName = "@Kommentar",
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                    Direction = System.Data.ParameterDirection.Input, Value = kommentar, Size = 100
                };

            if (kommentarParam.Value == null)
            {
                kommentarParam.Value = DBNull.Value;
            }
            var benutzerKeyParam = new SqlParameter
                {
                    ParameterName = "@BenutzerKey",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input, Value = benutzerKey.GetValueOrDefault(), Precision = 10, Scale = 0
                };

            if (!benutzerKey.HasValue)
            {
                benutzerKeyParam.Value = DBNull.Value;
            }
            // A null korrekturoptionen is sent as NULL, not 0.
            var korrekturoptionenParam = new SqlParameter
                {
                    ParameterName = "@Korrekturoptionen",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input, Value = korrekturoptionen.GetValueOrDefault(), Precision = 10, Scale = 0
                };

            if (!korrekturoptionen.HasValue)
            {
                korrekturoptionenParam.Value = DBNull.Value;
            }
            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
    

            // Call Stored Procedure
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Steuern].[spUstIdKorrigieren] @AuftragKey, @UstId, @Kommentar, @BenutzerKey, @Korrekturoptionen", auftragKeyParam, ustIdParam, kommentarParam, benutzerKeyParam, korrekturoptionenParam, procResultParam);

            // Returns the status the procedure passed to RETURN.
            return (int)procResultParam.Value;
        }
    
        /// <summary>
        /// Calls [Streckenlager].[spUmlagerungAbschliessen] with a transfer key, a user and a
        /// comment, and returns its RETURN status.
        /// </summary>
        public int Streckenlager_SpUmlagerungAbschliessen(int? kUmlagerung, int? kBenutzer, string cKommentar)
        {
    
            var kUmlagerungParam = new SqlParameter
                {
                    ParameterName = "@kUmlagerung",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input, Value = kUmlagerung.GetValueOrDefault(), Precision = 10, Scale = 0
                };

            if (!kUmlagerung.HasValue)
            {
                kUmlagerungParam.Value = DBNull.Value;
            }
            var kBenutzerParam = new SqlParameter
                {
                    ParameterName = "@kBenutzer",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input, Value = kBenutzer.GetValueOrDefault(), Precision = 10, Scale = 0
                };

            if (!kBenutzer.HasValue)
            {
                kBenutzerParam.Value = DBNull.Value;
            }
            // Size = 255, so a longer cKommentar is cut to 255 characters.
            var cKommentarParam = new SqlParameter
                {
                    ParameterName = "@cKommentar",
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                    Direction = System.Data.ParameterDirection.Input, Value = cKommentar, Size = 255
                };

            if (cKommentarParam.Value == null)
            {
                cKommentarParam.Value = DBNull.Value;
            }
            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
    

            // Call Stored Procedure
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Streckenlager].[spUmlagerungAbschliessen] @kUmlagerung, @kBenutzer, @cKommentar", kUmlagerungParam, kBenutzerParam, cKommentarParam, procResultParam);

            // Returns the RETURN status once ExecuteSqlCommand has finished.
            return (int)procResultParam.Value;
        }
    
        public int Streckenlager_SpUmlagerungOhneStreckenlagerBuchen(int? kUmlagerung, int? kBenutzer, string cKommentar, out int? nError)
        {
    
            var kUmlagerungParam = new SqlParameter
                {
                    ParameterName = "@kUmlagerung",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input, Value = kUmlagerung.GetValueOrDefault(), Precision = 10, Scale = 0
                };

            if (!kUmlagerung.HasValue)
            {
                kUmlagerungParam.Value = DBNull.Value;
            }
            var kBenutzerParam = new SqlParameter
                {
                    ParameterName = "@kBenutzer",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input, Value = kBenutzer.GetValueOrDefault(), Precision = 10, Scale = 0
                };

            if (!kBenutzer.HasValue)
            {
                kBenutzerParam.Value = DBNull.Value;
            }
            // Size = 255; null becomes DBNull, as in the previous method.
            var cKommentarParam = new SqlParameter
                {
                    ParameterName = "@cKommentar",
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                    Direction = System.Data.ParameterDirection.Input, Value = cKommentar, Size = 255
                };

            if (cKommentarParam.Value == null)
            {
                cKommentarParam.Value = DBNull.Value;
            }
            // Int output that the EXEC text marks OUTPUT. It has no initial Value, so the
            // procedure's assignment is the only source of its value.
            var nErrorParam = new SqlParameter
            {
                ParameterName = "@nError",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output, Precision = 10, Scale = 0
            };
            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
    

            // Call Stored Procedure
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Streckenlager].[spUmlagerungOhneStreckenlagerBuchen] @kUmlagerung, @kBenutzer, @cKommentar, @nError OUTPUT", kUmlagerungParam, kBenutzerParam, cKommentarParam, nErrorParam, procResultParam);
            // IsSqlParameterNull decides when nError becomes null. Otherwise the boxed int is
            // unboxed into int?.
            if (IsSqlParameterNull(nErrorParam))
            {
                nError = default(int?);
            }
            else
            {
                nError = (int?) nErrorParam.Value;
            }

            // Both the return status and nError are available after this single call.
            return (int)procResultParam.Value;
        }
    
        /// <summary>
        /// A convenience overload with the same inputs. It forwards to the overload that takes an
        /// extra out int and throws that value away.
        /// </summary>
        public List<subset_SpBestellungZuschnittUndPickeReturnModel> subset_SpBestellungZuschnittUndPicke(string cSelectedSubsetNumber, decimal? fGesQuantity, IUserDefinedTableType subsets, IUserDefinedTableType subsetsDetails, int? kWarenLagerPlatz, int? kArtikel, int? kBenutzer, int? kBuchungsart, int? kLhm, int? nPickposStatus, string cChargenNr, DateTime? dMhd, bool? nNeuReservieren, string cWarenlagerPlatz)
        {
            // The initial 0 is always overwritten, because C# requires the called overload to
            // assign its out parameter before returning normally.
            int cSubsetNumber = 0;
    
            // The out value is not passed on to the caller; only the returned list is.
            return subset_SpBestellungZuschnittUndPicke(cSelectedSubsetNumber, fGesQuantity, subsets, subsetsDetails, kWarenLagerPlatz, kArtikel, kBenutzer, kBuchungsart, kLhm, nPickposStatus, cChargenNr, dMhd, nNeuReservieren, cWarenlagerPlatz, out cSubsetNumber);
        }
    }
}
