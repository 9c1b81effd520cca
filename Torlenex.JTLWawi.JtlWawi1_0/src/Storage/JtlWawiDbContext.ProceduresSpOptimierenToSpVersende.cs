/*
 * Exposes a set of SQL Server stored procedures from the dbo schema as typed methods on the Entity
 * Framework 6 context, one method per procedure. Each method turns its arguments into SqlParameter
 * objects, sends DBNull.Value for any absent nullable value or null reference, and then runs a
 * single EXEC statement through Database.ExecuteSqlCommand. An @procResult output parameter
 * captures the procedure's RETURN status, and the method returns it as its int. A few methods also
 * read an OUTPUT parameter back into an out argument. The row count from ExecuteSqlCommand is
 * discarded, and the methods share nothing except the context's connection.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using System;
    using System.Data.Entity;
    using System.Data.SqlClient;

    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext, IDisposable
    {
        public int SpOptimieren()
        {
            // Declared Output with no Value, so SQL Server writes the procedure's integer return
            // status into it. It appears only on the left of the EXEC assignment, so it needs no
            // OUTPUT keyword.
            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

            // If no transaction is already open on the context, EF6 runs this command inside one
            // of its own, so the procedure's changes commit or roll back together. The
            // affected-row count that this call returns is ignored.
            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [dbo].[spOptimieren] ",
                   procResultParam);

            // Read only after ExecuteSqlCommand returns; before that the parameter has no value. A
            // T-SQL procedure that ends without an explicit RETURN reports 0, so the cast normally
            // receives an int.
            return (int)procResultParam.Value;
        }

        /// <summary>
        /// Passes twelve arguments by position to spPlatzUmbuchen and returns its status. Every
        /// nullable argument without a value and every null string is sent as SQL NULL, so callers
        /// may leave any of them out. Which of them the procedure actually needs is decided on the
        /// server, not here.
        /// </summary>
        public int SpPlatzUmbuchen(Nullable<int> kArtikel, Nullable<decimal> fAnzahl, Nullable<int> kWarenlagerPLatzNeu, Nullable<int> kWarenlagerPlatzAlt, string cKommentar, Nullable<int> kBuchungsart, Nullable<int> kBenutzer, Nullable<int> kLhmNeu, Nullable<int> kLhmAlt, Nullable<global::System.DateTime> dMhd, string cChargenNr, string cSubsetNumber)
        {
            // GetValueOrDefault first stores 0. The HasValue check that follows replaces it with
            // DBNull, so a missing key is sent as NULL and not as 0. Example: kArtikel = null
            // gives Value 0, then DBNull.Value.
            var kArtikelParam = new SqlParameter
            {
                ParameterName = "@kArtikel",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kArtikel.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };

            // SqlClient treats a parameter whose Value is a CLR null as not supplied, and the EXEC
            // then fails for that placeholder. DBNull.Value is what sends an explicit SQL NULL.
            // The same pattern follows every input below.
            if (!kArtikel.HasValue)
                kArtikelParam.Value = global::System.DBNull.Value;
            // Sent as decimal(25,13), which allows up to 12 digits before the point and 13 after;
            // for example 2.5 is sent as 2.5000000000000.
            var fAnzahlParam = new SqlParameter
            {
                ParameterName = "@fAnzahl",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fAnzahl.GetValueOrDefault(),
                Precision = 25,
                Scale = 13
            };

            if (!fAnzahl.HasValue)
                fAnzahlParam.Value = global::System.DBNull.Value;
            // The parameter name keeps the capital L of @kWarenlagerPLatzNeu. It must match the
            // placeholder in the EXEC text, because the call binds the procedure's arguments by
            // position and only uses these names to find the parameter objects.
            var kWarenlagerPLatzNeuParam = new SqlParameter
            {
                ParameterName = "@kWarenlagerPLatzNeu",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlagerPLatzNeu.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };

            if (!kWarenlagerPLatzNeu.HasValue)
                kWarenlagerPLatzNeuParam.Value = global::System.DBNull.Value;
            var kWarenlagerPlatzAltParam = new SqlParameter
            {
                ParameterName = "@kWarenlagerPlatzAlt",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlagerPlatzAlt.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };

            if (!kWarenlagerPlatzAlt.HasValue)
                kWarenlagerPlatzAltParam.Value = global::System.DBNull.Value;
            // Size 255 caps the nvarchar length, so SqlClient cuts a longer input string to 255
            // characters instead of raising an error.
            var cKommentarParam = new SqlParameter
            {
                ParameterName = "@cKommentar",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cKommentar,
                Size = 255
            };

            // Strings have no HasValue, so the check is on the parameter's Value. An empty string
            // is not null and is sent as an empty nvarchar, not as NULL.
            if (cKommentarParam.Value == null)
                cKommentarParam.Value = global::System.DBNull.Value;
            var kBuchungsartParam = new SqlParameter
            {
                ParameterName = "@kBuchungsart",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBuchungsart.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };

            if (!kBuchungsart.HasValue)
                kBuchungsartParam.Value = global::System.DBNull.Value;
            var kBenutzerParam = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };

            if (!kBenutzer.HasValue)
                kBenutzerParam.Value = global::System.DBNull.Value;
            // The parameter is named @kLHMNeu while the argument is kLhmNeu. The EXEC text uses
            // @kLHMNeu, so the parameter name must match that text, not the C# argument name; the
            // same holds for @kLHMAlt below.
            var kLhmNeuParam = new SqlParameter
            {
                ParameterName = "@kLHMNeu",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLhmNeu.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };

            if (!kLhmNeu.HasValue)
                kLhmNeuParam.Value = global::System.DBNull.Value;
            var kLhmAltParam = new SqlParameter
            {
                ParameterName = "@kLHMAlt",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLhmAlt.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };

            if (!kLhmAlt.HasValue)
                kLhmAltParam.Value = global::System.DBNull.Value;
            // Precision and Scale are not set for datetime. A missing date becomes NULL below, so
            // the DateTime.MinValue from GetValueOrDefault is never sent. A supplied value outside
            // the SQL datetime range makes SqlClient throw before the procedure runs.
            var dMhdParam = new SqlParameter
            {
                ParameterName = "@dMhd",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = dMhd.GetValueOrDefault()
            };

            if (!dMhd.HasValue)
                dMhdParam.Value = global::System.DBNull.Value;
            // Batch number and subset number are handled like the comment: nvarchar(255), cut to
            // that length, and null becomes NULL.
            var cChargenNrParam = new SqlParameter
            {
                ParameterName = "@cChargenNr",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cChargenNr,
                Size = 255
            };

            if (cChargenNrParam.Value == null)
                cChargenNrParam.Value = global::System.DBNull.Value;
            var cSubsetNumberParam = new SqlParameter
            {
                ParameterName = "@cSubsetNumber",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cSubsetNumber,
                Size = 255
            };

            if (cSubsetNumberParam.Value == null)
                cSubsetNumberParam.Value = global::System.DBNull.Value;
            // Created last but still listed in the argument array. It must be in that array, or
            // the @procResult name in the EXEC text would have no parameter to bind to.
            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

            // The placeholders are bound by position, so their order here is the order the
            // procedure receives them. Swapping two same-typed placeholders, such as
            // @kWarenlagerPLatzNeu and @kWarenlagerPlatzAlt, would still run but would send the
            // new slot as the old one. The order of the C# parameter array does not matter; only
            // the names in the text do.
            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [dbo].[spPlatzUmbuchen] @kArtikel, @fAnzahl, @kWarenlagerPLatzNeu, @kWarenlagerPlatzAlt, @cKommentar, @kBuchungsart, @kBenutzer, @kLHMNeu, @kLHMAlt, @dMhd, @cChargenNr, @cSubsetNumber",
                   kArtikelParam, fAnzahlParam, kWarenlagerPLatzNeuParam, kWarenlagerPlatzAltParam, cKommentarParam, kBuchungsartParam, kBenutzerParam, kLhmNeuParam, kLhmAltParam, dMhdParam, cChargenNrParam, cSubsetNumberParam, procResultParam);

            // Returns the procedure's status code, not the number of rows moved or changed.
            return (int)procResultParam.Value;
        }

        /// <summary>
        /// Follows the same pattern with eight inputs plus one OUTPUT value, kWarenlagerEingangNeu,
        /// which is copied to the out argument after the call. The int result is again the
        /// procedure's status, not the new key.
        /// </summary>
        public int SpPlatzUmbuchenAusfuehren(Nullable<int> kWarenlagerEingang, Nullable<decimal> fAnzahl, Nullable<int> kWarenlagerPlatzNeu, Nullable<int> kLhm, Nullable<int> kBuchungsart, Nullable<global::System.Boolean> callerIsPickliste, Nullable<int> kBenutzer, string cKommentar, out Nullable<int> kWarenlagerEingangNeu)
        {
            var kWarenlagerEingangParam = new SqlParameter
            {
                ParameterName = "@kWarenlagerEingang",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlagerEingang.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };

            if (!kWarenlagerEingang.HasValue)
                kWarenlagerEingangParam.Value = global::System.DBNull.Value;
            // Same decimal(25,13) shape as in SpPlatzUmbuchen, so a quantity such as 0.25 is sent
            // as 0.2500000000000.
            var fAnzahlParam = new SqlParameter
            {
                ParameterName = "@fAnzahl",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fAnzahl.GetValueOrDefault(),
                Precision = 25,
                Scale = 13
            };

            if (!fAnzahl.HasValue)
                fAnzahlParam.Value = global::System.DBNull.Value;
            var kWarenlagerPlatzNeuParam = new SqlParameter
            {
                ParameterName = "@kWarenlagerPlatzNeu",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlagerPlatzNeu.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };

            if (!kWarenlagerPlatzNeu.HasValue)
                kWarenlagerPlatzNeuParam.Value = global::System.DBNull.Value;
            var kLhmParam = new SqlParameter
            {
                ParameterName = "@kLHM",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLhm.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };

            if (!kLhm.HasValue)
                kLhmParam.Value = global::System.DBNull.Value;
            var kBuchungsartParam = new SqlParameter
            {
                ParameterName = "@kBuchungsart",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBuchungsart.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };

            if (!kBuchungsart.HasValue)
                kBuchungsartParam.Value = global::System.DBNull.Value;
            // Bit parameter: true and false are sent as 1 and 0. A missing flag is sent as NULL,
            // not false, even though GetValueOrDefault first stores false.
            var callerIsPicklisteParam = new SqlParameter
            {
                ParameterName = "@callerIsPickliste",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = callerIsPickliste.GetValueOrDefault()
            };

            if (!callerIsPickliste.HasValue)
                callerIsPicklisteParam.Value = global::System.DBNull.Value;
            var kBenutzerParam = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };

            if (!kBenutzer.HasValue)
                kBenutzerParam.Value = global::System.DBNull.Value;
            var cKommentarParam = new SqlParameter
            {
                ParameterName = "@cKommentar",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cKommentar,
                Size = 255
            };

            if (cKommentarParam.Value == null)
                cKommentarParam.Value = global::System.DBNull.Value;
            // Output only, with no Value; the procedure sets it. The OUTPUT keyword after
            // @kWarenlagerEingangNeu in the EXEC text is what makes SQL Server copy the value
            // back. Without that keyword, Value would still be unset after the call.
            var kWarenlagerEingangNeuParam = new SqlParameter
            {
                ParameterName = "@kWarenlagerEingangNeu",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0
            };

            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

            // Ten parameters serve nine placeholders plus the status: @procResult is filled by the
            // EXEC assignment and @kWarenlagerEingangNeu by OUTPUT.
            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [dbo].[spPlatzUmbuchenAusfuehren] @kWarenlagerEingang, @fAnzahl, @kWarenlagerPlatzNeu, @kLHM, @kBuchungsart, @callerIsPickliste, @kBenutzer, @cKommentar, @kWarenlagerEingangNeu OUTPUT",
                   kWarenlagerEingangParam, fAnzahlParam, kWarenlagerPlatzNeuParam, kLhmParam, kBuchungsartParam, callerIsPicklisteParam, kBenutzerParam, cKommentarParam, kWarenlagerEingangNeuParam, procResultParam);

            // An output the procedure leaves NULL comes back as DBNull.Value, and unboxing that
            // with (int?) throws InvalidCastException. The branch therefore relies on the
            // IsSqlParameterNull helper to pick the null case before casting. The out argument is
            // assigned only after the command has run; if ExecuteSqlCommand throws, the method
            // exits with that exception.
            if (IsSqlParameterNull(kWarenlagerEingangNeuParam))
                kWarenlagerEingangNeu = null;
            else
                kWarenlagerEingangNeu = (int?)kWarenlagerEingangNeuParam.Value;

            return (int)procResultParam.Value;
        }

        public int SpPlatzUmbuchenPickposition(Nullable<int> kWarenlagerplatzNeu, Nullable<int> kPicklistePos, Nullable<int> kLhm, Nullable<int> kBuchungsart, Nullable<int> kBenutzer, Nullable<decimal> fAnzahl, string cKommentar, out Nullable<int> kPicklistePosNeu)
        {
            // Named @kWarenlagerplatzNeu with a lower-case p, unlike the other methods. The EXEC
            // text below uses the same spelling, and the two must stay identical.
            var kWarenlagerplatzNeuParam = new SqlParameter
            {
                ParameterName = "@kWarenlagerplatzNeu",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlagerplatzNeu.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };

            if (!kWarenlagerplatzNeu.HasValue)
                kWarenlagerplatzNeuParam.Value = global::System.DBNull.Value;
            var kPicklistePosParam = new SqlParameter
            {
                ParameterName = "@kPicklistePos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kPicklistePos.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };

            if (!kPicklistePos.HasValue)
                kPicklistePosParam.Value = global::System.DBNull.Value;
            var kLhmParam = new SqlParameter
            {
                ParameterName = "@kLHM",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLhm.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };

            if (!kLhm.HasValue)
                kLhmParam.Value = global::System.DBNull.Value;
            var kBuchungsartParam = new SqlParameter
            {
                ParameterName = "@kBuchungsart",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBuchungsart.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };

            if (!kBuchungsart.HasValue)
                kBuchungsartParam.Value = global::System.DBNull.Value;
            var kBenutzerParam = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };

            if (!kBenutzer.HasValue)
                kBenutzerParam.Value = global::System.DBNull.Value;
            // Quantity again uses decimal(25,13). Here it comes sixth, so it must stay sixth in
            // the EXEC text as well.
            var fAnzahlParam = new SqlParameter
            {
                ParameterName = "@fAnzahl",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fAnzahl.GetValueOrDefault(),
                Precision = 25,
                Scale = 13
            };

            if (!fAnzahl.HasValue)
                fAnzahlParam.Value = global::System.DBNull.Value;
            var cKommentarParam = new SqlParameter
            {
                ParameterName = "@cKommentar",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cKommentar,
                Size = 255
            };

            if (cKommentarParam.Value == null)
                cKommentarParam.Value = global::System.DBNull.Value;
            // Receives the value the procedure assigns to @kPicklistePosNeu. It gets one back only
            // because the EXEC text marks it OUTPUT.
            var kPicklistePosNeuParam = new SqlParameter
            {
                ParameterName = "@kPicklistePosNeu",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0
            };

            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

            // Positional binding as in the other methods: keep the placeholder order aligned with
            // the procedure's parameter list when changing either side.
            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [dbo].[spPlatzUmbuchenPickposition] @kWarenlagerplatzNeu, @kPicklistePos, @kLHM, @kBuchungsart, @kBenutzer, @fAnzahl, @cKommentar, @kPicklistePosNeu OUTPUT",
                   kWarenlagerplatzNeuParam, kPicklistePosParam, kLhmParam, kBuchungsartParam, kBenutzerParam, fAnzahlParam, cKommentarParam, kPicklistePosNeuParam, procResultParam);

            // Same null handling as in SpPlatzUmbuchenAusfuehren. A present value, for example a
            // boxed int 4711, unboxes to int? 4711, while a NULL from the server becomes a C#
            // null.
            if (IsSqlParameterNull(kPicklistePosNeuParam))
                kPicklistePosNeu = null;
            else
                kPicklistePosNeu = (int?)kPicklistePosNeuParam.Value;

            return (int)procResultParam.Value;
        }

        /// <summary>
        /// Sends an error number, an XML payload and a rollback flag to spRaiseError and returns
        /// its status. What happens with them is decided on the server. If the procedure raises a
        /// SQL error, SqlClient reports it as a SqlException from ExecuteSqlCommand, and the return
        /// line is never reached.
        /// </summary>
        public int SpRaiseError(Nullable<int> errorNumber, string errorData, Nullable<global::System.Boolean> withRollback)
        {
            var errorNumberParam = new SqlParameter
            {
                ParameterName = "@ErrorNumber",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = errorNumber.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };

            if (!errorNumber.HasValue)
                errorNumberParam.Value = global::System.DBNull.Value;
            // Typed as xml, so SQL Server parses the string, and text that is not well-formed XML
            // makes the call fail there. No Size is set, so the client does not cap the length. A
            // null string is sent as SQL NULL.
            var errorDataParam = new SqlParameter
            {
                ParameterName = "@ErrorData",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = errorData
            };

            if (errorDataParam.Value == null)
                errorDataParam.Value = global::System.DBNull.Value;
            // Bit flag, sent the same way as callerIsPickliste: 1, 0, or NULL when no value is
            // given.
            var withRollbackParam = new SqlParameter
            {
                ParameterName = "@WithRollback",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = withRollback.GetValueOrDefault()
            };

            if (!withRollback.HasValue)
                withRollbackParam.Value = global::System.DBNull.Value;
            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [dbo].[spRaiseError] @ErrorNumber, @ErrorData, @WithRollback",
                   errorNumberParam, errorDataParam, withRollbackParam, procResultParam);

            return (int)procResultParam.Value;
        }

        /// <summary>
        /// Takes no arguments; only the procedure's status comes back.
        /// </summary>
        public int SpRefreshLaufendeNummern()
        {
            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [dbo].[spRefreshLaufendeNummern] ",
                   procResultParam);

            return (int)procResultParam.Value;
        }

        /// <summary>
        /// Takes no arguments and works the same way as SpOptimieren: a single status-only EXEC.
        /// </summary>
        public int SpSetSteuerCache()
        {
            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [dbo].[spSetSteuerCache] ",
                   procResultParam);

            return (int)procResultParam.Value;
        }

        /// <summary>
        /// Passes two int keys to spShopWurzelKategoriesetzen and returns its status. Either key
        /// may be omitted and is then sent as NULL, not 0.
        /// </summary>
        public int SpShopWurzelKategoriesetzen(Nullable<int> kShop, Nullable<int> kWurzelkategorie)
        {
            var kShopParam = new SqlParameter
            {
                ParameterName = "@kShop",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kShop.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };

            if (!kShop.HasValue)
                kShopParam.Value = global::System.DBNull.Value;
            var kWurzelkategorieParam = new SqlParameter
            {
                ParameterName = "@kWurzelkategorie",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWurzelkategorie.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };

            if (!kWurzelkategorie.HasValue)
                kWurzelkategorieParam.Value = global::System.DBNull.Value;
            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [dbo].[spShopWurzelKategoriesetzen] @kShop, @kWurzelkategorie",
                   kShopParam, kWurzelkategorieParam, procResultParam);

            return (int)procResultParam.Value;
        }

        /// <summary>
        /// Takes no arguments and returns only the status of spShopWurzelKategoriesetzenAlle.
        /// </summary>
        public int SpShopWurzelKategoriesetzenAlle()
        {
            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [dbo].[spShopWurzelKategoriesetzenAlle] ",
                   procResultParam);

            return (int)procResultParam.Value;
        }

        /// <summary>
        /// The method name starts with Spt, matching the procedure name
        /// sptLiefArtikelStandardsValidieren. The flag is an int, not a bit, so any int, including
        /// 0 or negative values, is sent unchanged, and null becomes NULL.
        /// </summary>
        public int SptLiefArtikelStandardsValidieren(Nullable<int> nFuerDropshippingAusfuehren)
        {
            var nFuerDropshippingAusfuehrenParam = new SqlParameter
            {
                ParameterName = "@nFuerDropshippingAusfuehren",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nFuerDropshippingAusfuehren.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };

            if (!nFuerDropshippingAusfuehren.HasValue)
                nFuerDropshippingAusfuehrenParam.Value = global::System.DBNull.Value;
            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [dbo].[sptLiefArtikelStandardsValidieren] @nFuerDropshippingAusfuehren",
                   nFuerDropshippingAusfuehrenParam, procResultParam);

            return (int)procResultParam.Value;
        }

        public int SpTurnSnapShotIsolation(Nullable<byte> nAktiv, string cMandant, out Nullable<int> nReturn)
        {
            // TinyInt maps to byte, so the C# type already limits the value to 0 through 255, and
            // precision 3 matches that width.
            var nAktivParam = new SqlParameter
            {
                ParameterName = "@nAktiv",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = nAktiv.GetValueOrDefault(),
                Precision = 3,
                Scale = 0
            };

            if (!nAktiv.HasValue)
                nAktivParam.Value = global::System.DBNull.Value;
            // Size is 50 here, not the 255 used for the other strings, so a longer name is cut to
            // 50 characters before it reaches the server.
            var cMandantParam = new SqlParameter
            {
                ParameterName = "@cMandant",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cMandant,
                Size = 50
            };

            if (cMandantParam.Value == null)
                cMandantParam.Value = global::System.DBNull.Value;
            // Output-only int. It comes back only because @nReturn is marked OUTPUT in the EXEC
            // text.
            var nReturnParam = new SqlParameter
            {
                ParameterName = "@nReturn",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0
            };

            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [dbo].[spTurnSnapShotIsolation] @nAktiv, @cMandant, @nReturn OUTPUT",
                   nAktivParam, cMandantParam, nReturnParam, procResultParam);

            // A NULL @nReturn becomes a C# null here rather than an exception from unboxing
            // DBNull.
            if (IsSqlParameterNull(nReturnParam))
                nReturn = null;
            else
                nReturn = (int?)nReturnParam.Value;

            return (int)procResultParam.Value;
        }

        /// <summary>
        /// Takes no arguments and returns only the status of spUpdateArtikelSpeicher.
        /// </summary>
        public int SpUpdateArtikelSpeicher()
        {
            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [dbo].[spUpdateArtikelSpeicher] ",
                   procResultParam);

            return (int)procResultParam.Value;
        }

        /// <summary>
        /// Passes one table-valued parameter. SqlDbType.Structured together with TypeName makes
        /// SqlClient send the value as rows of the server table type
        /// dbo.TYPE_spUpdateEbayBilderLaufendGeplant. That name must match the server type exactly.
        /// The artikel object is passed unchanged, so its runtime type must be one SqlClient can
        /// read as a table.
        /// </summary>
        public int SpUpdateEbayBilderLaufendGeplant(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType artikel)
        {
            var artikelParam = new SqlParameter
            {
                ParameterName = "@Artikel",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = artikel,
                TypeName = "dbo.TYPE_spUpdateEbayBilderLaufendGeplant"
            };

            // A null table argument is replaced with DBNull.Value rather than left as a CLR null,
            // matching the handling of every other input.
            if (artikelParam.Value == null)
                artikelParam.Value = global::System.DBNull.Value;
            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [dbo].[spUpdateEbayBilderLaufendGeplant] @Artikel",
                   artikelParam, procResultParam);

            return (int)procResultParam.Value;
        }

        /// <summary>
        /// Sends a table of articles and a debug bit to spUpdateLagerbestand and returns its
        /// status. The table uses its own server type, dbo.TYPE_spUpdateLagerbestand, so it is not
        /// interchangeable with the one in SpUpdateLagerbestandProLager.
        /// </summary>
        public int SpUpdateLagerbestand(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType artikel, Nullable<global::System.Boolean> debug)
        {
            var artikelParam = new SqlParameter
            {
                ParameterName = "@Artikel",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = artikel,
                TypeName = "dbo.TYPE_spUpdateLagerbestand"
            };

            if (artikelParam.Value == null)
                artikelParam.Value = global::System.DBNull.Value;
            // A missing debug flag is sent as NULL, not false; what the procedure does with NULL
            // is decided on the server.
            var debugParam = new SqlParameter
            {
                ParameterName = "@Debug",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = debug.GetValueOrDefault()
            };

            if (!debug.HasValue)
                debugParam.Value = global::System.DBNull.Value;
            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [dbo].[spUpdateLagerbestand] @Artikel, @Debug",
                   artikelParam, debugParam, procResultParam);

            return (int)procResultParam.Value;
        }

        /// <summary>
        /// Takes a single table-valued argument bound to dbo.TYPE_spUpdateLagerbestandProLager. The
        /// column layout the server expects comes from that type, not from anything checked here.
        /// </summary>
        public int SpUpdateLagerbestandProLager(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType artikel)
        {
            var artikelParam = new SqlParameter
            {
                ParameterName = "@Artikel",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = artikel,
                TypeName = "dbo.TYPE_spUpdateLagerbestandProLager"
            };

            if (artikelParam.Value == null)
                artikelParam.Value = global::System.DBNull.Value;
            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [dbo].[spUpdateLagerbestandProLager] @Artikel",
                   artikelParam, procResultParam);

            return (int)procResultParam.Value;
        }

        /// <summary>
        /// Takes a single table-valued argument of keys, typed as
        /// dbo.TYPE_spUpdateLieferantenBestellungPosToFreiPosForStuecklistenVaeter. The TypeName
        /// string and the procedure name are separate and must each match the server.
        /// </summary>
        public int SpUpdateLieferantenBestellungPosToFreiPosForStuecklistenVaeter(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType stuecklistenVaterArtikelKeys)
        {
            var stuecklistenVaterArtikelKeysParam = new SqlParameter
            {
                ParameterName = "@StuecklistenVaterArtikelKeys",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = stuecklistenVaterArtikelKeys,
                TypeName = "dbo.TYPE_spUpdateLieferantenBestellungPosToFreiPosForStuecklistenVaeter"
            };

            if (stuecklistenVaterArtikelKeysParam.Value == null)
                stuecklistenVaterArtikelKeysParam.Value = global::System.DBNull.Value;
            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [dbo].[spUpdateLieferantenBestellungPosToFreiPosForStuecklistenVaeter] @StuecklistenVaterArtikelKeys",
                   stuecklistenVaterArtikelKeysParam, procResultParam);

            return (int)procResultParam.Value;
        }

        /// <summary>
        /// Takes one int key and three tinyint switches, and returns the procedure's status. Any of
        /// the four may be omitted and is then sent as NULL. The byte values are sent unchanged;
        /// for example nKategorienRekursiv = 1 is sent as tinyint 1, and the procedure decides what
        /// it means.
        /// </summary>
        public int SpVersendeKategorienArtikel(Nullable<int> kRoot, Nullable<byte> nKategorienRekursiv, Nullable<byte> nArtikelWurzel, Nullable<byte> nArtikelRekursiv)
        {
            var kRootParam = new SqlParameter
            {
                ParameterName = "@kRoot",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kRoot.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };

            if (!kRoot.HasValue)
                kRootParam.Value = global::System.DBNull.Value;
            var nKategorienRekursivParam = new SqlParameter
            {
                ParameterName = "@nKategorienRekursiv",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = nKategorienRekursiv.GetValueOrDefault(),
                Precision = 3,
                Scale = 0
            };

            if (!nKategorienRekursiv.HasValue)
                nKategorienRekursivParam.Value = global::System.DBNull.Value;
            var nArtikelWurzelParam = new SqlParameter
            {
                ParameterName = "@nArtikelWurzel",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = nArtikelWurzel.GetValueOrDefault(),
                Precision = 3,
                Scale = 0
            };

            if (!nArtikelWurzel.HasValue)
                nArtikelWurzelParam.Value = global::System.DBNull.Value;
            var nArtikelRekursivParam = new SqlParameter
            {
                ParameterName = "@nArtikelRekursiv",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = nArtikelRekursiv.GetValueOrDefault(),
                Precision = 3,
                Scale = 0
            };

            if (!nArtikelRekursiv.HasValue)
                nArtikelRekursivParam.Value = global::System.DBNull.Value;
            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

            // Four inputs in positional order followed by the status parameter. The three tinyint
            // placeholders share a type, so swapping them would not raise an error, only change
            // what the procedure receives.
            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [dbo].[spVersendeKategorienArtikel] @kRoot, @nKategorienRekursiv, @nArtikelWurzel, @nArtikelRekursiv",
                   kRootParam, nKategorienRekursivParam, nArtikelWurzelParam, nArtikelRekursivParam, procResultParam);

            // Returns only the procedure's status; this method has no out argument, so any data
            // the procedure produces stays on the server.
            return (int)procResultParam.Value;
        }
    }
}
