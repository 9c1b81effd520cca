/*
 * Exposes three stored procedures of the database's subset schema as typed methods on the Entity
 * Framework context. Each method builds one SqlParameter per argument, turning C# null into SQL
 * NULL, then runs an EXEC statement that hands the values to the procedure in the order they
 * appear in the SQL text. The procedure's integer return status comes back through an @procResult
 * output parameter. The first method reads result rows through Database.SqlQuery, while the other
 * two run through ExecuteSqlCommand and also pass a generated key back through an out argument.
 * The calls share nothing but the context's database connection, so they can run in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Linq;
using Torlenex.JTLWawi.JtlWawi1_0;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using SharedJtlWawiDb1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Collections.Generic;

    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {

        /// <summary>
        /// Runs subset.spBestellungZuschnittUndPicke and maps each result row onto the return model
        /// by matching column names to property names, and procResult receives the procedure's
        /// return status. Null arguments reach the procedure as SQL NULL, so the procedure decides
        /// how a missing value is treated. The two IUserDefinedTableType arguments travel as
        /// table-valued parameters.
        /// </summary>
        public List<subset_SpBestellungZuschnittUndPickeReturnModel> subset_SpBestellungZuschnittUndPicke(string cSelectedSubsetNumber, decimal? fGesQuantity, IUserDefinedTableType subsets, IUserDefinedTableType subsetsDetails, int? kWarenLagerPlatz, int? kArtikel, int? kBenutzer, int? kBuchungsart, int? kLhm, int? nPickposStatus, string cChargenNr, DateTime? dMhd, bool? nNeuReservieren, string cWarenlagerPlatz, out int procResult)
        {

            // Null becomes DBNull because a SqlParameter whose Value is C# null is left out of the
            // call entirely. Size 100 caps how many characters SqlClient transmits, so a longer
            // string reaches the procedure cut to its first 100 characters.
            var cSelectedSubsetNumberParam = new SqlParameter { ParameterName = "@cSelectedSubsetNumber", SqlDbType = SqlDbType.NVarChar, Direction = ParameterDirection.Input, Value = cSelectedSubsetNumber ?? (Object)DBNull.Value, Size = 100 };
            // Declared as decimal(25,13), which allows 25 - 13 = 12 digits before the point and 13
            // after it. For example, 123456789012.5 fits.
            var fGesQuantityParam = new SqlParameter { ParameterName = "@fGesQuantity", SqlDbType = SqlDbType.Decimal, Direction = ParameterDirection.Input, Value = (Object)fGesQuantity ?? DBNull.Value, Precision = 25, Scale = 13 };
            // Structured marks a table-valued parameter. TypeName must name the table type as it
            // exists in the database, and the rows in the passed object must fit that type's
            // columns.
            var subsetsParam = new SqlParameter { ParameterName = "@Subsets", SqlDbType = SqlDbType.Structured, Direction = ParameterDirection.Input, Value = subsets ?? (Object)DBNull.Value, TypeName = "subset.TYPE_spBestellungSubsets" };
            var subsetsDetailsParam = new SqlParameter { ParameterName = "@SubsetsDetails", SqlDbType = SqlDbType.Structured, Direction = ParameterDirection.Input, Value = subsetsDetails ?? (Object)DBNull.Value, TypeName = "subset.TYPE_spBestellungSubsetDetails" };
            // Casting the nullable int to Object yields null when it has no value, so the ??
            // operator then puts DBNull in its place. The same pattern is used on every nullable
            // value argument below.
            var kWarenLagerPlatzParam = new SqlParameter { ParameterName = "@kWarenLagerPlatz", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = (Object)kWarenLagerPlatz ?? DBNull.Value, Precision = 10, Scale = 0 };
            var kArtikelParam = new SqlParameter { ParameterName = "@kArtikel", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = (Object)kArtikel ?? DBNull.Value, Precision = 10, Scale = 0 };
            var kBenutzerParam = new SqlParameter { ParameterName = "@kBenutzer", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = (Object)kBenutzer ?? DBNull.Value, Precision = 10, Scale = 0 };
            var kBuchungsartParam = new SqlParameter { ParameterName = "@kBuchungsart", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = (Object)kBuchungsart ?? DBNull.Value, Precision = 10, Scale = 0 };
            var kLhmParam = new SqlParameter { ParameterName = "@kLhm", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = (Object)kLhm ?? DBNull.Value, Precision = 10, Scale = 0 };
            var nPickposStatusParam = new SqlParameter { ParameterName = "@nPickposStatus", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = (Object)nPickposStatus ?? DBNull.Value, Precision = 10, Scale = 0 };
            var cChargenNrParam = new SqlParameter { ParameterName = "@cChargenNr", SqlDbType = SqlDbType.NVarChar, Direction = ParameterDirection.Input, Value = cChargenNr ?? (Object)DBNull.Value, Size = 255 };
            // SqlDbType.DateTime has a narrower range than .NET DateTime, so a value such as
            // DateTime.MinValue is rejected when the command runs.
            var dMhdParam = new SqlParameter { ParameterName = "@dMhd", SqlDbType = SqlDbType.DateTime, Direction = ParameterDirection.Input, Value = (Object)dMhd ?? DBNull.Value };
            // Sent as bit: true becomes 1, false becomes 0, and null becomes NULL.
            var nNeuReservierenParam = new SqlParameter { ParameterName = "@nNeuReservieren", SqlDbType = SqlDbType.Bit, Direction = ParameterDirection.Input, Value = (Object)nNeuReservieren ?? DBNull.Value };
            // Size 3000 is the longest string sent. A 3500-character value arrives as its first
            // 3000 characters.
            var cWarenlagerPlatzParam = new SqlParameter { ParameterName = "@cWarenlagerPlatz", SqlDbType = SqlDbType.NVarChar, Direction = ParameterDirection.Input, Value = cWarenlagerPlatz ?? (Object)DBNull.Value, Size = 3000 };
            // This is not a procedure argument but the target of the "EXEC @procResult =" form,
            // which stores the procedure's return status. Its Output direction is what lets the
            // value come back into this object.
            var procResultParam = new SqlParameter { ParameterName = "@procResult", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output };

            // SqlQuery is lazy, so ToList both runs the command and reads every row. Output
            // parameter values are only filled in once the result reader has been read to the end
            // and closed, so this step must finish before procResult is read. Each value goes to
            // the procedure parameter at the same position in the EXEC text, so reordering names
            // there changes which procedure parameter receives which value.
            List<subset_SpBestellungZuschnittUndPickeReturnModel> returnResult = this.Database.SqlQuery<subset_SpBestellungZuschnittUndPickeReturnModel>("EXEC @procResult = [subset].[spBestellungZuschnittUndPicke] @cSelectedSubsetNumber, @fGesQuantity, @Subsets, @SubsetsDetails, @kWarenLagerPlatz, @kArtikel, @kBenutzer, @kBuchungsart, @kLhm, @nPickposStatus, @cChargenNr, @dMhd, @nNeuReservieren, @cWarenlagerPlatz", cSelectedSubsetNumberParam, fGesQuantityParam, subsetsParam, subsetsDetailsParam, kWarenLagerPlatzParam, kArtikelParam, kBenutzerParam, kBuchungsartParam, kLhmParam, nPickposStatusParam, cChargenNrParam, dMhdParam, nNeuReservierenParam, cWarenlagerPlatzParam, procResultParam).ToList();

            // T-SQL defines a return status as an integer and sets it to 0 when the procedure
            // returns no value, so after the rows are read the unboxing cast receives an int.
            procResult = (Int32)procResultParam.Value;

            // A procedure that produces no rows gives an empty list, not null.
            return returnResult;
        }

        public int subset_SpWarenlagerAusgangSchreiben(string xWarenlagerAusgaenge, int? kWarenLagerEingang, int? kLieferscheinPos, int? fQuantity, string cKommentar, int? kBenutzer, int? kBuchungsart, bool? nHistorieNichtSchreiben, int? kSessionId, bool? nKeepFactor, out int? kWarenlagerAusgang)
        {

            // The string is sent as the xml type and parsed on the server, so malformed XML fails
            // the call with a SqlException.
            var xWarenlagerAusgaengeParam = new SqlParameter { ParameterName = "@xWarenlagerAusgaenge", SqlDbType = SqlDbType.Xml, Direction = ParameterDirection.Input, Value = xWarenlagerAusgaenge ?? (Object)DBNull.Value };
            var kWarenLagerEingangParam = new SqlParameter { ParameterName = "@kWarenLagerEingang", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = (Object)kWarenLagerEingang ?? DBNull.Value, Precision = 10, Scale = 0 };
            var kLieferscheinPosParam = new SqlParameter { ParameterName = "@kLieferscheinPos", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = (Object)kLieferscheinPos ?? DBNull.Value, Precision = 10, Scale = 0 };
            var fQuantityParam = new SqlParameter { ParameterName = "@fQuantity", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = (Object)fQuantity ?? DBNull.Value, Precision = 10, Scale = 0 };
            var cKommentarParam = new SqlParameter { ParameterName = "@cKommentar", SqlDbType = SqlDbType.NVarChar, Direction = ParameterDirection.Input, Value = cKommentar ?? (Object)DBNull.Value, Size = 255 };
            var kBenutzerParam = new SqlParameter { ParameterName = "@kBenutzer", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = (Object)kBenutzer ?? DBNull.Value, Precision = 10, Scale = 0 };
            var kBuchungsartParam = new SqlParameter { ParameterName = "@kBuchungsart", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = (Object)kBuchungsart ?? DBNull.Value, Precision = 10, Scale = 0 };
            // Sent as bit here, whereas the argument of the same name in
            // spWarenlagerEingangSchreiben is sent as an int.
            var nHistorieNichtSchreibenParam = new SqlParameter { ParameterName = "@nHistorieNichtSchreiben", SqlDbType = SqlDbType.Bit, Direction = ParameterDirection.Input, Value = (Object)nHistorieNichtSchreiben ?? DBNull.Value };
            var kSessionIDParam = new SqlParameter { ParameterName = "@kSessionID", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = (Object)kSessionId ?? DBNull.Value, Precision = 10, Scale = 0 };
            var nKeepFactorParam = new SqlParameter { ParameterName = "@nKeepFactor", SqlDbType = SqlDbType.Bit, Direction = ParameterDirection.Input, Value = (Object)nKeepFactor ?? DBNull.Value };
            // Output only: no Value is set, and the procedure supplies one through the OUTPUT
            // clause in the EXEC text.
            var kWarenlagerAusgangParam = new SqlParameter
            {
                ParameterName = "@kWarenlagerAusgang",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Output,
                Precision = 10, Scale = 0
            };
            var procResultParam = new SqlParameter { ParameterName = "@procResult", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output };

            // The OUTPUT keyword after @kWarenlagerAusgang in the SQL text is what makes the
            // server copy the procedure's value back; the Direction setting alone does not. The
            // row count that ExecuteSqlCommand returns is discarded, and only the two output
            // parameters carry results out. Both are filled in by the time this call returns.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [subset].[spWarenlagerAusgangSchreiben] @xWarenlagerAusgaenge, @kWarenLagerEingang, @kLieferscheinPos, @fQuantity, @cKommentar, @kBenutzer, @kBuchungsart, @nHistorieNichtSchreiben, @kSessionID, @nKeepFactor, @kWarenlagerAusgang OUTPUT", xWarenlagerAusgaengeParam, kWarenLagerEingangParam, kLieferscheinPosParam, fQuantityParam, cKommentarParam, kBenutzerParam, kBuchungsartParam, nHistorieNichtSchreibenParam, kSessionIDParam, nKeepFactorParam, kWarenlagerAusgangParam, procResultParam);

            // IsSqlParameterNull, which belongs to this partial class, decides whether the output
            // holds a value. When it does not, the caller gets null instead of a cast failure.
            if (Torlenex.JTLWawi.JtlWawi1_0.Storage.JtlWawiDbContext.IsSqlParameterNull(kWarenlagerAusgangParam))
                kWarenlagerAusgang = null;
            else
                kWarenlagerAusgang = (int)kWarenlagerAusgangParam.Value;

            // The same return-status rule as in the first method applies here, so the unboxing
            // cast receives an int.
            return (Int32)procResultParam.Value;
        }

        public int subset_SpWarenlagerEingangSchreiben(int? kArtikel, int? kWarenLagerPlatz, int? kLieferantenBestellungPos, int? kBenutzer, decimal? fEkNetto, string cLieferscheinNr, int? fQuantity, decimal? fSubsetFactor, string cSubsetNumber, string cChargenNr, DateTime? dMhd, DateTime? dGeliefertAm, string cKommentar, int? kGutschriftPos, int? kLhm, int? kSessionId, int? kBuchungsart, int? kBestellPosUmlagerung, int? kRmRetourePos, int? nHistorieNichtSchreiben, IUserDefinedTableType subsets, out int? kWarenlagerEingang)
        {

            var kArtikelParam = new SqlParameter { ParameterName = "@kArtikel", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = (Object)kArtikel ?? DBNull.Value, Precision = 10, Scale = 0 };
            var kWarenLagerPlatzParam = new SqlParameter { ParameterName = "@kWarenLagerPlatz", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = (Object)kWarenLagerPlatz ?? DBNull.Value, Precision = 10, Scale = 0 };
            var kLieferantenBestellungPosParam = new SqlParameter { ParameterName = "@kLieferantenBestellungPos", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = (Object)kLieferantenBestellungPos ?? DBNull.Value, Precision = 10, Scale = 0 };
            var kBenutzerParam = new SqlParameter { ParameterName = "@kBenutzer", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = (Object)kBenutzer ?? DBNull.Value, Precision = 10, Scale = 0 };
            var fEKNettoParam = new SqlParameter { ParameterName = "@fEKNetto", SqlDbType = SqlDbType.Decimal, Direction = ParameterDirection.Input, Value = (Object)fEkNetto ?? DBNull.Value, Precision = 25, Scale = 13 };
            var cLieferscheinNrParam = new SqlParameter { ParameterName = "@cLieferscheinNr", SqlDbType = SqlDbType.NVarChar, Direction = ParameterDirection.Input, Value = cLieferscheinNr ?? (Object)DBNull.Value, Size = 255 };
            var fQuantityParam = new SqlParameter { ParameterName = "@fQuantity", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = (Object)fQuantity ?? DBNull.Value, Precision = 10, Scale = 0 };
            // Uses the same decimal(25,13) bounds as fEKNetto, for example 0.0000000000001 as the
            // smallest nonzero step.
            var fSubsetFactorParam = new SqlParameter { ParameterName = "@fSubsetFactor", SqlDbType = SqlDbType.Decimal, Direction = ParameterDirection.Input, Value = (Object)fSubsetFactor ?? DBNull.Value, Precision = 25, Scale = 13 };
            var cSubsetNumberParam = new SqlParameter { ParameterName = "@cSubsetNumber", SqlDbType = SqlDbType.NVarChar, Direction = ParameterDirection.Input, Value = cSubsetNumber ?? (Object)DBNull.Value, Size = 100 };
            var cChargenNrParam = new SqlParameter { ParameterName = "@cChargenNr", SqlDbType = SqlDbType.NVarChar, Direction = ParameterDirection.Input, Value = cChargenNr ?? (Object)DBNull.Value, Size = 255 };
            // This parameter and @dGeliefertAm share the SQL datetime range limit described for
            // the first method.
            var dMHDParam = new SqlParameter { ParameterName = "@dMHD", SqlDbType = SqlDbType.DateTime, Direction = ParameterDirection.Input, Value = (Object)dMhd ?? DBNull.Value };
            var dGeliefertAmParam = new SqlParameter { ParameterName = "@dGeliefertAm", SqlDbType = SqlDbType.DateTime, Direction = ParameterDirection.Input, Value = (Object)dGeliefertAm ?? DBNull.Value };
            var cKommentarParam = new SqlParameter { ParameterName = "@cKommentar", SqlDbType = SqlDbType.NVarChar, Direction = ParameterDirection.Input, Value = cKommentar ?? (Object)DBNull.Value, Size = 255 };
            var kGutschriftPosParam = new SqlParameter { ParameterName = "@kGutschriftPos", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = (Object)kGutschriftPos ?? DBNull.Value, Precision = 10, Scale = 0 };
            var kLHMParam = new SqlParameter { ParameterName = "@kLHM", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = (Object)kLhm ?? DBNull.Value, Precision = 10, Scale = 0 };
            var kSessionIdParam = new SqlParameter { ParameterName = "@kSessionId", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = (Object)kSessionId ?? DBNull.Value, Precision = 10, Scale = 0 };
            var kBuchungsartParam = new SqlParameter { ParameterName = "@kBuchungsart", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = (Object)kBuchungsart ?? DBNull.Value, Precision = 10, Scale = 0 };
            var kBestellPosUmlagerungParam = new SqlParameter { ParameterName = "@kBestellPosUmlagerung", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = (Object)kBestellPosUmlagerung ?? DBNull.Value, Precision = 10, Scale = 0 };
            var kRMRetourePosParam = new SqlParameter { ParameterName = "@kRMRetourePos", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = (Object)kRmRetourePos ?? DBNull.Value, Precision = 10, Scale = 0 };
            // Sent as an int here, not a bit, so any integer reaches the procedure unchanged, not
            // only 0 or 1.
            var nHistorieNichtSchreibenParam = new SqlParameter { ParameterName = "@nHistorieNichtSchreiben", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = (Object)nHistorieNichtSchreiben ?? DBNull.Value, Precision = 10, Scale = 0 };
            // The table type here is subset.TYPE_spSubsetDetails, unlike the two types used in the
            // first method. The passed object's rows must fit this type's columns.
            var subsetsParam = new SqlParameter { ParameterName = "@Subsets", SqlDbType = SqlDbType.Structured, Direction = ParameterDirection.Input, Value = subsets ?? (Object)DBNull.Value, TypeName = "subset.TYPE_spSubsetDetails" };
            // Output only, filled by the procedure through the OUTPUT clause. Its Precision and
            // Scale match the other int parameters.
            var kWarenlagerEingangParam = new SqlParameter
            {
                ParameterName = "@kWarenlagerEingang",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Output,
                Precision = 10, Scale = 0
            };
            var procResultParam = new SqlParameter { ParameterName = "@procResult", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output };

            // The 22 placeholders pass values to the procedure by position: 21 inputs, then
            // @kWarenlagerEingang OUTPUT. Adding or moving an argument therefore means changing
            // the EXEC text to follow the procedure's own parameter order, not just the list of
            // SqlParameters after it.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [subset].[spWarenlagerEingangSchreiben] @kArtikel, @kWarenLagerPlatz, @kLieferantenBestellungPos, @kBenutzer, @fEKNetto, @cLieferscheinNr, @fQuantity, @fSubsetFactor, @cSubsetNumber, @cChargenNr, @dMHD, @dGeliefertAm, @cKommentar, @kGutschriftPos, @kLHM, @kSessionId, @kBuchungsart, @kBestellPosUmlagerung, @kRMRetourePos, @nHistorieNichtSchreiben, @Subsets, @kWarenlagerEingang OUTPUT", kArtikelParam, kWarenLagerPlatzParam, kLieferantenBestellungPosParam, kBenutzerParam, fEKNettoParam, cLieferscheinNrParam, fQuantityParam, fSubsetFactorParam, cSubsetNumberParam, cChargenNrParam, dMHDParam, dGeliefertAmParam, cKommentarParam, kGutschriftPosParam, kLHMParam, kSessionIdParam, kBuchungsartParam, kBestellPosUmlagerungParam, kRMRetourePosParam, nHistorieNichtSchreibenParam, subsetsParam, kWarenlagerEingangParam, procResultParam);

            // Null comes back when IsSqlParameterNull reports no value; otherwise the boxed int is
            // unboxed.
            if (Torlenex.JTLWawi.JtlWawi1_0.Storage.JtlWawiDbContext.IsSqlParameterNull(kWarenlagerEingangParam))
                kWarenlagerEingang = null;
            else
                kWarenlagerEingang = (int)kWarenlagerEingangParam.Value;

            // The return status is set once ExecuteSqlCommand has returned, as in the other two
            // methods.
            return (Int32)procResultParam.Value;
        }
    }
}
