/*
 * Wraps three SQL Server stored procedures in the Lieferantenbestellung schema as typed methods on
 * the context. Each method builds one SqlParameter per argument with a fixed SQL type and size,
 * turns C# null into DBNull.Value, and runs a single EXEC statement through
 * Database.ExecuteSqlCommand. The procedure's return status is caught in an @procResult output
 * parameter and passed back as the method's int result. The first method also reads a key from an
 * OUTPUT parameter into an out argument. The methods share nothing but the context's Database
 * connection, so they can be called in any order.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using Catel.Data;
using Catel.IoC;
using Catel.Threading;
using Torlenex.JtlWawiDb.JtlWawi1_0.Storage;
using Torlenex.Utils.Logging;
using Torlenex.JTLWawi.Factory;

// ReSharper disable once CheckNamespace
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    /// <summary>
    /// Eigene Erweiterungsklasse damit gesetzes sich selbst überschreibt
    /// </summary>
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        public int Lieferantenbestellung_SpLieferantenBestellungErstellen(int? kLieferant, int? kSprache,
            int? kLieferantenBestellungRa, int? kLieferantenBestellungLa, string cWaehrungIso, string cInternerKommentar,
            string cDruckAnmerkung, int? nStatus, int? kFirma, int? kLager, int? kKunde, DateTime? dLieferdatum,
            string cEigeneBestellnummer, string cBezugsAuftragsnummer, int? nDropShipping, int? kLieferantenBestellungLieferant,
            int? kBenutzer, decimal? fFaktor, string cFremdbelegnummer, int? kLieferschein, byte? nBestaetigt, int? istGedruckt,
            int? istGemailt, int? istGefaxt, int? nAngelegtDurchWms, string xLieferantenbestellungPos,
            out int? kLieferantenbestellung)
        {
            // Nullable arguments are passed through as they are, or as DBNull.Value when they have
            // no value, because DBNull is what SqlClient sends as SQL NULL. For example,
            // kLieferant = 12 is sent as 12, and kLieferant = null is sent as NULL.
            var pkLieferant = new SqlParameter
            {
                ParameterName = "@kLieferant",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLieferant ?? (object) DBNull.Value
            };
            // Makes sure Value is DBNull.Value and not a CLR null whenever kLieferant is empty.
            // The same guard follows every nullable value-type parameter in this file.
            if (!kLieferant.HasValue)
                pkLieferant.Value = DBNull.Value;
            var pkSprache = new SqlParameter
            {
                ParameterName = "@kSprache",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kSprache ?? (object) DBNull.Value
            };
            if (!kSprache.HasValue)
                pkSprache.Value = DBNull.Value;
            // The SQL name ends in upper-case RA while the C# argument ends in Ra. Only the
            // ParameterName spelling has to match the placeholder in the EXEC text, and it does.
            var pkLieferantenBestellungRa = new SqlParameter
            {
                ParameterName = "@kLieferantenBestellungRA",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLieferantenBestellungRa ?? (object) DBNull.Value
            };
            if (!kLieferantenBestellungRa.HasValue)
                pkLieferantenBestellungRa.Value = DBNull.Value;
            // Built the same way as the RA parameter above, with the upper-case LA spelling that
            // the EXEC text uses.
            var pkLieferantenBestellungLa = new SqlParameter
            {
                ParameterName = "@kLieferantenBestellungLA",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLieferantenBestellungLa ?? (object) DBNull.Value
            };
            if (!kLieferantenBestellungLa.HasValue)
                pkLieferantenBestellungLa.Value = DBNull.Value;
            // For VarChar, Size caps how much SqlClient sends, so a value longer than 5 characters
            // reaches the server as its first 5 characters. String arguments have no HasValue
            // guard; the ?? alone turns null into DBNull.
            var pcWaehrungIso = new SqlParameter
            {
                ParameterName = "@cWaehrungISO",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Size = 5,
                Direction = System.Data.ParameterDirection.Input,
                Value = cWaehrungIso ?? (object) DBNull.Value
            };
            // Size 255 means a 300-character comment arrives as its first 255 characters. No error
            // is raised on the client side.
            var pcInternerKommentar = new SqlParameter
            {
                ParameterName = "@cInternerKommentar",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Size = 255,
                Direction = System.Data.ParameterDirection.Input,
                Value = cInternerKommentar ?? (object) DBNull.Value
            };
            var pcDruckAnmerkung = new SqlParameter
            {
                ParameterName = "@cDruckAnmerkung",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Size = 255,
                Direction = System.Data.ParameterDirection.Input,
                Value = cDruckAnmerkung ?? (object) DBNull.Value
            };
            // Any int is passed through unchanged. What the numbers mean is decided inside the
            // procedure, not here.
            var pnStatus = new SqlParameter
            {
                ParameterName = "@nStatus",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nStatus ?? (object) DBNull.Value
            };
            if (!nStatus.HasValue)
                pnStatus.Value = DBNull.Value;
            var pkFirma = new SqlParameter
            {
                ParameterName = "@kFirma",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kFirma ?? (object) DBNull.Value
            };
            if (!kFirma.HasValue)
                pkFirma.Value = DBNull.Value;
            var pkLager = new SqlParameter
            {
                ParameterName = "@kLager",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLager ?? (object) DBNull.Value
            };
            if (!kLager.HasValue)
                pkLager.Value = DBNull.Value;
            var pkKunde = new SqlParameter
            {
                ParameterName = "@kKunde",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kKunde ?? (object) DBNull.Value
            };
            if (!kKunde.HasValue)
                pkKunde.Value = DBNull.Value;
            // SqlDbType.DateTime has a smaller range and coarser precision than System.DateTime. A
            // value such as DateTime.MinValue is below the SQL datetime lower bound and fails when
            // the command runs, and milliseconds are rounded to the type's step of about 3 ms.
            var pdLieferdatum = new SqlParameter
            {
                ParameterName = "@dLieferdatum",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = dLieferdatum ?? (object) DBNull.Value
            };
            if (!dLieferdatum.HasValue)
                pdLieferdatum.Value = DBNull.Value;
            var pcEigeneBestellnummer = new SqlParameter
            {
                ParameterName = "@cEigeneBestellnummer",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Size = 255,
                Direction = System.Data.ParameterDirection.Input,
                Value = cEigeneBestellnummer ?? (object) DBNull.Value
            };
            var pcBezugsAuftragsnummer = new SqlParameter
            {
                ParameterName = "@cBezugsAuftragsnummer",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Size = 255,
                Direction = System.Data.ParameterDirection.Input,
                Value = cBezugsAuftragsnummer ?? (object) DBNull.Value
            };
            // nDropShipping is an int, not a bool, so the caller's number is sent exactly as
            // given.
            var pnDropShipping = new SqlParameter
            {
                ParameterName = "@nDropShipping",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nDropShipping ?? (object) DBNull.Value
            };
            if (!nDropShipping.HasValue)
                pnDropShipping.Value = DBNull.Value;
            var pkLieferantenBestellungLieferant = new SqlParameter
            {
                ParameterName = "@kLieferantenBestellungLieferant",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLieferantenBestellungLieferant ?? (object) DBNull.Value
            };
            if (!kLieferantenBestellungLieferant.HasValue)
                pkLieferantenBestellungLieferant.Value = DBNull.Value;
            var pkBenutzer = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer ?? (object) DBNull.Value
            };
            if (!kBenutzer.HasValue)
                pkBenutzer.Value = DBNull.Value;
            // Precision 28 with Scale 14 leaves 14 digits before the decimal point and 14 after
            // it. A factor is sent with at most 14 fractional digits, so, for example, 1.5 passes
            // unchanged.
            var pfFaktor = new SqlParameter
            {
                ParameterName = "@fFaktor",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Precision = (byte) 28,
                Scale = (byte) 14,
                Direction = System.Data.ParameterDirection.Input,
                Value = fFaktor ?? (object) DBNull.Value
            };
            if (!fFaktor.HasValue)
                pfFaktor.Value = DBNull.Value;
            // Same 255-character cap as the other VarChar parameters: longer text is shortened
            // before it is sent.
            var pcFremdbelegnummer = new SqlParameter
            {
                ParameterName = "@cFremdbelegnummer",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Size = 255,
                Direction = System.Data.ParameterDirection.Input,
                Value = cFremdbelegnummer ?? (object) DBNull.Value
            };
            var pkLieferschein = new SqlParameter
            {
                ParameterName = "@kLieferschein",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLieferschein ?? (object) DBNull.Value
            };
            if (!kLieferschein.HasValue)
                pkLieferschein.Value = DBNull.Value;
            // TinyInt matches C# byte, so every value from 0 to 255 fits with no range check
            // needed.
            var pnBestaetigt = new SqlParameter
            {
                ParameterName = "@nBestaetigt",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = nBestaetigt ?? (object) DBNull.Value
            };
            if (!nBestaetigt.HasValue)
                pnBestaetigt.Value = DBNull.Value;
            // istGedruckt, istGemailt and istGefaxt are declared as int, not bit. Any integer the
            // caller passes, including values other than 0 and 1, reaches the procedure unchanged.
            var pistGedruckt = new SqlParameter
            {
                ParameterName = "@istGedruckt",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = istGedruckt ?? (object) DBNull.Value
            };
            if (!istGedruckt.HasValue)
                pistGedruckt.Value = DBNull.Value;
            var pistGemailt = new SqlParameter
            {
                ParameterName = "@istGemailt",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = istGemailt ?? (object) DBNull.Value
            };
            if (!istGemailt.HasValue)
                pistGemailt.Value = DBNull.Value;
            var pistGefaxt = new SqlParameter
            {
                ParameterName = "@istGefaxt",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = istGefaxt ?? (object) DBNull.Value
            };
            if (!istGefaxt.HasValue)
                pistGefaxt.Value = DBNull.Value;
            // The SQL name spells WMS in upper case, and the EXEC text uses that spelling.
            var pnAngelegtDurchWms = new SqlParameter
            {
                ParameterName = "@nAngelegtDurchWMS",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nAngelegtDurchWms ?? (object) DBNull.Value
            };
            if (!nAngelegtDurchWms.HasValue)
                pnAngelegtDurchWms.Value = DBNull.Value;
            // No Direction is set, so the parameter uses the default, Input. The string is sent as
            // xml, and the server parses it, so text that is not well-formed XML makes the command
            // fail with a SqlException.
            var pxLieferantenbestellungPos = new SqlParameter
            {
                ParameterName = "@xLieferantenbestellungPos",
                SqlDbType = System.Data.SqlDbType.Xml,
                Value = xLieferantenbestellungPos
            };
            // The xml value is assigned directly without ??, so this check is the only thing that
            // turns null into DBNull. A plain null Value would not be sent as SQL NULL, and the
            // procedure would report the parameter as not supplied.
            if (xLieferantenbestellungPos == null)
                pxLieferantenbestellungPos.Value = DBNull.Value;
            // Has no Value because it is Output only. SqlClient fills Value after
            // ExecuteSqlCommand returns. It is read only after execution, never before.
            var pkLieferantenbestellung = new SqlParameter
            {
                ParameterName = "@kLieferantenbestellung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            // The "EXEC @procResult = ..." form stores the procedure's return status here. SQL
            // Server return statuses are always int, and a procedure that ends without an explicit
            // RETURN value yields 0.
            var procResult = new SqlParameter("@procResult", System.Data.SqlDbType.Int)
            {
                Direction = System.Data.ParameterDirection.Output
            };
            // Arguments are bound by position, not by name. The order of placeholders in the
            // string must match the procedure's declared parameter order, or values land in the
            // wrong parameters with no client-side error. The OUTPUT keyword in the text and
            // Direction.Output on pkLieferantenbestellung are both needed for the key to come
            // back. The row count that ExecuteSqlCommand returns is discarded. In Entity Framework
            // 6, the call runs inside a transaction when none is already active.
            Database.ExecuteSqlCommand(
                "EXEC @procResult = [Lieferantenbestellung].[spLieferantenBestellungErstellen] @kLieferant, @kSprache, @kLieferantenBestellungRA, @kLieferantenBestellungLA, @cWaehrungISO, @cInternerKommentar, @cDruckAnmerkung, @nStatus, @kFirma, @kLager, @kKunde, @dLieferdatum, @cEigeneBestellnummer, @cBezugsAuftragsnummer, @nDropShipping, @kLieferantenBestellungLieferant, @kBenutzer, @fFaktor, @cFremdbelegnummer, @kLieferschein, @nBestaetigt, @istGedruckt, @istGemailt, @istGefaxt, @nAngelegtDurchWMS, @xLieferantenbestellungPos, @kLieferantenbestellung OUTPUT",
                pkLieferant, pkSprache, pkLieferantenBestellungRa, pkLieferantenBestellungLa, pcWaehrungIso,
                pcInternerKommentar, pcDruckAnmerkung, pnStatus, pkFirma, pkLager, pkKunde, pdLieferdatum,
                pcEigeneBestellnummer, pcBezugsAuftragsnummer, pnDropShipping, pkLieferantenBestellungLieferant,
                pkBenutzer, pfFaktor, pcFremdbelegnummer, pkLieferschein, pnBestaetigt, pistGedruckt, pistGemailt,
                pistGefaxt, pnAngelegtDurchWms, pxLieferantenbestellungPos, pkLieferantenbestellung, procResult);

            // When IsSqlParameterNull reports the output as null, the out argument becomes null.
            // Otherwise Value is unboxed with (int), which throws InvalidCastException if it holds
            // anything other than a boxed int. The out argument is assigned on both branches, as
            // C# requires before returning.
            if (IsSqlParameterNull(pkLieferantenbestellung))
                kLieferantenbestellung = null;
            else
                kLieferantenbestellung = (int) pkLieferantenbestellung.Value;
            // Returns the raw status. For example, a procedure that finishes without RETURN gives
            // 0. This method attaches no success or failure meaning to the number; that is left to
            // the caller.
            return (int) procResult.Value;
        }

        /// <summary>
        /// Runs spLieferantenBestellungLoeschen with two inputs, an xml string and a nullable key.
        /// Either one or both may be null and are then sent as SQL NULL. What the procedure does
        /// with that combination is up to the procedure. The return status is the only value read
        /// back.
        /// </summary>
        public int Lieferantenbestellung_SpLieferantenBestellungLoeschen(string xLieferantenbestellung,
            int? kLieferantenbestellung)
        {
            // Built like the xml parameter of the first method. Direction defaults to Input, and
            // malformed XML is rejected by the server when the command runs.
            var pxLieferantenbestellung = new SqlParameter
            {
                ParameterName = "@xLieferantenbestellung",
                SqlDbType = System.Data.SqlDbType.Xml,
                Value = xLieferantenbestellung
            };
            // Without this check, a null string would leave a CLR null in Value instead of SQL
            // NULL.
            if (xLieferantenbestellung == null)
                pxLieferantenbestellung.Value = DBNull.Value;
            var pkLieferantenbestellung = new SqlParameter
            {
                ParameterName = "@kLieferantenbestellung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLieferantenbestellung ?? (object) DBNull.Value
            };
            if (!kLieferantenbestellung.HasValue)
                pkLieferantenbestellung.Value = DBNull.Value;
            // Captures the return status the same way as in the first method.
            var procResult = new SqlParameter("@procResult", System.Data.SqlDbType.Int)
            {
                Direction = System.Data.ParameterDirection.Output
            };
            // Two placeholders, bound by position, in the procedure's parameter order. There is no
            // OUTPUT clause, so only @procResult is filled.
            Database.ExecuteSqlCommand(
                "EXEC @procResult = [Lieferantenbestellung].[spLieferantenBestellungLoeschen] @xLieferantenbestellung, @kLieferantenbestellung",
                pxLieferantenbestellung, pkLieferantenbestellung, procResult);

            // Unboxes the int status set by the EXEC. A procedure ending with no RETURN value
            // gives 0.
            return (int) procResult.Value;
        }

        /// <summary>
        /// Runs spLieferantenBestellungPosBearbeiten with 21 input parameters: an xml string,
        /// several nullable keys, and the position's text, decimal, int and date fields. Null
        /// arguments are sent as SQL NULL, and the return status is the only value read back.
        /// </summary>
        public int Lieferantenbestellung_SpLieferantenBestellungPosBearbeiten(string xLieferantenbestellungPos,
            int? kLieferantenbestellungPos, int? kLieferantenbestellung, int? kArtikel, string cArtNr,
            string cLieferantenArtNr, string cName, string cLieferantenBezeichnung, decimal? fUst, decimal? fMenge,
            string cHinweis, decimal? fEkNetto, int? nPosTyp, string cNameLieferant, int? nLiefertage,
            DateTime? dLieferdatum, int? nSort, int? kLieferscheinPos, decimal? fMengeGeliefert, string cVpeEinheit,
            int? nVpeMenge)
        {
            // The xml parameter comes first in both the parameter list and the EXEC text, matching
            // the positional order the procedure expects.
            var pxLieferantenbestellungPos = new SqlParameter
            {
                ParameterName = "@xLieferantenbestellungPos",
                SqlDbType = System.Data.SqlDbType.Xml,
                Value = xLieferantenbestellungPos
            };
            if (xLieferantenbestellungPos == null)
                pxLieferantenbestellungPos.Value = DBNull.Value;
            var pkLieferantenbestellungPos = new SqlParameter
            {
                ParameterName = "@kLieferantenbestellungPos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLieferantenbestellungPos ?? (object) DBNull.Value
            };
            if (!kLieferantenbestellungPos.HasValue)
                pkLieferantenbestellungPos.Value = DBNull.Value;
            var pkLieferantenbestellung = new SqlParameter
            {
                ParameterName = "@kLieferantenbestellung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLieferantenbestellung ?? (object) DBNull.Value
            };
            if (!kLieferantenbestellung.HasValue)
                pkLieferantenbestellung.Value = DBNull.Value;
            var pkArtikel = new SqlParameter
            {
                ParameterName = "@kArtikel",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kArtikel ?? (object) DBNull.Value
            };
            if (!kArtikel.HasValue)
                pkArtikel.Value = DBNull.Value;
            // Same 255-character VarChar cap as in the first method, so longer article numbers are
            // shortened before sending.
            var pcArtNr = new SqlParameter
            {
                ParameterName = "@cArtNr",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Size = 255,
                Direction = System.Data.ParameterDirection.Input,
                Value = cArtNr ?? (object) DBNull.Value
            };
            var pcLieferantenArtNr = new SqlParameter
            {
                ParameterName = "@cLieferantenArtNr",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Size = 255,
                Direction = System.Data.ParameterDirection.Input,
                Value = cLieferantenArtNr ?? (object) DBNull.Value
            };
            var pcName = new SqlParameter
            {
                ParameterName = "@cName",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Size = 255,
                Direction = System.Data.ParameterDirection.Input,
                Value = cName ?? (object) DBNull.Value
            };
            var pcLieferantenBezeichnung = new SqlParameter
            {
                ParameterName = "@cLieferantenBezeichnung",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Size = 255,
                Direction = System.Data.ParameterDirection.Input,
                Value = cLieferantenBezeichnung ?? (object) DBNull.Value
            };
            // The SQL name is @fUST, matching the placeholder. Precision 28 and Scale 14 allow 14
            // integer and 14 fractional digits, so a rate such as 19 fits easily.
            var pfUst = new SqlParameter
            {
                ParameterName = "@fUST",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Precision = (byte) 28,
                Scale = (byte) 14,
                Direction = System.Data.ParameterDirection.Input,
                Value = fUst ?? (object) DBNull.Value
            };
            if (!fUst.HasValue)
                pfUst.Value = DBNull.Value;
            // Quantities use the same decimal(28,14) shape. For example, 2.5 is sent as 2.5, while
            // digits beyond the 14th decimal place cannot be carried.
            var pfMenge = new SqlParameter
            {
                ParameterName = "@fMenge",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Precision = (byte) 28,
                Scale = (byte) 14,
                Direction = System.Data.ParameterDirection.Input,
                Value = fMenge ?? (object) DBNull.Value
            };
            if (!fMenge.HasValue)
                pfMenge.Value = DBNull.Value;
            // Size 2000 is the largest cap in the file. A 2500-character note reaches the
            // procedure as its first 2000 characters.
            var pcHinweis = new SqlParameter
            {
                ParameterName = "@cHinweis",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Size = 2000,
                Direction = System.Data.ParameterDirection.Input,
                Value = cHinweis ?? (object) DBNull.Value
            };
            // The SQL name is @fEKNetto, with upper-case EK. It uses the same decimal(28,14) shape
            // as the other amounts.
            var pfEkNetto = new SqlParameter
            {
                ParameterName = "@fEKNetto",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Precision = (byte) 28,
                Scale = (byte) 14,
                Direction = System.Data.ParameterDirection.Input,
                Value = fEkNetto ?? (object) DBNull.Value
            };
            if (!fEkNetto.HasValue)
                pfEkNetto.Value = DBNull.Value;
            var pnPosTyp = new SqlParameter
            {
                ParameterName = "@nPosTyp",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nPosTyp ?? (object) DBNull.Value
            };
            if (!nPosTyp.HasValue)
                pnPosTyp.Value = DBNull.Value;
            var pcNameLieferant = new SqlParameter
            {
                ParameterName = "@cNameLieferant",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Size = 255,
                Direction = System.Data.ParameterDirection.Input,
                Value = cNameLieferant ?? (object) DBNull.Value
            };
            var pnLiefertage = new SqlParameter
            {
                ParameterName = "@nLiefertage",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nLiefertage ?? (object) DBNull.Value
            };
            if (!nLiefertage.HasValue)
                pnLiefertage.Value = DBNull.Value;
            // Uses the same SQL datetime range and rounding limits as the order-level date in the
            // first method.
            var pdLieferdatum = new SqlParameter
            {
                ParameterName = "@dLieferdatum",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = dLieferdatum ?? (object) DBNull.Value
            };
            if (!dLieferdatum.HasValue)
                pdLieferdatum.Value = DBNull.Value;
            var pnSort = new SqlParameter
            {
                ParameterName = "@nSort",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nSort ?? (object) DBNull.Value
            };
            if (!nSort.HasValue)
                pnSort.Value = DBNull.Value;
            var pkLieferscheinPos = new SqlParameter
            {
                ParameterName = "@kLieferscheinPos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLieferscheinPos ?? (object) DBNull.Value
            };
            if (!kLieferscheinPos.HasValue)
                pkLieferscheinPos.Value = DBNull.Value;
            // A delivered quantity of null is sent as SQL NULL, not as 0. Whether the procedure
            // then treats it as 0 is decided inside the procedure.
            var pfMengeGeliefert = new SqlParameter
            {
                ParameterName = "@fMengeGeliefert",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Precision = (byte) 28,
                Scale = (byte) 14,
                Direction = System.Data.ParameterDirection.Input,
                Value = fMengeGeliefert ?? (object) DBNull.Value
            };
            if (!fMengeGeliefert.HasValue)
                pfMengeGeliefert.Value = DBNull.Value;
            // The SQL name uses upper-case VPE. The value is capped at 255 characters like the
            // other VarChar fields.
            var pcVpeEinheit = new SqlParameter
            {
                ParameterName = "@cVPEEinheit",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Size = 255,
                Direction = System.Data.ParameterDirection.Input,
                Value = cVpeEinheit ?? (object) DBNull.Value
            };
            var pnVpeMenge = new SqlParameter
            {
                ParameterName = "@nVPEMenge",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nVpeMenge ?? (object) DBNull.Value
            };
            if (!nVpeMenge.HasValue)
                pnVpeMenge.Value = DBNull.Value;
            // Captures the procedure's int return status, which is 0 when the procedure ends
            // without RETURN.
            var procResult = new SqlParameter("@procResult", System.Data.SqlDbType.Int)
            {
                Direction = System.Data.ParameterDirection.Output
            };
            // Twenty-one placeholders, bound by position. Adding, removing or reordering an
            // argument means changing the string, the parameter list and the procedure signature
            // together.
            Database.ExecuteSqlCommand(
                "EXEC @procResult = [Lieferantenbestellung].[spLieferantenBestellungPosBearbeiten] @xLieferantenbestellungPos, @kLieferantenbestellungPos, @kLieferantenbestellung, @kArtikel, @cArtNr, @cLieferantenArtNr, @cName, @cLieferantenBezeichnung, @fUST, @fMenge, @cHinweis, @fEKNetto, @nPosTyp, @cNameLieferant, @nLiefertage, @dLieferdatum, @nSort, @kLieferscheinPos, @fMengeGeliefert, @cVPEEinheit, @nVPEMenge",
                pxLieferantenbestellungPos, pkLieferantenbestellungPos, pkLieferantenbestellung, pkArtikel, pcArtNr,
                pcLieferantenArtNr, pcName, pcLieferantenBezeichnung, pfUst, pfMenge, pcHinweis, pfEkNetto, pnPosTyp,
                pcNameLieferant, pnLiefertage, pdLieferdatum, pnSort, pkLieferscheinPos, pfMengeGeliefert, pcVpeEinheit,
                pnVpeMenge, procResult);

            // Unboxes and returns the status. This is the only result of the call.
            return (int) procResult.Value;
        }
    }
}
