/*
 * Exposes SQL Server stored procedures from the RM, SCX and Steuern schemas as typed methods on
 * the partial JtlWawiDbContext, turning nullable CLR arguments into SqlParameter objects where a
 * missing value becomes DBNull. Procedures whose only result is their integer return code run
 * through Database.ExecuteSqlCommand with an EXEC @procResult = statement. Procedures that yield
 * result sets run through a raw command and data reader on the context's connection, and each set
 * is materialized with ObjectContext.Translate into a list on a return model. Output parameters
 * are read only after execution completes, with IsSqlParameterNull deciding when a value maps to
 * null.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using Entities;
    using SharedJtlWawiDb1_0.Ef;
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Common.CommandTrees;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Utilities;
    using System.Data.SqlClient;
    using System.Linq;

    public partial class JtlWawiDbContext
    {

        /// <summary>
        /// Runs [RM].[spGutschriftErstellen], collects its four result sets into a
        /// RM_SpGutschriftErstellenReturnModel, and hands back the procedure's kGutschrift output
        /// through the out parameter. Unlike the ExecuteSqlCommand wrappers further down, it does
        /// not capture the procedure's integer return code. The method is virtual, so a derived
        /// context can replace it.
        /// </summary>
        public virtual RM_SpGutschriftErstellenReturnModel RM_SpGutschriftErstellen(Nullable<int> kBestellung, Nullable<int> kRechnung, Nullable<int> kBenutzer, Nullable<int> kFirma, string cStatusText, out Nullable<int> kGutschrift)
        {
            // Every nullable key here follows one pattern: a present value is sent as a SQL int,
            // and a missing value is sent as DBNull so the procedure receives NULL rather than 0.
            // For example, kBestellung = 42 arrives as 42, while kBestellung = null arrives as
            // NULL. Both branches must keep the same name and type, because only Value differs
            // between them.
            var kBestellungParameter = kBestellung.HasValue ?
                new SqlParameter
                {
                    ParameterName = "kBestellung",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = kBestellung.Value,
                    Precision = 10,
                    Scale = 0
                } :
                new SqlParameter
                {
                    ParameterName = "kBestellung",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 10,
                    Scale = 0
                };

            // Same null-to-DBNull pattern, so an absent kRechnung reaches the procedure as NULL.
            var kRechnungParameter = kRechnung.HasValue ?
                new SqlParameter
                {
                    ParameterName = "kRechnung",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = kRechnung.Value,
                    Precision = 10,
                    Scale = 0
                } :
                new SqlParameter
                {
                    ParameterName = "kRechnung",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 10,
                    Scale = 0
                };

            // kBenutzer follows the same pattern; 0 and null stay distinct on the server side.
            var kBenutzerParameter = kBenutzer.HasValue ?
                new SqlParameter
                {
                    ParameterName = "kBenutzer",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = kBenutzer.Value,
                    Precision = 10,
                    Scale = 0
                } :
                new SqlParameter
                {
                    ParameterName = "kBenutzer",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 10,
                    Scale = 0
                };

            // kFirma follows the same pattern.
            var kFirmaParameter = kFirma.HasValue ?
                new SqlParameter
                {
                    ParameterName = "kFirma",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = kFirma.Value,
                    Precision = 10,
                    Scale = 0
                } :
                new SqlParameter
                {
                    ParameterName = "kFirma",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 10,
                    Scale = 0
                };

            // A null cStatusText becomes DBNull. Size 255 limits how much text is transmitted:
            // SqlClient cuts a longer input string to its first 255 characters instead of
            // rejecting it, so a 300-character status text arrives truncated.
            var cStatusTextParameter = new SqlParameter
            {
                ParameterName = "cStatusText",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cStatusText ?? (object)System.DBNull.Value,
                Size = 255
            };
    
            // This parameter is output-only and has no Value; the procedure fills it in. Its name
            // must match the procedure's parameter name, because a stored-procedure command binds
            // parameters by name, not by position.
            var kGutschriftParameter = new SqlParameter
            {
                ParameterName = "kGutschrift",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0
            };
    
            // Created before the command runs, so that the result set lists can be assigned one at
            // a time as the reader advances.
            var procResult = new RM_SpGutschriftErstellenReturnModel();

            // A raw command on the context's own connection is used here instead of
            // ExecuteSqlCommand, because ExecuteSqlCommand returns only a row count and cannot
            // expose result sets.
            using (var command = Database.Connection.CreateCommand())
            {
                // With CommandType.StoredProcedure, the command text is only the procedure name.
                // The parameters below are passed by name, so the order of the Add calls does not
                // matter.
                command.CommandType = System.Data.CommandType.StoredProcedure;
                command.CommandText = "[RM].[spGutschriftErstellen]";
                command.Parameters.Add(kBestellungParameter);
                command.Parameters.Add(kRechnungParameter);
                command.Parameters.Add(kBenutzerParameter);
                command.Parameters.Add(kFirmaParameter);
                command.Parameters.Add(cStatusTextParameter);
                command.Parameters.Add(kGutschriftParameter);
                // Records whether this method opened the connection. A connection the caller had
                // already opened is then left open afterwards.
                var shouldClose = false;
                try
                {
                    // If the connection is already open, it is used as is and shouldClose stays
                    // false.
                    if (Database.Connection.State != System.Data.ConnectionState.Open)
                    {
                        Database.Connection.Open();
                        shouldClose = true;
                    }

                    // ExecuteReader runs the procedure, and the result sets are then consumed
                    // strictly in the order the procedure emits them.
                    var reader = command.ExecuteReader();
                    // The ObjectContext behind this DbContext provides Translate, which maps
                    // reader columns onto properties of the model types by column name.
                    var objectContext = ((IObjectContextAdapter)this).ObjectContext;
    
                    // ToList reads the whole first set before NextResult advances the reader.
                    // Translate enumerates lazily, so advancing first would leave this set unread.
                    // An empty set yields an empty list.
                    procResult.ResultSet1 = objectContext.Translate<RM_SpGutschriftErstellenReturnModel.ResultSetModel1>(reader).ToList();
    
                    // Moves to the second set. The four Translate calls assume the procedure sends
                    // its sets in exactly this order, each shaped like the matching ResultSetModel
                    // type.
                    reader.NextResult();
                    procResult.ResultSet2 = objectContext.Translate<RM_SpGutschriftErstellenReturnModel.ResultSetModel2>(reader).ToList();
    
                    // Third set, read the same way.
                    reader.NextResult();
                    procResult.ResultSet3 = objectContext.Translate<RM_SpGutschriftErstellenReturnModel.ResultSetModel3>(reader).ToList();
    
                    // Fourth and last set.
                    reader.NextResult();
                    procResult.ResultSet4 = objectContext.Translate<RM_SpGutschriftErstellenReturnModel.ResultSetModel4>(reader).ToList();
                    // The reader must be closed before kGutschrift is read, because SqlClient
                    // fills output parameter values only once the reader is closed.
                    reader.Close();
                }
                finally
                {
                    // Closes the connection only when this method opened it, including when
                    // execution or materialization throws.
                    if (shouldClose)
                        Database.Connection.Close();
                }
            }

            // Runs after the using block, when the reader is closed. A NULL output becomes a null
            // kGutschrift; otherwise the boxed value is unboxed as int.
            if (IsSqlParameterNull(kGutschriftParameter))
                kGutschrift = null;
            else
                kGutschrift = (int) kGutschriftParameter.Value;

            // The returned model holds four lists, and any of them may be empty.
            return procResult;
        }

        /// <summary>
        /// Runs [RM].[spRetourePositionZusammenfassen] with five scalar inputs and returns the
        /// procedure's integer return code; no result set is read.
        /// </summary>
        public int RM_SpRetourePositionZusammenfassen(Nullable<int> kBenutzer, Nullable<int> kWarenlager, Nullable<int> kRmRetourePositionZiel, Nullable<int> kRmRetourePositionQuelle, Nullable<decimal> fAnzahl)
        {
            // The four int keys use the same null-to-DBNull pattern as the method above.
            var kBenutzerParameter = kBenutzer.HasValue ?
                new SqlParameter
                {
                    ParameterName = "kBenutzer",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = kBenutzer.Value,
                    Precision = 10,
                    Scale = 0
                } :
                new SqlParameter
                {
                    ParameterName = "kBenutzer",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 10,
                    Scale = 0
                };

            var kWarenlagerParameter = kWarenlager.HasValue ?
                new SqlParameter
                {
                    ParameterName = "kWarenlager",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = kWarenlager.Value,
                    Precision = 10,
                    Scale = 0
                } :
                new SqlParameter
                {
                    ParameterName = "kWarenlager",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 10,
                    Scale = 0
                };

            var kRmRetourePositionZielParameter = kRmRetourePositionZiel.HasValue ?
                new SqlParameter
                {
                    ParameterName = "kRmRetourePositionZiel",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = kRmRetourePositionZiel.Value,
                    Precision = 10,
                    Scale = 0
                } :
                new SqlParameter
                {
                    ParameterName = "kRmRetourePositionZiel",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 10,
                    Scale = 0
                };

            var kRmRetourePositionQuelleParameter = kRmRetourePositionQuelle.HasValue ?
                new SqlParameter
                {
                    ParameterName = "kRmRetourePositionQuelle",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = kRmRetourePositionQuelle.Value,
                    Precision = 10,
                    Scale = 0
                } :
                new SqlParameter
                {
                    ParameterName = "kRmRetourePositionQuelle",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 10,
                    Scale = 0
                };

            // fAnzahl is sent as decimal(25,13), which allows up to 13 digits after the point and
            // 12 before it. So 2.5 is sent as 2.5000000000000, and a quantity of 10^12 or more
            // does not fit.
            var fAnzahlParameter = fAnzahl.HasValue ?
                new SqlParameter
                {
                    ParameterName = "fAnzahl",
                    SqlDbType = System.Data.SqlDbType.Decimal,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = fAnzahl.Value,
                    Precision = 25,
                    Scale = 13
                } :
                new SqlParameter
                {
                    ParameterName = "fAnzahl",
                    SqlDbType = System.Data.SqlDbType.Decimal,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 25,
                    Scale = 13
                };

            // procResult receives the procedure's RETURN value through the EXEC @procResult =
            // assignment in the command text. It is declared Output so that the value flows back,
            // and it needs no OUTPUT keyword in the text.
            var procResultParameter = new SqlParameter
            {
                ParameterName = "procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // The EXEC passes arguments positionally, so the order of the @names in the text must
            // follow the procedure's parameter list. The SqlParameter objects are matched to those
            // @names by name, so their order in the argument list does not matter. EF6 runs
            // ExecuteSqlCommand inside a transaction when none is active.
            Database.ExecuteSqlCommand("EXEC @procResult = [RM].[spRetourePositionZusammenfassen] @kBenutzer, @kWarenlager, @kRmRetourePositionZiel, @kRmRetourePositionQuelle, @fAnzahl", kBenutzerParameter, kWarenlagerParameter, kRmRetourePositionZielParameter, kRmRetourePositionQuelleParameter, fAnzahlParameter, procResultParameter);
            // Unboxes the return code. A procedure that ends without an explicit RETURN yields 0.
            return (int) procResultParameter.Value;
        }

        /// <summary>
        /// Runs [SCX].[spKorrekturBestandsaktualisierung] without arguments and returns its return
        /// code.
        /// </summary>
        public int SCX_SpKorrekturBestandsaktualisierung()
        {
            // The return-code holder is the only parameter this call needs.
            var procResultParameter = new SqlParameter
            {
                ParameterName = "procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // The trailing space after the procedure name has no effect on the call.
            Database.ExecuteSqlCommand("EXEC @procResult = [SCX].[spKorrekturBestandsaktualisierung] ", procResultParameter);
            return (int) procResultParameter.Value;
        }

        /// <summary>
        /// Runs [SCX].[spKorrekturPreisAktualisierungsUnterstuetzung] without arguments and returns
        /// its return code, the same way as the method above.
        /// </summary>
        public int SCX_SpKorrekturPreisAktualisierungsUnterstuetzung()
        {
            var procResultParameter = new SqlParameter
            {
                ParameterName = "procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // The procedure takes no inputs, so the EXEC text names only the return-code
            // assignment.
            Database.ExecuteSqlCommand("EXEC @procResult = [SCX].[spKorrekturPreisAktualisierungsUnterstuetzung] ", procResultParameter);
            return (int) procResultParameter.Value;
        }

        /// <summary>
        /// Runs [SCX].[spLoescheKaputteExterneRechnung] for one kRechnung and kBenutzer plus a log
        /// message, and returns the procedure's return code.
        /// </summary>
        public int SCX_SpLoescheKaputteExterneRechnung(Nullable<int> kRechnung, Nullable<int> kBenutzer, string logMessage)
        {
            var kRechnungParameter = kRechnung.HasValue ?
                new SqlParameter
                {
                    ParameterName = "kRechnung",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = kRechnung.Value,
                    Precision = 10,
                    Scale = 0
                } :
                new SqlParameter
                {
                    ParameterName = "kRechnung",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 10,
                    Scale = 0
                };

            var kBenutzerParameter = kBenutzer.HasValue ?
                new SqlParameter
                {
                    ParameterName = "kBenutzer",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = kBenutzer.Value,
                    Precision = 10,
                    Scale = 0
                } :
                new SqlParameter
                {
                    ParameterName = "kBenutzer",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 10,
                    Scale = 0
                };

            // The SQL name is LogMessage with a capital L, while the C# argument is logMessage.
            // The EXEC text uses @LogMessage, so the two must stay in step. Size 4000 is the
            // largest fixed nvarchar length, and a longer message is truncated to 4000 characters.
            var logMessageParameter = new SqlParameter
            {
                ParameterName = "LogMessage",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = logMessage ?? (object)System.DBNull.Value,
                Size = 4000
            };

            var procResultParameter = new SqlParameter
            {
                ParameterName = "procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // The three inputs appear in the EXEC text in the procedure's parameter order:
            // kRechnung, kBenutzer, LogMessage.
            Database.ExecuteSqlCommand("EXEC @procResult = [SCX].[spLoescheKaputteExterneRechnung] @kRechnung, @kBenutzer, @LogMessage", kRechnungParameter, kBenutzerParameter, logMessageParameter, procResultParameter);
            return (int) procResultParameter.Value;
        }

        /// <summary>
        /// Runs [SCX].[spLoescheKaputteExterneRechnungskorrektur] for one kGutschrift and kBenutzer
        /// and returns the procedure's return code.
        /// </summary>
        public int SCX_SpLoescheKaputteExterneRechnungskorrektur(Nullable<int> kGutschrift, Nullable<int> kBenutzer)
        {
            // Here kGutschrift is an input, not an output as in RM_SpGutschriftErstellen; a null
            // key is sent as DBNull.
            var kGutschriftParameter = kGutschrift.HasValue ?
                new SqlParameter
                {
                    ParameterName = "kGutschrift",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = kGutschrift.Value,
                    Precision = 10,
                    Scale = 0
                } :
                new SqlParameter
                {
                    ParameterName = "kGutschrift",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 10,
                    Scale = 0
                };

            var kBenutzerParameter = kBenutzer.HasValue ?
                new SqlParameter
                {
                    ParameterName = "kBenutzer",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = kBenutzer.Value,
                    Precision = 10,
                    Scale = 0
                } :
                new SqlParameter
                {
                    ParameterName = "kBenutzer",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 10,
                    Scale = 0
                };

            var procResultParameter = new SqlParameter
            {
                ParameterName = "procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // Positional order in the text is kGutschrift, then kBenutzer.
            Database.ExecuteSqlCommand("EXEC @procResult = [SCX].[spLoescheKaputteExterneRechnungskorrektur] @kGutschrift, @kBenutzer", kGutschriftParameter, kBenutzerParameter, procResultParameter);
            return (int) procResultParameter.Value;
        }

        /// <summary>
        /// Passes a table of rows as one structured parameter plus a bit flag, and returns the
        /// procedure's return code.
        /// </summary>
        public int SCX_SpRemoveItemFromExternalOffer(IUserDefinedTableType offers, Nullable<bool> nRemoveItemData)
        {
            // Structured marks a table-valued parameter. TypeName must name the matching
            // user-defined table type on the server, here SCX.TYPE_OfferId, or the call fails. A
            // null offers argument is sent as DBNull.
            var offersParameter = new SqlParameter
            {
                ParameterName = "Offers",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = offers ?? (object)System.DBNull.Value,
                TypeName = "SCX.TYPE_OfferId"
            };

            // The nullable bool is boxed when set and replaced by DBNull when null, so true, false
            // and NULL each reach the procedure distinctly.
            var nRemoveItemDataParameter = new SqlParameter
            {
                ParameterName = "nRemoveItemData",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = nRemoveItemData ?? (object)System.DBNull.Value
            };

            var procResultParameter = new SqlParameter
            {
                ParameterName = "procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            Database.ExecuteSqlCommand("EXEC @procResult = [SCX].[spRemoveItemFromExternalOffer] @Offers, @nRemoveItemData", offersParameter, nRemoveItemDataParameter, procResultParameter);
            return (int) procResultParameter.Value;
        }

        /// <summary>
        /// Runs [SCX].[spSetzeArtikelShop] with three flags, two tinyint codes and a table of rows,
        /// and returns the procedure's return code.
        /// </summary>
        public int SCX_SpSetzeArtikelShop(Nullable<bool> setzeInBearbeitung, Nullable<bool> setzeInBearbeitungZurueck, Nullable<bool> setzeAktionUndBearbeitungZurueck, Nullable<byte> aktion, Nullable<byte> missingAktion, IUserDefinedTableType artikelShop)
        {
            // Bit parameters carry no Precision or Scale. A null flag reaches the procedure as
            // NULL, which is distinct from false.
            var setzeInBearbeitungParameter = setzeInBearbeitung.HasValue ?
                new SqlParameter
                {
                    ParameterName = "SetzeInBearbeitung",
                    SqlDbType = System.Data.SqlDbType.Bit,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = setzeInBearbeitung.Value
                } :
                new SqlParameter
                {
                    ParameterName = "SetzeInBearbeitung",
                    SqlDbType = System.Data.SqlDbType.Bit,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value
                };

            var setzeInBearbeitungZurueckParameter = setzeInBearbeitungZurueck.HasValue ?
                new SqlParameter
                {
                    ParameterName = "SetzeInBearbeitungZurueck",
                    SqlDbType = System.Data.SqlDbType.Bit,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = setzeInBearbeitungZurueck.Value
                } :
                new SqlParameter
                {
                    ParameterName = "SetzeInBearbeitungZurueck",
                    SqlDbType = System.Data.SqlDbType.Bit,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value
                };

            var setzeAktionUndBearbeitungZurueckParameter = setzeAktionUndBearbeitungZurueck.HasValue ?
                new SqlParameter
                {
                    ParameterName = "SetzeAktionUndBearbeitungZurueck",
                    SqlDbType = System.Data.SqlDbType.Bit,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = setzeAktionUndBearbeitungZurueck.Value
                } :
                new SqlParameter
                {
                    ParameterName = "SetzeAktionUndBearbeitungZurueck",
                    SqlDbType = System.Data.SqlDbType.Bit,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value
                };

            // Aktion and MissingAktion are TinyInt, which matches byte's range of 0 to 255, so any
            // byte value fits without conversion.
            var aktionParameter = aktion.HasValue ?
                new SqlParameter
                {
                    ParameterName = "Aktion",
                    SqlDbType = System.Data.SqlDbType.TinyInt,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = aktion.Value,
                    Precision = 3,
                    Scale = 0
                } :
                new SqlParameter
                {
                    ParameterName = "Aktion",
                    SqlDbType = System.Data.SqlDbType.TinyInt,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 3,
                    Scale = 0
                };

            var missingAktionParameter = missingAktion.HasValue ?
                new SqlParameter
                {
                    ParameterName = "MissingAktion",
                    SqlDbType = System.Data.SqlDbType.TinyInt,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = missingAktion.Value,
                    Precision = 3,
                    Scale = 0
                } :
                new SqlParameter
                {
                    ParameterName = "MissingAktion",
                    SqlDbType = System.Data.SqlDbType.TinyInt,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 3,
                    Scale = 0
                };

            // The rows go as a table-valued parameter of type SCX.TYPE_spSetzeArtikelShop; a null
            // artikelShop becomes DBNull.
            var artikelShopParameter = new SqlParameter
            {
                ParameterName = "ArtikelShop",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = artikelShop ?? (object)System.DBNull.Value,
                TypeName = "SCX.TYPE_spSetzeArtikelShop"
            };

            var procResultParameter = new SqlParameter
            {
                ParameterName = "procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // The six inputs are listed in the text in the procedure's parameter order, with the
            // table last.
            Database.ExecuteSqlCommand("EXEC @procResult = [SCX].[spSetzeArtikelShop] @SetzeInBearbeitung, @SetzeInBearbeitungZurueck, @SetzeAktionUndBearbeitungZurueck, @Aktion, @MissingAktion, @ArtikelShop", setzeInBearbeitungParameter, setzeInBearbeitungZurueckParameter, setzeAktionUndBearbeitungZurueckParameter, aktionParameter, missingAktionParameter, artikelShopParameter, procResultParameter);
            return (int) procResultParameter.Value;
        }

        /// <summary>
        /// Sends a table of IDs as GutschriftIds to [SCX].[spUploadWawiGutschrift] and returns the
        /// return code.
        /// </summary>
        public int SCX_SpUploadWawiGutschrift(IUserDefinedTableType gutschriftIds)
        {
            // The table type lives in the Rechnung schema while the procedure is in SCX. TypeName
            // must keep this schema-qualified server name.
            var gutschriftIdsParameter = new SqlParameter
            {
                ParameterName = "GutschriftIds",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = gutschriftIds ?? (object)System.DBNull.Value,
                TypeName = "Rechnung.TYPE_spUploadWawiGutschrift"
            };

            var procResultParameter = new SqlParameter
            {
                ParameterName = "procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            Database.ExecuteSqlCommand("EXEC @procResult = [SCX].[spUploadWawiGutschrift] @GutschriftIds", gutschriftIdsParameter, procResultParameter);
            return (int) procResultParameter.Value;
        }

        /// <summary>
        /// Sends a table of IDs as RechnungIds to [SCX].[spUploadWawiRechnung] and returns the
        /// return code.
        /// </summary>
        public int SCX_SpUploadWawiRechnung(IUserDefinedTableType rechnungIds)
        {
            // As with the Gutschrift upload, the table type comes from the Rechnung schema.
            var rechnungIdsParameter = new SqlParameter
            {
                ParameterName = "RechnungIds",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = rechnungIds ?? (object)System.DBNull.Value,
                TypeName = "Rechnung.TYPE_spUploadWawiRechnung"
            };

            var procResultParameter = new SqlParameter
            {
                ParameterName = "procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            Database.ExecuteSqlCommand("EXEC @procResult = [SCX].[spUploadWawiRechnung] @RechnungIds", rechnungIdsParameter, procResultParameter);
            return (int) procResultParameter.Value;
        }

        /// <summary>
        /// Passes a table of AuftragIds to [Steuern].[spAuftragSteuerschluesselAktualisieren] and
        /// returns the procedure's return code.
        /// </summary>
        public int Steuern_SpAuftragSteuerschluesselAktualisieren(IUserDefinedTableType auftragIds)
        {
            // dbo.TYPE_Int is the table type the server expects for this list; rows in rechnungIds
            // must match its single-table shape.
            var auftragIdsParameter = new SqlParameter
            {
                ParameterName = "AuftragIds",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = auftragIds ?? (object)System.DBNull.Value,
                TypeName = "dbo.TYPE_Int"
            };

            var procResultParameter = new SqlParameter
            {
                ParameterName = "procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            Database.ExecuteSqlCommand("EXEC @procResult = [Steuern].[spAuftragSteuerschluesselAktualisieren] @AuftragIds", auftragIdsParameter, procResultParameter);
            return (int) procResultParameter.Value;
        }

        /// <summary>
        /// Runs [Steuern].[spRechnungAnlegen] with a key, two tables, the ustId string, a user key
        /// and a korrekturoptionen int. It returns the procedure's return code and delivers two XML
        /// outputs as strings through the out parameters.
        /// </summary>
        public int Steuern_SpRechnungAnlegen(Nullable<int> auftragKey, IUserDefinedTableType rechnungen, IUserDefinedTableType rechnungLieferscheinPositionen, string ustId, Nullable<int> benutzerKey, Nullable<int> korrekturoptionen, out string rechnungMapping, out string rechnungPositionMapping)
        {
            var auftragKeyParameter = auftragKey.HasValue ?
                new SqlParameter
                {
                    ParameterName = "AuftragKey",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = auftragKey.Value,
                    Precision = 10,
                    Scale = 0
                } :
                new SqlParameter
                {
                    ParameterName = "AuftragKey",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 10,
                    Scale = 0
                };

            // Each table argument needs its own server table type, here
            // Steuern.TYPE_spRechnungAnlegen.
            var rechnungenParameter = new SqlParameter
            {
                ParameterName = "Rechnungen",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = rechnungen ?? (object)System.DBNull.Value,
                TypeName = "Steuern.TYPE_spRechnungAnlegen"
            };

            // The positions table uses a separate type,
            // Steuern.TYPE_spRechnungAnlegenLieferscheinPositionen.
            var rechnungLieferscheinPositionenParameter = new SqlParameter
            {
                ParameterName = "RechnungLieferscheinPositionen",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = rechnungLieferscheinPositionen ?? (object)System.DBNull.Value,
                TypeName = "Steuern.TYPE_spRechnungAnlegenLieferscheinPositionen"
            };

            // Size 25 caps UstId, so a longer string is truncated to 25 characters before it is
            // sent.
            var ustIdParameter = new SqlParameter
            {
                ParameterName = "UstId",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = ustId ?? (object)System.DBNull.Value,
                Size = 25
            };

            var benutzerKeyParameter = benutzerKey.HasValue ?
                new SqlParameter
                {
                    ParameterName = "BenutzerKey",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = benutzerKey.Value,
                    Precision = 10,
                    Scale = 0
                } :
                new SqlParameter
                {
                    ParameterName = "BenutzerKey",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 10,
                    Scale = 0
                };

            // Korrekturoptionen is passed through as a plain int, and null becomes NULL.
            var korrekturoptionenParameter = korrekturoptionen.HasValue ?
                new SqlParameter
                {
                    ParameterName = "Korrekturoptionen",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = korrekturoptionen.Value,
                    Precision = 10,
                    Scale = 0
                } :
                new SqlParameter
                {
                    ParameterName = "Korrekturoptionen",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 10,
                    Scale = 0
                };

            // This XML output parameter needs no Size. Whatever XML the procedure assigns comes
            // back and is cast to string below.
            var rechnungMappingParameter = new SqlParameter
            {
                ParameterName = "RechnungMapping",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Output
            };

            var rechnungPositionMappingParameter = new SqlParameter
            {
                ParameterName = "RechnungPositionMapping",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Output
            };

            var procResultParameter = new SqlParameter
            {
                ParameterName = "procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // Unlike procResult, the two mapping parameters need the OUTPUT keyword in the EXEC
            // text, because without it SQL Server would not copy their values back.
            Database.ExecuteSqlCommand("EXEC @procResult = [Steuern].[spRechnungAnlegen] @AuftragKey, @Rechnungen, @RechnungLieferscheinPositionen, @UstId, @BenutzerKey, @Korrekturoptionen, @RechnungMapping OUTPUT, @RechnungPositionMapping OUTPUT", auftragKeyParameter, rechnungenParameter, rechnungLieferscheinPositionenParameter, ustIdParameter, benutzerKeyParameter, korrekturoptionenParameter, rechnungMappingParameter, rechnungPositionMappingParameter, procResultParameter);

            // ExecuteSqlCommand has returned at this point, so the output values are available. A
            // NULL mapping becomes a null string.
            if (IsSqlParameterNull(rechnungMappingParameter))
                rechnungMapping = null;
            else
                rechnungMapping = (string) rechnungMappingParameter.Value;

            // Same mapping for the position mapping output.
            if (IsSqlParameterNull(rechnungPositionMappingParameter))
                rechnungPositionMapping = null;
            else
                rechnungPositionMapping = (string) rechnungPositionMappingParameter.Value;

            // The return code is read last; its value does not depend on whether the mappings were
            // null.
            return (int) procResultParameter.Value;
        }

        /// <summary>
        /// Runs [Steuern].[spRechnungskorrekturAnlegen] with two tables and two keys, collects its
        /// two result sets into the return model, and hands back the XML mapping output. As with
        /// RM_SpGutschriftErstellen, the procedure's return code is not captured.
        /// </summary>
        public Steuern_SpRechnungskorrekturAnlegenReturnModel Steuern_SpRechnungskorrekturAnlegen(IUserDefinedTableType rechnungskorrekturen, IUserDefinedTableType positionsmapping, Nullable<int> benutzerKey, Nullable<int> korrekturoptionen, out string rechnungskorrekturMapping)
        {
            // The corrections table is sent as Steuern.TYPE_spRechnungskorrekturAnlegen, and null
            // becomes DBNull.
            var rechnungskorrekturenParameter = new SqlParameter
            {
                ParameterName = "Rechnungskorrekturen",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = rechnungskorrekturen ?? (object)System.DBNull.Value,
                TypeName = "Steuern.TYPE_spRechnungskorrekturAnlegen"
            };

            // The position mapping table has its own server type.
            var positionsmappingParameter = new SqlParameter
            {
                ParameterName = "Positionsmapping",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = positionsmapping ?? (object)System.DBNull.Value,
                TypeName = "Steuern.TYPE_spRechnungskorrekturAnlegenPositionsmapping"
            };

            var benutzerKeyParameter = benutzerKey.HasValue ?
                new SqlParameter
                {
                    ParameterName = "BenutzerKey",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = benutzerKey.Value,
                    Precision = 10,
                    Scale = 0
                } :
                new SqlParameter
                {
                    ParameterName = "BenutzerKey",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 10,
                    Scale = 0
                };

            var korrekturoptionenParameter = korrekturoptionen.HasValue ?
                new SqlParameter
                {
                    ParameterName = "Korrekturoptionen",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = korrekturoptionen.Value,
                    Precision = 10,
                    Scale = 0
                } :
                new SqlParameter
                {
                    ParameterName = "Korrekturoptionen",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 10,
                    Scale = 0
                };

            // This is the only output parameter. Its value is available only after the reader
            // below is closed.
            var rechnungskorrekturMappingParameter = new SqlParameter
            {
                ParameterName = "RechnungskorrekturMapping",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Output
            };
    
            // Created before execution so that both result set lists can be assigned as the reader
            // advances.
            var procResult = new Steuern_SpRechnungskorrekturAnlegenReturnModel();

            // Uses the same reader path as RM_SpGutschriftErstellen: a raw stored-procedure
            // command on the context's connection, opened here only if it was closed.
            using (var command = Database.Connection.CreateCommand())
            {
                command.CommandType = System.Data.CommandType.StoredProcedure;
                command.CommandText = "[Steuern].[spRechnungskorrekturAnlegen]";
                command.Parameters.Add(rechnungskorrekturenParameter);
                command.Parameters.Add(positionsmappingParameter);
                command.Parameters.Add(benutzerKeyParameter);
                command.Parameters.Add(korrekturoptionenParameter);
                command.Parameters.Add(rechnungskorrekturMappingParameter);
                // Ensures a caller-opened connection is left open after the call.
                var shouldClose = false;
                try
                {
                    if (Database.Connection.State != System.Data.ConnectionState.Open)
                    {
                        Database.Connection.Open();
                        shouldClose = true;
                    }

                    // The result sets are consumed in the order the procedure emits them.
                    var reader = command.ExecuteReader();
                    var objectContext = ((IObjectContextAdapter)this).ObjectContext;
    
                    // ToList drains the first set before NextResult moves on; an empty set gives
                    // an empty list.
                    procResult.ResultSet1 = objectContext.Translate<Steuern_SpRechnungskorrekturAnlegenReturnModel.ResultSetModel1>(reader).ToList();
    
                    // Advances to the second and last set the model expects.
                    reader.NextResult();
                    procResult.ResultSet2 = objectContext.Translate<Steuern_SpRechnungskorrekturAnlegenReturnModel.ResultSetModel2>(reader).ToList();
                    // Close must come before rechnungskorrekturMapping is read, because SqlClient
                    // fills output values only after the reader is closed.
                    reader.Close();
                }
                finally
                {
                    // Closes the connection only if this method opened it, whether or not an
                    // exception occurred.
                    if (shouldClose)
                        Database.Connection.Close();
                }
            }

            // A NULL mapping becomes a null string; otherwise the returned XML is taken as a
            // string.
            if (IsSqlParameterNull(rechnungskorrekturMappingParameter))
                rechnungskorrekturMapping = null;
            else
                rechnungskorrekturMapping = (string) rechnungskorrekturMappingParameter.Value;

            return procResult;
        }
    }
}
