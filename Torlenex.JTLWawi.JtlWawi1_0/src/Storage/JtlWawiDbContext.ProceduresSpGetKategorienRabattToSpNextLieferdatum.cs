/*
 * Exposes a group of SQL Server stored procedures as typed methods on the Entity Framework 6
 * context, with warning 1591 (missing XML comment) silenced for the whole file. Most methods
 * follow one pattern. They build one SqlParameter per argument and swap a null argument for
 * DBNull. They add an Int output parameter that the "EXEC @procResult = ..." text fills with the
 * procedure's RETURN status. They then run the text through Database.SqlQuery, which turns the
 * rows into a list of return models, or through Database.ExecuteSqlCommand, which returns only the
 * status. Overloads without procResult call the out-parameter version and drop the status.
 * SpGetNextNummer instead runs a stored-procedure command on the context's own connection and
 * reads two result sets plus an NVarChar output.
 */
#pragma warning disable 1591

using System;
using System.Linq;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage {
    
    
    /// <summary>
    /// A Code First context that extends the <see cref="System.Data.Entity.DbContext" /> class and
    /// exposes strongly-typed methods for each database function and stored procedure.
    /// </summary>
    public partial class JtlWawiDbContext : System.Data.Entity.DbContext, IJtlWawiDbContext {
        
        /// <summary>
        /// Returns a <see cref="System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetKategorienRabattByIdReturnModel>" /> 
        /// from the stored procedure [dbo].[spGetKategorienRabattById].
        /// </summary>
        /// <param name="kategorieKeys">The value of the @kategorieKeys parameter.</param>
        /// <param name="procResult">The value of the @procResult parameter.</param>
        /// <returns>A <see cref="System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetKategorienRabattByIdReturnModel>" />.</returns>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetKategorienRabattByIdReturnModel> SpGetKategorienRabattById(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType kategorieKeys, out int procResult)
        {
            // A Structured parameter is sent as a table-valued parameter, and TypeName must name a
            // user-defined table type that exists in the database with matching columns. SqlClient
            // accepts a DataTable, a DbDataReader or an IEnumerable<SqlDataRecord> as the value of
            // such a parameter, so the object handed in must be one of these at run time.
            var kategorieKeysSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kategorieKeys",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = kategorieKeys,
                TypeName = "dbo.TYPE_spGetKategorienRabattById"
            };
            // SqlClient leaves out any parameter whose Value is null, so the EXEC text would then
            // refer to a variable that was never declared. DBNull.Value instead sends an explicit
            // SQL NULL.
            if ((kategorieKeysSqlParameter.Value == null))
            {
                kategorieKeysSqlParameter.Value = System.DBNull.Value;
            }
    
            // The output parameter has no Value of its own. The "EXEC @procResult = ..." form
            // stores the procedure's RETURN status into it, and a procedure that ends without an
            // explicit RETURN gives 0.
            var procResultSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // ToList runs the query and reads every row at once. This must happen before
            // procResult is read, because SQL Server sends output and return values only after the
            // last result set, so an unread query would leave the parameter unset.
            var resultValue = Database.SqlQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetKategorienRabattByIdReturnModel>("EXEC @procResult = [dbo].[spGetKategorienRabattById] @kategorieKeys", kategorieKeysSqlParameter, procResultSqlParameter).ToList();
            
            // The unboxing cast relies on EXEC always assigning an integer status. This is why no
            // DBNull check appears here, unlike for the string outputs further down.
            procResult = (int) procResultSqlParameter.Value;
            
            return resultValue;
        }
        
        /// <summary>
        /// Returns a <see cref="System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNewDruckJobReturnModel>" /> 
        /// from the stored procedure [dbo].[spGetNewDruckJob].
        /// </summary>
        /// <param name="kWarenlager">The value of the @kWarenlager parameter.</param>
        /// <param name="kWarenlagerPlatz">The value of the @kWarenlagerPlatz parameter.</param>
        /// <returns>A <see cref="System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNewDruckJobReturnModel>" />.</returns>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNewDruckJobReturnModel> SpGetNewDruckJob(Nullable<int> kWarenlager, Nullable<int> kWarenlagerPlatz)
        {
            // The status code is received into a local that is discarded, so callers of this
            // overload cannot tell a non-zero RETURN value from success.
            int procResult;
            return SpGetNewDruckJob(kWarenlager, kWarenlagerPlatz, out procResult);
        }
        
        /// <summary>
        /// Returns a <see cref="System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNewDruckJobReturnModel>" /> 
        /// from the stored procedure [dbo].[spGetNewDruckJob].
        /// </summary>
        /// <param name="kWarenlager">The value of the @kWarenlager parameter.</param>
        /// <param name="kWarenlagerPlatz">The value of the @kWarenlagerPlatz parameter.</param>
        /// <param name="procResult">The value of the @procResult parameter.</param>
        /// <returns>A <see cref="System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNewDruckJobReturnModel>" />.</returns>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNewDruckJobReturnModel> SpGetNewDruckJob(Nullable<int> kWarenlager, Nullable<int> kWarenlagerPlatz, out int procResult)
        {
            // GetValueOrDefault yields 0 for a null argument, but the check below then replaces it
            // with DBNull. For example, kWarenlager = null becomes NULL in SQL, while kWarenlager
            // = 0 is sent as the integer 0, so the two stay distinct on the server.
            var kWarenlagerSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kWarenlager",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlager.GetValueOrDefault(),
                Precision = ((byte)(10)),
                Scale = ((byte)(0))
            };
            // This must stay after the initializer. Putting DBNull into the initializer directly
            // would not compile as a Nullable<int> expression without a cast to object.
            if ((kWarenlager.HasValue == false))
            {
                kWarenlagerSqlParameter.Value = System.DBNull.Value;
            }
    
            // Same null handling as for @kWarenlager. Each nullable argument is checked on its
            // own, so one can be NULL while the other carries a value.
            var kWarenlagerPlatzSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kWarenlagerPlatz",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlagerPlatz.GetValueOrDefault(),
                Precision = ((byte)(10)),
                Scale = ((byte)(0))
            };
            if ((kWarenlagerPlatz.HasValue == false))
            {
                kWarenlagerPlatzSqlParameter.Value = System.DBNull.Value;
            }
    
            // Receives the RETURN status of spGetNewDruckJob and is read only after the rows have
            // been enumerated.
            var procResultSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // The EXEC text passes @kWarenlager and @kWarenlagerPlatz by position, not as named
            // arguments. Their order in the string must therefore match the order in which the
            // procedure declares its parameters, whatever order the SqlParameter objects are
            // listed in.
            var resultValue = Database.SqlQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNewDruckJobReturnModel>("EXEC @procResult = [dbo].[spGetNewDruckJob] @kWarenlager, @kWarenlagerPlatz", kWarenlagerSqlParameter, kWarenlagerPlatzSqlParameter, procResultSqlParameter).ToList();
            
            // Valid only because ToList above has already drained the reader; read before that,
            // the value would still be unset.
            procResult = (int) procResultSqlParameter.Value;
            
            return resultValue;
        }
        
        /// <summary>
        /// Returns a <see cref="System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNextBestellNrReturnModel>" /> 
        /// from the stored procedure [dbo].[spGetNextBestellNr].
        /// </summary>
        /// <returns>A <see cref="System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNextBestellNrReturnModel>" />.</returns>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNextBestellNrReturnModel> SpGetNextBestellNr()
        {
            // Convenience overload with no inputs; it keeps the row list and drops the status.
            int procResult;
            return SpGetNextBestellNr(out procResult);
        }
        
        /// <summary>
        /// Returns a <see cref="System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNextBestellNrReturnModel>" /> 
        /// from the stored procedure [dbo].[spGetNextBestellNr].
        /// </summary>
        /// <param name="procResult">The value of the @procResult parameter.</param>
        /// <returns>A <see cref="System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNextBestellNrReturnModel>" />.</returns>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNextBestellNrReturnModel> SpGetNextBestellNr(out int procResult)
        {
            // The procedure takes no inputs, so the only parameter bound is the one capturing the
            // RETURN status.
            var procResultSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // The trailing space after the procedure name is harmless. The EXEC text binds no
            // other parameter, so none can be passed positionally here.
            var resultValue = Database.SqlQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNextBestellNrReturnModel>("EXEC @procResult = [dbo].[spGetNextBestellNr] ", procResultSqlParameter).ToList();
            
            // Read only after ToList has consumed the rows, following the same rule as the other
            // SqlQuery-based methods.
            procResult = (int) procResultSqlParameter.Value;
            
            return resultValue;
        }
        
        /// <summary>
        /// Calls the stored procedure [dbo].[spGetNextEAN].
        /// </summary>
        /// <param name="ammountOfEans">The value of the @AmmountOfEans parameter.</param>
        /// <returns>The result of the operation.</returns>
        public int SpGetNextEan(Nullable<int> ammountOfEans)
        {
            // The name @AmmountOfEans must match the procedure's declared parameter spelling
            // exactly, since it is written literally into the EXEC text below.
            var ammountOfEansSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@AmmountOfEans",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = ammountOfEans.GetValueOrDefault(),
                Precision = ((byte)(10)),
                Scale = ((byte)(0))
            };
            // A null count is sent as SQL NULL rather than as 0, so the procedure, not this
            // method, decides what a missing amount means.
            if ((ammountOfEans.HasValue == false))
            {
                ammountOfEansSqlParameter.Value = System.DBNull.Value;
            }
    
            // The RETURN status is the only result this method hands back to its caller.
            var procResultSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            
            // ExecuteSqlCommand returns an affected-row count, which is ignored here. Any rows the
            // procedure selects are also discarded, so only the RETURN status reaches the caller.
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spGetNextEAN] @AmmountOfEans", ammountOfEansSqlParameter, procResultSqlParameter);
            
            // The procedure's RETURN value is passed straight through as the method result, so its
            // meaning is set by the procedure itself.
            return (int) procResultSqlParameter.Value;
        }
        
        /// <summary>
        /// Returns a <see cref="System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNextKundenNrReturnModel>" /> 
        /// from the stored procedure [dbo].[spGetNextKundenNr].
        /// </summary>
        /// <returns>A <see cref="System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNextKundenNrReturnModel>" />.</returns>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNextKundenNrReturnModel> SpGetNextKundenNr()
        {
            // Drops the status and returns only the rows of spGetNextKundenNr.
            int procResult;
            return SpGetNextKundenNr(out procResult);
        }
        
        /// <summary>
        /// Returns a <see cref="System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNextKundenNrReturnModel>" /> 
        /// from the stored procedure [dbo].[spGetNextKundenNr].
        /// </summary>
        /// <param name="procResult">The value of the @procResult parameter.</param>
        /// <returns>A <see cref="System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNextKundenNrReturnModel>" />.</returns>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNextKundenNrReturnModel> SpGetNextKundenNr(out int procResult)
        {
            // Receives the RETURN status, as in the other parameterless procedure
            // SpGetNextBestellNr.
            var procResultSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // Materialized with ToList before procResult is touched, for the same reason as in the
            // other SqlQuery-based methods.
            var resultValue = Database.SqlQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNextKundenNrReturnModel>("EXEC @procResult = [dbo].[spGetNextKundenNr] ", procResultSqlParameter).ToList();
            
            procResult = (int) procResultSqlParameter.Value;
            
            return resultValue;
        }
        
        /// <summary>
        /// Calls the stored procedure [dbo].[spGetNextNummer].
        /// </summary>
        /// <param name="cName">The value of the @cName parameter.</param>
        /// <param name="kFirma">The value of the @kFirma parameter.</param>
        /// <param name="nNoUpdate">The value of the @nNoUpdate parameter.</param>
        /// <param name="cNeueNummer">The value of the @cNeueNummer parameter.</param>
        /// <param name="nNoSelect">The value of the @nNoSelect parameter.</param>
        /// <returns>An object containing the value returned by the method and any out parameters.</returns>
        public Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNextNummerReturnModel SpGetNextNummer(string cName, Nullable<long> kFirma, Nullable<byte> nNoUpdate, out string cNeueNummer, Nullable<byte> nNoSelect)
        {
            // For variable-length types, Size caps how much data SqlClient transmits. A cName
            // longer than 100 characters is cut to its first 100 before it reaches the server.
            var cNameSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cName",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cName,
                Size = 100
            };
            // A null cName is sent as SQL NULL, so the procedure sees no name at all rather than
            // an empty string.
            if ((cNameSqlParameter.Value == null))
            {
                cNameSqlParameter.Value = System.DBNull.Value;
            }
    
            // BigInt matches long; Precision 19 is the number of decimal digits a 64-bit signed
            // integer can hold.
            var kFirmaSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kFirma",
                SqlDbType = System.Data.SqlDbType.BigInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = kFirma.GetValueOrDefault(),
                Precision = ((byte)(19)),
                Scale = ((byte)(0))
            };
            if ((kFirma.HasValue == false))
            {
                kFirmaSqlParameter.Value = System.DBNull.Value;
            }
    
            // TinyInt maps to byte, so any value 0 to 255 fits; a null argument becomes SQL NULL
            // instead of 0.
            var nNoUpdateSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@nNoUpdate",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = nNoUpdate.GetValueOrDefault(),
                Precision = ((byte)(3)),
                Scale = ((byte)(0))
            };
            if ((nNoUpdate.HasValue == false))
            {
                nNoUpdateSqlParameter.Value = System.DBNull.Value;
            }
    
            // An output parameter of a variable-length type needs an explicit Size, or SqlClient
            // throws when the command runs. With Size 30, at most 30 characters of the generated
            // number come back.
            var cNeueNummerSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cNeueNummer",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Output,
                Size = 30
            };
    
            // nNoSelect is added after the output parameter. With CommandType.StoredProcedure,
            // SqlClient binds parameters by name, so the order in the collection does not have to
            // follow the procedure's declaration.
            var nNoSelectSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@nNoSelect",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = nNoSelect.GetValueOrDefault(),
                Precision = ((byte)(3)),
                Scale = ((byte)(0))
            };
            if ((nNoSelect.HasValue == false))
            {
                nNoSelectSqlParameter.Value = System.DBNull.Value;
            }
    
            // Created before the try block so the two result-set lists can be assigned into it as
            // they are read.
            var result = new Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNextNummerReturnModel();

            // The command is built from the context's own connection, so it shares that
            // connection's open state and any transaction already begun through the context.
            var command = Database.Connection.CreateCommand();
            // StoredProcedure means the parameters are bound by name rather than by position in an
            // EXEC string. For the same reason, no RETURN status parameter is captured in this
            // method.
            command.CommandType = System.Data.CommandType.StoredProcedure;
            command.CommandText = "[dbo].[spGetNextNummer]";
            // SqlClient refuses to run a command on a connection that has a pending local
            // transaction unless the command is given that transaction. Without this line, a call
            // made inside Database.BeginTransaction would fail; outside one, the null-conditional
            // yields null.
            command.Transaction = Database.CurrentTransaction?.UnderlyingTransaction;

            // All five parameters are added to a fresh command here. A SqlParameter can belong to
            // only one parameter collection at a time, which is why these objects are not also
            // handed to Database.SqlQuery.
            command.Parameters.Add(cNameSqlParameter);
            command.Parameters.Add(kFirmaSqlParameter);
            command.Parameters.Add(nNoUpdateSqlParameter);
            command.Parameters.Add(cNeueNummerSqlParameter);
            command.Parameters.Add(nNoSelectSqlParameter);

            // True only when this method opened the connection itself, so the finally block closes
            // only a connection it opened. A connection the caller opened beforehand stays open.
            var wasClosed = false;
            try
            {
                // Entity Framework normally opens and closes the connection per operation. A raw
                // command gets no such handling, so the connection must be opened here when it is
                // not already open.
                if (Database.Connection.State != System.Data.ConnectionState.Open)
                {
                    Database.Connection.Open();
                    wasClosed = true;
                }

                // The reader holds the result sets in the order the procedure emits them; they
                // have to be consumed one after another.
                var reader = command.ExecuteReader();

                // Translate lives on the ObjectContext, which the DbContext exposes only through
                // the IObjectContextAdapter interface.
                var objectContext = ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext;
                
                // Translate maps the current result set's columns onto ResultSetModel1. ToList
                // drains that set fully, which is needed before NextResult can advance.
                result.ResultSet1 = objectContext.Translate<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNextNummerReturnModel.ResultSetModel1>(reader).ToList();
                
                // Advances to the second result set. The boolean it returns, which says whether
                // another set exists, is not checked.
                reader.NextResult();
                
                // The second result set is materialized into ResultSetModel2 in the same way as
                // the first.
                result.ResultSet2 = objectContext.Translate<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNextNummerReturnModel.ResultSetModel2>(reader).ToList();

                // SqlClient fills output parameters only once the reader is closed. Reading
                // @cNeueNummer before this line would find no value yet.
                reader.Close();

                // A NULL output comes back as DBNull, which cannot be cast to string. The helper
                // check sends that case to default(string) instead.
                if ((IsSqlParameterNull(cNeueNummerSqlParameter) == true))
                {
                    // default(string) is null, so a caller receives null when the procedure
                    // produced no number.
                    cNeueNummer = default(string);
                }
                else
                {
                    // Reached only for a non-null output, where the value can be cast directly to
                    // string.
                    cNeueNummer = ((string) (cNeueNummerSqlParameter.Value));
                }
            }
            finally
            {
                // Runs even when the reader or Translate throws, so a connection opened by this
                // method is closed again on failure.
                if (wasClosed)
                {
                    Database.Connection.Close();
                }
            }
            // The return model carries only the two result sets; the generated number reaches the
            // caller solely through the out parameter.
            return result;
        }
        
        /// <summary>
        /// Returns a <see cref="System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetSubCategoriesReturnModel>" /> 
        /// from the stored procedure [dbo].[spGetSubCategories].
        /// </summary>
        /// <param name="kRoot">The value of the @kRoot parameter.</param>
        /// <returns>A <see cref="System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetSubCategoriesReturnModel>" />.</returns>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetSubCategoriesReturnModel> SpGetSubCategories(Nullable<int> kRoot)
        {
            // Drops the status and returns only the rows for the given root key.
            int procResult;
            return SpGetSubCategories(kRoot, out procResult);
        }
        
        /// <summary>
        /// Returns a <see cref="System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetSubCategoriesReturnModel>" /> 
        /// from the stored procedure [dbo].[spGetSubCategories].
        /// </summary>
        /// <param name="kRoot">The value of the @kRoot parameter.</param>
        /// <param name="procResult">The value of the @procResult parameter.</param>
        /// <returns>A <see cref="System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetSubCategoriesReturnModel>" />.</returns>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetSubCategoriesReturnModel> SpGetSubCategories(Nullable<int> kRoot, out int procResult)
        {
            // A null kRoot becomes SQL NULL rather than 0, so the procedure can tell no root apart
            // from key 0.
            var kRootSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kRoot",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kRoot.GetValueOrDefault(),
                Precision = ((byte)(10)),
                Scale = ((byte)(0))
            };
            // Same null-to-DBNull swap as every other nullable input in this file.
            if ((kRoot.HasValue == false))
            {
                kRootSqlParameter.Value = System.DBNull.Value;
            }
    
            // Receives the RETURN status of spGetSubCategories.
            var procResultSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // One positional argument plus the status capture; ToList runs the procedure and reads
            // all rows before the status is read.
            var resultValue = Database.SqlQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetSubCategoriesReturnModel>("EXEC @procResult = [dbo].[spGetSubCategories] @kRoot", kRootSqlParameter, procResultSqlParameter).ToList();
            
            // Valid only after the rows have been consumed by ToList.
            procResult = (int) procResultSqlParameter.Value;
            
            return resultValue;
        }
        
        /// <summary>
        /// Calls the stored procedure [dbo].[spGutschriftEckdatenBerechnen].
        /// </summary>
        /// <param name="gutschriften">The value of the @Gutschriften parameter.</param>
        /// <returns>The result of the operation.</returns>
        public int SpGutschriftEckdatenBerechnen(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType gutschriften)
        {
            // Table-valued input; the object passed must fit the table type named by TypeName.
            var gutschriftenSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Gutschriften",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = gutschriften,
                TypeName = "dbo.TYPE_spGutschriftEckdatenBerechnen"
            };
            // A null table becomes DBNull rather than being left out, so the EXEC text still finds
            // @Gutschriften.
            if ((gutschriftenSqlParameter.Value == null))
            {
                gutschriftenSqlParameter.Value = System.DBNull.Value;
            }
    
            // The RETURN status is what this method returns.
            var procResultSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            
            // Row output and affected-row count are both ignored; only the RETURN status is kept.
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spGutschriftEckdatenBerechnen] @Gutschriften", gutschriftenSqlParameter, procResultSqlParameter);
            
            // The RETURN status goes straight to the caller.
            return (int) procResultSqlParameter.Value;
        }
        
        /// <summary>
        /// Calls the stored procedure [dbo].[spGutschriftenStornieren].
        /// </summary>
        /// <param name="gutschriften">The value of the @Gutschriften parameter.</param>
        /// <param name="kGutschriftStornogrund">The value of the @kGutschriftStornogrund parameter.</param>
        /// <param name="cKommentar">The value of the @cKommentar parameter.</param>
        /// <param name="kBenutzer">The value of the @kBenutzer parameter.</param>
        /// <param name="dStorniert">The value of the @dStorniert parameter.</param>
        /// <param name="xResult">The value of the @xResult parameter.</param>
        /// <returns>The result of the operation.</returns>
        public int SpGutschriftenStornieren(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType gutschriften, Nullable<int> kGutschriftStornogrund, string cKommentar, Nullable<int> kBenutzer, Nullable<System.DateTime> dStorniert, out string xResult)
        {
            // First of five inputs; the EXEC text below passes them by position, so this one must
            // stay first there.
            var gutschriftenSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Gutschriften",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = gutschriften,
                TypeName = "dbo.TYPE_spGutschriftenStornieren"
            };
            if ((gutschriftenSqlParameter.Value == null))
            {
                gutschriftenSqlParameter.Value = System.DBNull.Value;
            }
    
            // Int reason key; null is sent as SQL NULL.
            var kGutschriftStornogrundSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kGutschriftStornogrund",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kGutschriftStornogrund.GetValueOrDefault(),
                Precision = ((byte)(10)),
                Scale = ((byte)(0))
            };
            if ((kGutschriftStornogrund.HasValue == false))
            {
                kGutschriftStornogrundSqlParameter.Value = System.DBNull.Value;
            }
    
            // Like cName above, a comment longer than 100 characters is cut to 100 before it is
            // sent.
            var cKommentarSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cKommentar",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cKommentar,
                Size = 100
            };
            if ((cKommentarSqlParameter.Value == null))
            {
                cKommentarSqlParameter.Value = System.DBNull.Value;
            }
    
            // Int user key; a null argument becomes SQL NULL.
            var kBenutzerSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer.GetValueOrDefault(),
                Precision = ((byte)(10)),
                Scale = ((byte)(0))
            };
            if ((kBenutzer.HasValue == false))
            {
                kBenutzerSqlParameter.Value = System.DBNull.Value;
            }
    
            // SqlDbType.DateTime covers a narrower range than System.DateTime, so SqlClient
            // rejects a supplied value outside that range. A null argument would give
            // DateTime.MinValue from GetValueOrDefault, but the check below replaces it with
            // DBNull before sending.
            var dStorniertSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@dStorniert",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = dStorniert.GetValueOrDefault()
            };
            if ((dStorniert.HasValue == false))
            {
                dStorniertSqlParameter.Value = System.DBNull.Value;
            }

            // Xml output parameter for the procedure to fill. Its value is copied back only
            // because the EXEC text below marks @xResult with OUTPUT.
            var xResultSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@xResult",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Output
            };

            // Status capture, filled by "EXEC @procResult = ..." independently of the OUTPUT
            // marking on @xResult.
            var procResultSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            
            // Arguments are passed by position in declaration order. Only @xResult carries the
            // OUTPUT keyword, because without it the server would treat the argument as input and
            // leave the .NET parameter unset.
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spGutschriftenStornieren] @Gutschriften, @kGutschriftStornogrund, @cKommentar, @kBenutzer, @dStorniert, @xResult OUTPUT", gutschriftenSqlParameter, kGutschriftStornogrundSqlParameter, cKommentarSqlParameter, kBenutzerSqlParameter, dStorniertSqlParameter, xResultSqlParameter, procResultSqlParameter);
            
            // Output values can be read straight after ExecuteSqlCommand, since no reader is left
            // open. A NULL result is checked for before the string cast.
            if ((IsSqlParameterNull(xResultSqlParameter) == true))
            {
                // No XML produced: the out parameter becomes null.
                xResult = default(string);
            }
            else
            {
                // A non-null XML result is handed out as a string.
                xResult = ((string) (xResultSqlParameter.Value));
            }
            // Returned after xResult is assigned, so the caller gets both the status and the XML
            // from one call.
            return (int) procResultSqlParameter.Value;
        }
        
        /// <summary>
        /// Calls the stored procedure [dbo].[spGutschriftposVonGutschriftLoeschen].
        /// </summary>
        /// <param name="xGutschrift">The value of the @xGutschrift parameter.</param>
        /// <param name="kGutschrift">The value of the @kGutschrift parameter.</param>
        /// <returns>The result of the operation.</returns>
        public int SpGutschriftposVonGutschriftLoeschen(string xGutschrift, Nullable<int> kGutschrift)
        {
            // The string is sent as the Xml type, so the server rejects text that is not
            // well-formed XML when it converts the parameter.
            var xGutschriftSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@xGutschrift",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = xGutschrift
            };
            // A null string becomes SQL NULL, not an empty XML document.
            if ((xGutschriftSqlParameter.Value == null))
            {
                xGutschriftSqlParameter.Value = System.DBNull.Value;
            }
    
            // The integer key is sent alongside the XML; each is null-checked on its own.
            var kGutschriftSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kGutschrift",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kGutschrift.GetValueOrDefault(),
                Precision = ((byte)(10)),
                Scale = ((byte)(0))
            };
            if ((kGutschrift.HasValue == false))
            {
                kGutschriftSqlParameter.Value = System.DBNull.Value;
            }
    
            // The RETURN status is the method's result.
            var procResultSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            
            // The two inputs are passed positionally in the order the procedure declares them.
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spGutschriftposVonGutschriftLoeschen] @xGutschrift, @kGutschrift", xGutschriftSqlParameter, kGutschriftSqlParameter, procResultSqlParameter);
            
            // The RETURN status goes straight to the caller.
            return (int) procResultSqlParameter.Value;
        }
        
        /// <summary>
        /// Returns a <see cref="System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpIstKategorieUnterkategorieVonKategorieReturnModel>" /> 
        /// from the stored procedure [dbo].[spIstKategorieUnterkategorieVonKategorie].
        /// </summary>
        /// <param name="potentialDescendant">The value of the @potentialDescendant parameter.</param>
        /// <param name="kKategorie">The value of the @kKategorie parameter.</param>
        /// <returns>A <see cref="System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpIstKategorieUnterkategorieVonKategorieReturnModel>" />.</returns>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpIstKategorieUnterkategorieVonKategorieReturnModel> SpIstKategorieUnterkategorieVonKategorie(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType potentialDescendant, Nullable<int> kKategorie)
        {
            // Keeps only the rows; the status from the procedure is discarded.
            int procResult;
            return SpIstKategorieUnterkategorieVonKategorie(potentialDescendant, kKategorie, out procResult);
        }
        
        /// <summary>
        /// Returns a <see cref="System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpIstKategorieUnterkategorieVonKategorieReturnModel>" /> 
        /// from the stored procedure [dbo].[spIstKategorieUnterkategorieVonKategorie].
        /// </summary>
        /// <param name="potentialDescendant">The value of the @potentialDescendant parameter.</param>
        /// <param name="kKategorie">The value of the @kKategorie parameter.</param>
        /// <param name="procResult">The value of the @procResult parameter.</param>
        /// <returns>A <see cref="System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpIstKategorieUnterkategorieVonKategorieReturnModel>" />.</returns>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpIstKategorieUnterkategorieVonKategorieReturnModel> SpIstKategorieUnterkategorieVonKategorie(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType potentialDescendant, Nullable<int> kKategorie, out int procResult)
        {
            // Table-valued input bound to the table type named by TypeName; a null value is turned
            // into DBNull below.
            var potentialDescendantSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@potentialDescendant",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = potentialDescendant,
                TypeName = "dbo.TYPE_spIstKategorieUnterkategorieVonKategorie"
            };
            if ((potentialDescendantSqlParameter.Value == null))
            {
                potentialDescendantSqlParameter.Value = System.DBNull.Value;
            }
    
            // The single category key that the table rows are checked against; null becomes SQL
            // NULL.
            var kKategorieSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kKategorie",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kKategorie.GetValueOrDefault(),
                Precision = ((byte)(10)),
                Scale = ((byte)(0))
            };
            if ((kKategorie.HasValue == false))
            {
                kKategorieSqlParameter.Value = System.DBNull.Value;
            }
    
            // Receives the RETURN status of spIstKategorieUnterkategorieVonKategorie.
            var procResultSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // The table argument comes first and the key second, matching the procedure's
            // positional order. ToList runs the call before procResult is read.
            var resultValue = Database.SqlQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpIstKategorieUnterkategorieVonKategorieReturnModel>("EXEC @procResult = [dbo].[spIstKategorieUnterkategorieVonKategorie] @potentialDescendant, @kKategorie", potentialDescendantSqlParameter, kKategorieSqlParameter, procResultSqlParameter).ToList();
            
            // Read after the rows have been enumerated, as with every SqlQuery-based method here.
            procResult = (int) procResultSqlParameter.Value;
            
            return resultValue;
        }
        
        /// <summary>
        /// Calls the stored procedure [dbo].[spKategorieDetailsArtikelAenderungen].
        /// </summary>
        /// <param name="kRoot">The value of the @kRoot parameter.</param>
        /// <param name="nVersandklasse">The value of the @nVersandklasse parameter.</param>
        /// <param name="nWarengruppe">The value of the @nWarengruppe parameter.</param>
        /// <param name="dProzent">The value of the @dProzent parameter.</param>
        /// <param name="dBetrag">The value of the @dBetrag parameter.</param>
        /// <param name="nRekursivVersandklasseWarengruppe">The value of the @nRekursivVersandklasseWarengruppe parameter.</param>
        /// <param name="nRekursivBruttoPreise">The value of the @nRekursivBruttoPreise parameter.</param>
        /// <param name="kSteuerzone">The value of the @kSteuerzone parameter.</param>
        /// <returns>The result of the operation.</returns>
        public int SpKategorieDetailsArtikelAenderungen(Nullable<int> kRoot, Nullable<int> nVersandklasse, Nullable<int> nWarengruppe, Nullable<decimal> dProzent, Nullable<decimal> dBetrag, Nullable<byte> nRekursivVersandklasseWarengruppe, Nullable<byte> nRekursivBruttoPreise, Nullable<int> kSteuerzone)
        {
            // First of eight positional inputs. Each null argument becomes SQL NULL, so the
            // procedure can tell a missing setting from 0.
            var kRootSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kRoot",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kRoot.GetValueOrDefault(),
                Precision = ((byte)(10)),
                Scale = ((byte)(0))
            };
            if ((kRoot.HasValue == false))
            {
                kRootSqlParameter.Value = System.DBNull.Value;
            }
    
            // Int input for @nVersandklasse; null is sent as SQL NULL rather than 0.
            var nVersandklasseSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@nVersandklasse",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nVersandklasse.GetValueOrDefault(),
                Precision = ((byte)(10)),
                Scale = ((byte)(0))
            };
            if ((nVersandklasse.HasValue == false))
            {
                nVersandklasseSqlParameter.Value = System.DBNull.Value;
            }
    
            // Int input for @nWarengruppe; null is sent as SQL NULL rather than 0.
            var nWarengruppeSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@nWarengruppe",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nWarengruppe.GetValueOrDefault(),
                Precision = ((byte)(10)),
                Scale = ((byte)(0))
            };
            if ((nWarengruppe.HasValue == false))
            {
                nWarengruppeSqlParameter.Value = System.DBNull.Value;
            }
    
            // Precision 25 with Scale 13 leaves 12 digits before the decimal point and 13 after
            // it. A value with 14 fractional digits, such as 0.12345678901234, is sent with only
            // 13, so finer digits never reach the server.
            var dProzentSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@dProzent",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = dProzent.GetValueOrDefault(),
                Precision = ((byte)(25)),
                Scale = ((byte)(13))
            };
            if ((dProzent.HasValue == false))
            {
                dProzentSqlParameter.Value = System.DBNull.Value;
            }
    
            // Uses the same 25,13 shape as @dProzent. A null amount is sent as SQL NULL, which the
            // procedure can tell apart from 0.
            var dBetragSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@dBetrag",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = dBetrag.GetValueOrDefault(),
                Precision = ((byte)(25)),
                Scale = ((byte)(13))
            };
            if ((dBetrag.HasValue == false))
            {
                dBetragSqlParameter.Value = System.DBNull.Value;
            }
    
            // TinyInt flag with a range of 0 to 255; null is sent as NULL instead of 0.
            var nRekursivVersandklasseWarengruppeSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@nRekursivVersandklasseWarengruppe",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = nRekursivVersandklasseWarengruppe.GetValueOrDefault(),
                Precision = ((byte)(3)),
                Scale = ((byte)(0))
            };
            if ((nRekursivVersandklasseWarengruppe.HasValue == false))
            {
                nRekursivVersandklasseWarengruppeSqlParameter.Value = System.DBNull.Value;
            }
    
            // Second TinyInt flag, handled the same way as the one above.
            var nRekursivBruttoPreiseSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@nRekursivBruttoPreise",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = nRekursivBruttoPreise.GetValueOrDefault(),
                Precision = ((byte)(3)),
                Scale = ((byte)(0))
            };
            if ((nRekursivBruttoPreise.HasValue == false))
            {
                nRekursivBruttoPreiseSqlParameter.Value = System.DBNull.Value;
            }
    
            // Int key for @kSteuerzone, last in the positional list.
            var kSteuerzoneSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kSteuerzone",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kSteuerzone.GetValueOrDefault(),
                Precision = ((byte)(10)),
                Scale = ((byte)(0))
            };
            if ((kSteuerzone.HasValue == false))
            {
                kSteuerzoneSqlParameter.Value = System.DBNull.Value;
            }
    
            // The RETURN status is the method's only result.
            var procResultSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            
            // All eight inputs are passed by position, so their order in this string must match
            // the procedure's declaration. Moving one argument shifts every later value into the
            // wrong parameter.
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spKategorieDetailsArtikelAenderungen] @kRoot, @nVersandklasse, @nWarengruppe, @dProzent, @dBetrag, @nRekursivVersandklasseWarengruppe, @nRekursivBruttoPreise, @kSteuerzone", kRootSqlParameter, nVersandklasseSqlParameter, nWarengruppeSqlParameter, dProzentSqlParameter, dBetragSqlParameter, nRekursivVersandklasseWarengruppeSqlParameter, nRekursivBruttoPreiseSqlParameter, kSteuerzoneSqlParameter, procResultSqlParameter);
            
            // The RETURN status goes straight to the caller.
            return (int) procResultSqlParameter.Value;
        }
        
        /// <summary>
        /// Calls the stored procedure [dbo].[spKinderVonVaeternLoesen].
        /// </summary>
        /// <param name="kindArtikel">The value of the @kindArtikel parameter.</param>
        /// <returns>The result of the operation.</returns>
        public int SpKinderVonVaeternLoesen(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType kindArtikel)
        {
            // Table-valued input of child articles, bound to the table type named by TypeName.
            var kindArtikelSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kindArtikel",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = kindArtikel,
                TypeName = "dbo.TYPE_spKinderVonVaeternLoesen"
            };
            // A null table becomes DBNull so that @kindArtikel is still sent.
            if ((kindArtikelSqlParameter.Value == null))
            {
                kindArtikelSqlParameter.Value = System.DBNull.Value;
            }
    
            // The RETURN status is returned as the method result.
            var procResultSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            
            // Any rows or row count the procedure produces are ignored.
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spKinderVonVaeternLoesen] @kindArtikel", kindArtikelSqlParameter, procResultSqlParameter);
            
            // The RETURN status goes straight to the caller.
            return (int) procResultSqlParameter.Value;
        }
        
        /// <summary>
        /// Returns a <see cref="System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpLagerMigrationReturnModel>" /> 
        /// from the stored procedure [dbo].[spLagerMigration].
        /// </summary>
        /// <param name="kBenutzer">The value of the @kBenutzer parameter.</param>
        /// <returns>A <see cref="System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpLagerMigrationReturnModel>" />.</returns>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpLagerMigrationReturnModel> SpLagerMigration(Nullable<short> kBenutzer)
        {
            // Drops the status and returns only the migration rows.
            int procResult;
            return SpLagerMigration(kBenutzer, out procResult);
        }
        
        /// <summary>
        /// Returns a <see cref="System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpLagerMigrationReturnModel>" /> 
        /// from the stored procedure [dbo].[spLagerMigration].
        /// </summary>
        /// <param name="kBenutzer">The value of the @kBenutzer parameter.</param>
        /// <param name="procResult">The value of the @procResult parameter.</param>
        /// <returns>A <see cref="System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpLagerMigrationReturnModel>" />.</returns>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpLagerMigrationReturnModel> SpLagerMigration(Nullable<short> kBenutzer, out int procResult)
        {
            // SmallInt matches short, whose range of -32768 to 32767 is why Precision is 5. Unlike
            // the Int @kBenutzer of SpGutschriftenStornieren, this argument cannot carry keys
            // above that range.
            var kBenutzerSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.SmallInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer.GetValueOrDefault(),
                Precision = ((byte)(5)),
                Scale = ((byte)(0))
            };
            // A null user key becomes SQL NULL.
            if ((kBenutzer.HasValue == false))
            {
                kBenutzerSqlParameter.Value = System.DBNull.Value;
            }
    
            // Receives the RETURN status of spLagerMigration.
            var procResultSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // ToList runs the procedure and reads all rows before the status is read.
            var resultValue = Database.SqlQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpLagerMigrationReturnModel>("EXEC @procResult = [dbo].[spLagerMigration] @kBenutzer", kBenutzerSqlParameter, procResultSqlParameter).ToList();
            
            // Read only after the reader has been drained by ToList.
            procResult = (int) procResultSqlParameter.Value;
            
            return resultValue;
        }
        
        /// <summary>
        /// Calls the stored procedure [dbo].[spNextLieferdatum].
        /// </summary>
        /// <param name="typeArtikel">The value of the @typeArtikel parameter.</param>
        /// <returns>The result of the operation.</returns>
        public int SpNextLieferdatum(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType typeArtikel)
        {
            // Table-valued article input bound to the table type named by TypeName.
            var typeArtikelSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@typeArtikel",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = typeArtikel,
                TypeName = "dbo.TYPE_spNextLieferdatum"
            };
            // A null table becomes DBNull so that @typeArtikel is still sent.
            if ((typeArtikelSqlParameter.Value == null))
            {
                typeArtikelSqlParameter.Value = System.DBNull.Value;
            }
    
            // The RETURN status is what this method returns.
            var procResultSqlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            
            // Any rows the procedure selects and the affected-row count are both discarded.
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spNextLieferdatum] @typeArtikel", typeArtikelSqlParameter, procResultSqlParameter);
            
            // The procedure's RETURN status is passed back unchanged.
            return (int) procResultSqlParameter.Value;
        }
    }
}
#pragma warning restore 1591
