/*
 * Exposes database stored procedures as typed methods on the Entity Framework 6 context. Each
 * method turns its nullable C# arguments into SqlParameter objects and runs a single EXEC
 * statement through Database. Procedures that only act run with ExecuteSqlCommand and return the
 * procedure's integer return code. Procedures that yield rows run with SqlQuery<T>, are
 * materialised with ToList, and hand the return code back through an out parameter; a shorter
 * overload discards it. Every call captures the return code by assigning it to an @procResult
 * output parameter in the EXEC text, and any extra OUTPUT scalar is read back only after the
 * command has finished.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        #region SPs

        #region spKategorieDetailsArtikelAenderungen 

        /// <summary>
        /// Runs spKategorieDetailsArtikelAenderungen with eight optional arguments. It returns the
        /// procedure's return status, not the affected-row count that ExecuteSqlCommand itself
        /// yields. Any argument left null reaches the procedure as SQL NULL.
        /// </summary>
        public int SpKategorieDetailsArtikelAenderungen(int? kRoot, int? nVersandklasse, int? nWarengruppe, decimal? dProzent, decimal? dBetrag, byte? nRekursivVersandklasseWarengruppe, byte? nRekursivBruttoPreise, int? kSteuerzone)
        {
            // The ?? in the initializer maps a null argument to DBNull.Value. ADO.NET does not
            // send a parameter whose Value is a plain C# null as SQL NULL, so this conversion is
            // what lets the procedure receive NULL. Precision 10 and scale 0 describe the SQL int
            // being declared.
            var paramKRoot = new SqlParameter
            {
                ParameterName = "@kRoot",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kRoot ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // Has the same effect as the ?? in the initializer: when kRoot is null the value ends
            // up as DBNull.Value. The same pair of steps follows every nullable argument in this
            // file.
            if (!kRoot.HasValue) paramKRoot.Value = DBNull.Value;
            var paramNVersandklasse = new SqlParameter
            {
                ParameterName = "@nVersandklasse",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nVersandklasse ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!nVersandklasse.HasValue) paramNVersandklasse.Value = DBNull.Value;
            var paramNWarengruppe = new SqlParameter
            {
                ParameterName = "@nWarengruppe",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nWarengruppe ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!nWarengruppe.HasValue) paramNWarengruppe.Value = DBNull.Value;
            // dProzent and dBetrag are declared as decimal with precision 28 and scale 14, so a
            // value such as 12.5 travels as that decimal; null again becomes SQL NULL.
            var paramDProzent = new SqlParameter
            {
                ParameterName = "@dProzent",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = dProzent ?? (object)DBNull.Value,
                Precision = 28,
                Scale = 14
            };
            if (!dProzent.HasValue) paramDProzent.Value = DBNull.Value;
            var paramDBetrag = new SqlParameter
            {
                ParameterName = "@dBetrag",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = dBetrag ?? (object)DBNull.Value,
                Precision = 28,
                Scale = 14
            };
            if (!dBetrag.HasValue) paramDBetrag.Value = DBNull.Value;
            // byte? maps onto SQL tinyint, so the C# type already limits these two arguments to 0
            // through 255 before the call is made.
            var paramNRekursivVersandklasseWarengruppe = new SqlParameter
            {
                ParameterName = "@nRekursivVersandklasseWarengruppe",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = nRekursivVersandklasseWarengruppe ?? (object)DBNull.Value,
                Precision = 3,
                Scale = 0
            };
            if (!nRekursivVersandklasseWarengruppe.HasValue) paramNRekursivVersandklasseWarengruppe.Value = DBNull.Value;
            var paramNRekursivBruttoPreise = new SqlParameter
            {
                ParameterName = "@nRekursivBruttoPreise",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = nRekursivBruttoPreise ?? (object)DBNull.Value,
                Precision = 3,
                Scale = 0
            };
            if (!nRekursivBruttoPreise.HasValue) paramNRekursivBruttoPreise.Value = DBNull.Value;
            var paramKSteuerzone = new SqlParameter
            {
                ParameterName = "@kSteuerzone",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kSteuerzone ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!kSteuerzone.HasValue) paramKSteuerzone.Value = DBNull.Value;

            // Receives the procedure's return status. Because it is bound on the left side of EXEC
            // @procResult = ..., it needs Output direction but no OUTPUT keyword in the command
            // text.
            var paramProcResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // Arguments are passed by position in the EXEC text, so the placeholder order must
            // match the procedure's own parameter order. The SqlParameter array only binds each
            // placeholder by name, so the array's order does not matter. ExecuteSqlCommand's own
            // row-count result is ignored here.
            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [dbo].[spKategorieDetailsArtikelAenderungen]" +
                    " @kRoot, @nVersandklasse, @nWarengruppe, @dProzent, @dBetrag, @nRekursivVersandklasseWarengruppe, @nRekursivBruttoPreise, @kSteuerzone",
                    new SqlParameter[]
                    {
                        paramKRoot,paramNVersandklasse,paramNWarengruppe,paramDProzent,paramDBetrag,paramNRekursivVersandklasseWarengruppe,paramNRekursivBruttoPreise,paramKSteuerzone,
                        paramProcResult
                    });

            // Output values are filled once the command completes. The unboxing cast expects a
            // boxed int; a DBNull.Value here would throw InvalidCastException.
            return (int)paramProcResult.Value;
        }
        #endregion
        #region spKinderVonVaeternLoesen 

        /// <summary>
        /// Sends a whole DataTable to spKinderVonVaeternLoesen as one table-valued parameter and
        /// returns the procedure's return status.
        /// </summary>
        public int SpKinderVonVaeternLoesen(DataTable kindArtikel)
        {
            // Structured plus TypeName makes the DataTable a table-valued parameter of the
            // user-defined table type dbo.TYPE_spKinderVonVaeternLoesen. The table's columns must
            // line up with that type's columns by position and compatible type, or SQL Server
            // rejects the call.
            var paramKindArtikel = new SqlParameter
            {
                ParameterName = "@kindArtikel",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = kindArtikel,
                TypeName = "dbo.TYPE_spKinderVonVaeternLoesen"
            };
            // A null table is replaced by DBNull.Value, so the parameter is still supplied as SQL
            // NULL. An empty DataTable does not meet this check and goes through unchanged.
            if (paramKindArtikel.Value == null) paramKindArtikel.Value = DBNull.Value;

            var paramProcResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [dbo].[spKinderVonVaeternLoesen]" +
                    " @kindArtikel",
                    new SqlParameter[]
                    {
                        paramKindArtikel,
                        paramProcResult
                    });

            return (int)paramProcResult.Value;
        }
        #endregion
        #region spLagerMigration 

        /// <summary>
        /// Overload for callers that only want the rows. It forwards to the overload below and
        /// drops the return status through the discard out _.
        /// </summary>
        public List<SpLagerMigrationReturnModel> SpLagerMigration(short? kBenutzer)
        {
            return SpLagerMigration(kBenutzer, out _);
        }

        /// <summary>
        /// Runs spLagerMigration for an optional kBenutzer. It maps each row of the procedure's
        /// first result set onto SpLagerMigrationReturnModel by matching column names to property
        /// names. It returns the list and passes the procedure's return status out through
        /// procResult.
        /// </summary>
        public List<SpLagerMigrationReturnModel> SpLagerMigration(short? kBenutzer, out int procResult)
        {
            // kBenutzer is short? and is declared as SQL smallint with precision 5, so values run
            // from -32768 to 32767. This differs from the int kBenutzer that the Pickliste
            // procedures below receive.
            var paramKBenutzer = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.SmallInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer ?? (object)DBNull.Value,
                Precision = 5,
                Scale = 0
            };
            if (!kBenutzer.HasValue) paramKBenutzer.Value = DBNull.Value;

            var paramProcResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // SqlQuery is deferred, so ToList is what actually executes the procedure and reads
            // every row. SQL Server sends output and return values after the rows, so ADO.NET
            // fills paramProcResult only once the reader has been fully consumed and closed.
            var result = this.Database.SqlQuery<SpLagerMigrationReturnModel>(
                "EXEC @procResult = [dbo].[spLagerMigration]" +
                    " @kBenutzer",
                    new SqlParameter[]
                    {
                        paramKBenutzer,
                        paramProcResult
                    }).ToList();


            // Must stay after ToList. Moved above the query, it would read an unset value and the
            // cast would fail.
            procResult = (int)paramProcResult.Value;
            return result;
        }
        #endregion
        #region spNachschubVorschlaegeBerechnen 

        /// <summary>
        /// Runs spNachschubVorschlaegeBerechnen with ten optional inputs, two of them strings, and
        /// returns only the procedure's return status. ExecuteSqlCommand reads no result rows.
        /// </summary>
        public int SpNachschubVorschlaegeBerechnen(int? kWarenlager, string cArtikel, int? nNurKommPlatz, int? nVerkaufsArtikel, int? nVerkaufsTage, string cWarengruppenAsList, int? nTageFuerVorschlagBerechnung, int? nPufferFuerVorschlagBerechnung, int? nLetzeTageFuerVorschlagBerechnung, int? nNurArtikelMitLagerbestandBetrachten)
        {
            var paramKWarenlager = new SqlParameter
            {
                ParameterName = "@kWarenlager",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlager ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!kWarenlager.HasValue) paramKWarenlager.Value = DBNull.Value;
            // cArtikel is declared varchar(500). With an explicit Size, SqlClient sends at most
            // 500 characters, so a longer string is cut off rather than rejected.
            var paramCArtikel = new SqlParameter
            {
                ParameterName = "@cArtikel",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cArtikel,
                Size = 500
            };
            if (paramCArtikel.Value == null) paramCArtikel.Value = DBNull.Value;
            var paramNNurKommPlatz = new SqlParameter
            {
                ParameterName = "@nNurKommPlatz",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nNurKommPlatz ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!nNurKommPlatz.HasValue) paramNNurKommPlatz.Value = DBNull.Value;
            var paramNVerkaufsArtikel = new SqlParameter
            {
                ParameterName = "@nVerkaufsArtikel",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nVerkaufsArtikel ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!nVerkaufsArtikel.HasValue) paramNVerkaufsArtikel.Value = DBNull.Value;
            var paramNVerkaufsTage = new SqlParameter
            {
                ParameterName = "@nVerkaufsTage",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nVerkaufsTage ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!nVerkaufsTage.HasValue) paramNVerkaufsTage.Value = DBNull.Value;
            // cWarengruppenAsList has no Size, so SqlClient derives the length from the actual
            // string and sends the whole value. A null string becomes SQL NULL on the next line,
            // while an empty string is sent as an empty varchar.
            var paramCWarengruppenAsList = new SqlParameter
            {
                ParameterName = "@cWarengruppenAsList",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cWarengruppenAsList
            };
            if (paramCWarengruppenAsList.Value == null) paramCWarengruppenAsList.Value = DBNull.Value;
            var paramNTageFuerVorschlagBerechnung = new SqlParameter
            {
                ParameterName = "@nTageFuerVorschlagBerechnung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nTageFuerVorschlagBerechnung ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!nTageFuerVorschlagBerechnung.HasValue) paramNTageFuerVorschlagBerechnung.Value = DBNull.Value;
            var paramNPufferFuerVorschlagBerechnung = new SqlParameter
            {
                ParameterName = "@nPufferFuerVorschlagBerechnung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nPufferFuerVorschlagBerechnung ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!nPufferFuerVorschlagBerechnung.HasValue) paramNPufferFuerVorschlagBerechnung.Value = DBNull.Value;
            var paramNLetzeTageFuerVorschlagBerechnung = new SqlParameter
            {
                ParameterName = "@nLetzeTageFuerVorschlagBerechnung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nLetzeTageFuerVorschlagBerechnung ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!nLetzeTageFuerVorschlagBerechnung.HasValue) paramNLetzeTageFuerVorschlagBerechnung.Value = DBNull.Value;
            var paramNNurArtikelMitLagerbestandBetrachten = new SqlParameter
            {
                ParameterName = "@nNurArtikelMitLagerbestandBetrachten",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nNurArtikelMitLagerbestandBetrachten ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!nNurArtikelMitLagerbestandBetrachten.HasValue) paramNNurArtikelMitLagerbestandBetrachten.Value = DBNull.Value;

            var paramProcResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // The EXEC text lists all ten placeholders in the procedure's parameter order, from
            // @kWarenlager to @nNurArtikelMitLagerbestandBetrachten. Adding an argument to this
            // method means adding it both to this text and to the array.
            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [dbo].[spNachschubVorschlaegeBerechnen]" +
                    " @kWarenlager, @cArtikel, @nNurKommPlatz, @nVerkaufsArtikel, @nVerkaufsTage, @cWarengruppenAsList, @nTageFuerVorschlagBerechnung, @nPufferFuerVorschlagBerechnung, @nLetzeTageFuerVorschlagBerechnung, @nNurArtikelMitLagerbestandBetrachten",
                    new SqlParameter[]
                    {
                        paramKWarenlager,paramCArtikel,paramNNurKommPlatz,paramNVerkaufsArtikel,paramNVerkaufsTage,paramCWarengruppenAsList,paramNTageFuerVorschlagBerechnung,paramNPufferFuerVorschlagBerechnung,paramNLetzeTageFuerVorschlagBerechnung,paramNNurArtikelMitLagerbestandBetrachten,
                        paramProcResult
                    });

            return (int)paramProcResult.Value;
        }
        #endregion
        #region spNextLieferdatum 

        /// <summary>
        /// Passes a DataTable to spNextLieferdatum as a table-valued parameter and returns the
        /// procedure's return status.
        /// </summary>
        public int SpNextLieferdatum(DataTable typeArtikel)
        {
            // As with spKinderVonVaeternLoesen, the DataTable columns must match
            // dbo.TYPE_spNextLieferdatum by position and compatible type. A null table is turned
            // into SQL NULL on the next line.
            var paramTypeArtikel = new SqlParameter
            {
                ParameterName = "@typeArtikel",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = typeArtikel,
                TypeName = "dbo.TYPE_spNextLieferdatum"
            };
            if (paramTypeArtikel.Value == null) paramTypeArtikel.Value = DBNull.Value;

            var paramProcResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [dbo].[spNextLieferdatum]" +
                    " @typeArtikel",
                    new SqlParameter[]
                    {
                        paramTypeArtikel,
                        paramProcResult
                    });

            return (int)paramProcResult.Value;
        }
        #endregion
        #region spOptimieren 

        public int SpOptimieren()
        {
            var paramProcResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // The empty string adds nothing, so the command is just the procedure name and a
            // trailing space, with no argument list passed to the procedure.
            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [dbo].[spOptimieren] " +
                    "",
                    new SqlParameter[]
                    {
                        paramProcResult
                    });

            return (int)paramProcResult.Value;
        }
        #endregion
        #region spPicklisteErstellen 

        /// <summary>
        /// Forwards to the overload below and discards the return status.
        /// </summary>
        public List<SpPicklisteErstellenReturnModel> SpPicklisteErstellen(int? kWarenlager, int? kPicklisteVorlage, int? kBenutzer, int? kSessionId, int? nDebug, int? kRollendeKommissionierungWagen)
        {
            return SpPicklisteErstellen(kWarenlager, kPicklisteVorlage, kBenutzer, kSessionId, nDebug, kRollendeKommissionierungWagen, out _);
        }

        /// <summary>
        /// Runs spPicklisteErstellen with six optional int inputs. It returns the first result set
        /// mapped onto SpPicklisteErstellenReturnModel by column name and passes the return status
        /// out in procResult.
        /// </summary>
        public List<SpPicklisteErstellenReturnModel> SpPicklisteErstellen(int? kWarenlager, int? kPicklisteVorlage, int? kBenutzer, int? kSessionId, int? nDebug, int? kRollendeKommissionierungWagen, out int procResult)
        {
            var paramKWarenlager = new SqlParameter
            {
                ParameterName = "@kWarenlager",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlager ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!kWarenlager.HasValue) paramKWarenlager.Value = DBNull.Value;
            var paramKPicklisteVorlage = new SqlParameter
            {
                ParameterName = "@kPicklisteVorlage",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kPicklisteVorlage ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!kPicklisteVorlage.HasValue) paramKPicklisteVorlage.Value = DBNull.Value;
            var paramKBenutzer = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!kBenutzer.HasValue) paramKBenutzer.Value = DBNull.Value;
            // The parameter is named @kSessionID while the C# argument is kSessionId. What must
            // agree is this ParameterName and the @kSessionID placeholder in the EXEC text below.
            var paramKSessionId = new SqlParameter
            {
                ParameterName = "@kSessionID",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kSessionId ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!kSessionId.HasValue) paramKSessionId.Value = DBNull.Value;
            var paramNDebug = new SqlParameter
            {
                ParameterName = "@nDebug",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nDebug ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!nDebug.HasValue) paramNDebug.Value = DBNull.Value;
            var paramKRollendeKommissionierungWagen = new SqlParameter
            {
                ParameterName = "@kRollendeKommissionierungWagen",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kRollendeKommissionierungWagen ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!kRollendeKommissionierungWagen.HasValue) paramKRollendeKommissionierungWagen.Value = DBNull.Value;

            var paramProcResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // ToList runs the procedure and reads every row before paramProcResult is read. The
            // order matters for the same reason as in SpLagerMigration: the return status arrives
            // only after the rows.
            var result = this.Database.SqlQuery<SpPicklisteErstellenReturnModel>(
                "EXEC @procResult = [dbo].[spPicklisteErstellen]" +
                    " @kWarenlager, @kPicklisteVorlage, @kBenutzer, @kSessionID, @nDebug, @kRollendeKommissionierungWagen",
                    new SqlParameter[]
                    {
                        paramKWarenlager,paramKPicklisteVorlage,paramKBenutzer,paramKSessionId,paramNDebug,paramKRollendeKommissionierungWagen,
                        paramProcResult
                    }).ToList();


            procResult = (int)paramProcResult.Value;
            return result;
        }
        #endregion
        #region spPicklisteErstellenTest 

        /// <summary>
        /// Forwards to the overload below, passing kAnzahl through and discarding the return
        /// status.
        /// </summary>
        public List<SpPicklisteErstellenTestReturnModel> SpPicklisteErstellenTest(int? kWarenlager, int? kPicklisteVorlage, int? kBenutzer, int? kSessionId, out int? kAnzahl)
        {
            return SpPicklisteErstellenTest(kWarenlager, kPicklisteVorlage, kBenutzer, kSessionId, out kAnzahl, out _);
        }

        /// <summary>
        /// Runs spPicklisteErstellenTest and returns its rows as
        /// SpPicklisteErstellenTestReturnModel. It also yields two scalars: kAnzahl from an OUTPUT
        /// parameter and the return status in procResult. Both are read only after ToList has
        /// materialised the rows.
        /// </summary>
        public List<SpPicklisteErstellenTestReturnModel> SpPicklisteErstellenTest(int? kWarenlager, int? kPicklisteVorlage, int? kBenutzer, int? kSessionId, out int? kAnzahl, out int procResult)
        {
            var paramKWarenlager = new SqlParameter
            {
                ParameterName = "@kWarenlager",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlager ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!kWarenlager.HasValue) paramKWarenlager.Value = DBNull.Value;
            var paramKPicklisteVorlage = new SqlParameter
            {
                ParameterName = "@kPicklisteVorlage",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kPicklisteVorlage ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!kPicklisteVorlage.HasValue) paramKPicklisteVorlage.Value = DBNull.Value;
            var paramKBenutzer = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!kBenutzer.HasValue) paramKBenutzer.Value = DBNull.Value;
            var paramKSessionId = new SqlParameter
            {
                ParameterName = "@kSessionID",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kSessionId ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!kSessionId.HasValue) paramKSessionId.Value = DBNull.Value;
            // Output-only parameter with no Value. The OUTPUT keyword after @kAnzahl in the
            // command text is what makes SQL Server copy the procedure's value back into it;
            // without that keyword it would stay unset.
            var paramKAnzahl = new SqlParameter
            {
                ParameterName = "@kAnzahl",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0
            };

            var paramProcResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            var result = this.Database.SqlQuery<SpPicklisteErstellenTestReturnModel>(
                "EXEC @procResult = [dbo].[spPicklisteErstellenTest]" +
                    " @kWarenlager, @kPicklisteVorlage, @kBenutzer, @kSessionID, @kAnzahl OUTPUT",
                    new SqlParameter[]
                    {
                        paramKWarenlager,paramKPicklisteVorlage,paramKBenutzer,paramKSessionId,paramKAnzahl,
                        paramProcResult
                    }).ToList();

            // An output parameter can come back as SQL NULL, so IsSqlParameterNull is checked
            // before unboxing. When the check reports true, kAnzahl is null; otherwise the value
            // is unboxed to int, so a returned 17 yields kAnzahl = 17.
            if (IsSqlParameterNull(paramKAnzahl))
                kAnzahl = null;
            else
                kAnzahl = (int)paramKAnzahl.Value;

            // The return status is not guarded like kAnzahl because EXEC @procResult = always
            // assigns the procedure's integer return status when the call succeeds.
            procResult = (int)paramProcResult.Value;
            return result;
        }
        #endregion
        #region spPicklisteInBox 

        public int SpPicklisteInBox(int? kPickliste, int? kArtikel, string cMhd, string cCharge, decimal? nMenge, int? kBestellung, int? kBenutzer, int? kLhm, int? kWarenlagerPlatz, int? nPickPosStatus, int? kLieferschein, out int? nRet)
        {
            var paramKPickliste = new SqlParameter
            {
                ParameterName = "@kPickliste",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kPickliste ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!kPickliste.HasValue) paramKPickliste.Value = DBNull.Value;
            var paramKArtikel = new SqlParameter
            {
                ParameterName = "@kArtikel",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kArtikel ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!kArtikel.HasValue) paramKArtikel.Value = DBNull.Value;
            // cMhd and cCharge are both varchar(255). Longer strings are cut to 255 characters
            // when sent, and a null string becomes SQL NULL on the following line.
            var paramCMhd = new SqlParameter
            {
                ParameterName = "@cMhd",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cMhd,
                Size = 255
            };
            if (paramCMhd.Value == null) paramCMhd.Value = DBNull.Value;
            var paramCCharge = new SqlParameter
            {
                ParameterName = "@cCharge",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cCharge,
                Size = 255
            };
            if (paramCCharge.Value == null) paramCCharge.Value = DBNull.Value;
            // nMenge uses the same decimal(28,14) declaration as dProzent and dBetrag, so a value
            // such as 2.5 reaches the procedure as that decimal.
            var paramNMenge = new SqlParameter
            {
                ParameterName = "@nMenge",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = nMenge ?? (object)DBNull.Value,
                Precision = 28,
                Scale = 14
            };
            if (!nMenge.HasValue) paramNMenge.Value = DBNull.Value;
            var paramKBestellung = new SqlParameter
            {
                ParameterName = "@kBestellung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBestellung ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!kBestellung.HasValue) paramKBestellung.Value = DBNull.Value;
            var paramKBenutzer = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!kBenutzer.HasValue) paramKBenutzer.Value = DBNull.Value;
            var paramKLhm = new SqlParameter
            {
                ParameterName = "@kLhm",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLhm ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!kLhm.HasValue) paramKLhm.Value = DBNull.Value;
            var paramKWarenlagerPlatz = new SqlParameter
            {
                ParameterName = "@kWarenlagerPlatz",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlagerPlatz ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!kWarenlagerPlatz.HasValue) paramKWarenlagerPlatz.Value = DBNull.Value;
            var paramNPickPosStatus = new SqlParameter
            {
                ParameterName = "@nPickPosStatus",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nPickPosStatus ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!nPickPosStatus.HasValue) paramNPickPosStatus.Value = DBNull.Value;
            var paramKLieferschein = new SqlParameter
            {
                ParameterName = "@kLieferschein",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLieferschein ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!kLieferschein.HasValue) paramKLieferschein.Value = DBNull.Value;
            // Output-only, like @kAnzahl in spPicklisteErstellenTest. Its value comes back only
            // because the EXEC text marks @nRet with OUTPUT.
            var paramNRet = new SqlParameter
            {
                ParameterName = "@nRet",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0
            };

            var paramProcResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // ExecuteSqlCommand has no result reader left open, so both output values are filled
            // as soon as it returns.
            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [dbo].[spPicklisteInBox]" +
                    " @kPickliste, @kArtikel, @cMhd, @cCharge, @nMenge, @kBestellung, @kBenutzer, @kLhm, @kWarenlagerPlatz, @nPickPosStatus, @kLieferschein, @nRet OUTPUT",
                    new SqlParameter[]
                    {
                        paramKPickliste,paramKArtikel,paramCMhd,paramCCharge,paramNMenge,paramKBestellung,paramKBenutzer,paramKLhm,paramKWarenlagerPlatz,paramNPickPosStatus,paramKLieferschein,paramNRet,
                        paramProcResult
                    });

            // nRet becomes null when IsSqlParameterNull reports the output as null, and the
            // unboxed int otherwise. Callers get two separate results: nRet and the method's
            // return value.
            if (IsSqlParameterNull(paramNRet))
                nRet = null;
            else
                nRet = (int)paramNRet.Value;

            // Returns the procedure's return status, which comes from @procResult and is separate
            // from nRet.
            return (int)paramProcResult.Value;
        }
        #endregion

        #endregion
    }
}
