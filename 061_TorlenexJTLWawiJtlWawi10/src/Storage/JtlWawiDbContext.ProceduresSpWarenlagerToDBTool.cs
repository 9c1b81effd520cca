/*
 * Wraps a group of SQL Server stored procedures as typed methods on the Entity Framework 6
 * context. Each method follows the same path: it turns every argument into a SqlParameter, maps a
 * null argument to DBNull.Value, runs a single EXEC statement that stores the procedure's integer
 * return status in an @procResult output parameter, and then reads any output parameters back.
 * Procedures that only change data run through Database.ExecuteSqlCommand. The split procedure
 * also returns rows, so it runs through Database.SqlQuery and maps each row to a return model.
 * Each call builds its own parameter objects, so calls do not share any parameter state.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.SqlClient;
using System.Data;
using SharedJtlWawiDb1_0.Ef;
using System.Linq;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
    
        /// <summary>
        /// Books a stock outflow through spWarenlagerAusgangSchreiben. The new outflow key comes
        /// back in kWarenlagerAusgang, and the procedure's return status is the method result.
        /// </summary>
        public int SpWarenlagerAusgangSchreiben(string xWarenlagerAusgaenge, int? kWarenLagerEingang, int? kLieferscheinPos, decimal? fAnzahl, string cKommentar, int? kBenutzer, int? kBuchungsart, int? nHistorieNichtSchreiben, int? kSessionId, out int? kWarenlagerAusgang)
        {
            // Sent as SqlDbType.Xml so that a whole batch of outflows can travel in one string; a
            // null string becomes SQL NULL instead of an empty document.
            var xWarenlagerAusgaengeParameter = new SqlParameter { ParameterName = "@xWarenlagerAusgaenge", SqlDbType = SqlDbType.Xml, Direction = ParameterDirection.Input, Value = xWarenlagerAusgaenge ?? (object)DBNull.Value };
            var kWarenLagerEingangParameter = new SqlParameter { ParameterName = "@kWarenLagerEingang", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kWarenLagerEingang ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            var kLieferscheinPosParameter = new SqlParameter { ParameterName = "@kLieferscheinPos", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kLieferscheinPos ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            // Quantities are sent as decimal(28,14), with 14 fractional digits, so a value such as
            // 1.5 reaches the procedure as 1.50000000000000.
            var fAnzahlParameter = new SqlParameter { ParameterName = "@fAnzahl", SqlDbType = SqlDbType.Decimal, Direction = ParameterDirection.Input, Value = fAnzahl ?? (object)DBNull.Value, Precision = 28, Scale = 14 };
            // Because Size is set to 255, SqlClient sends at most 255 characters of the comment.
            var cKommentarParameter = new SqlParameter { ParameterName = "@cKommentar", SqlDbType = SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = cKommentar ?? (object)DBNull.Value, Size = 255 };
            var kBenutzerParameter = new SqlParameter { ParameterName = "@kBenutzer", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kBenutzer ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            var kBuchungsartParameter = new SqlParameter { ParameterName = "@kBuchungsart", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kBuchungsart ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            var nHistorieNichtSchreibenParameter = new SqlParameter { ParameterName = "@nHistorieNichtSchreiben", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = nHistorieNichtSchreiben ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            var kSessionIdParameter = new SqlParameter { ParameterName = "@kSessionID", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kSessionId ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            // An output parameter needs no Value; SQL Server fills it during the EXEC, and it is
            // read only after the command returns.
            var kWarenlagerAusgangParameter = new SqlParameter { ParameterName = "@kWarenlagerAusgang", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output, Precision = 10, Scale = 0 };
            // Receives the integer that the procedure passes to RETURN. T-SQL assigns it through
            // the "EXEC @procResult =" form in the command text.
            var procResult = new SqlParameter { ParameterName = "@procResult", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output };
    
            // The procedure binds arguments by position, not by name, so the order of placeholders
            // in the text must match the procedure's declared parameter order. The parameter
            // objects are matched to the placeholders by name. In EF6, this ExecuteSqlCommand
            // overload starts a transaction when none is active.
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spWarenlagerAusgangSchreiben] @xWarenlagerAusgaenge, @kWarenLagerEingang, @kLieferscheinPos, @fAnzahl, @cKommentar, @kBenutzer, @kBuchungsart, @nHistorieNichtSchreiben, @kSessionID, @kWarenlagerAusgang OUTPUT", xWarenlagerAusgaengeParameter, kWarenLagerEingangParameter, kLieferscheinPosParameter, fAnzahlParameter, cKommentarParameter, kBenutzerParameter, kBuchungsartParameter, nHistorieNichtSchreibenParameter, kSessionIdParameter, kWarenlagerAusgangParameter, procResult);
            // The value is cast only when IsSqlParameterNull reports false, so the caller gets
            // null instead of a failed cast from DBNull.
            kWarenlagerAusgang = IsSqlParameterNull(kWarenlagerAusgangParameter) ? null : (int?)kWarenlagerAusgangParameter.Value;
            // The return status is unboxed directly to int, which relies on SQL Server always
            // setting the EXEC return value, with 0 when the procedure returns none.
            return (int)procResult.Value;
        }
    
        /// <summary>
        /// Books a stock receipt through spWarenlagerEingangSchreiben. It passes either an XML
        /// batch or the single-receipt fields, and it returns the procedure status while reporting
        /// the new receipt key through kWarenlagerEingang.
        /// </summary>
        public int SpWarenlagerEingangSchreiben(string xWarenlagerEingaenge, int? kArtikel, int? kWarenLagerPlatz, int? kLieferantenBestellungPos, int? kBenutzer, decimal? fAnzahl, decimal? fEkEinzel, string cLieferscheinNr, string cChargenNr, DateTime? dMhd, DateTime? dGeliefertAm, string cKommentar, int? kGutschriftPos, int? kLhm, int? kSessionId, int? kBuchungsart, int? kBestellPosUmlagerung, int? kRmRetourePos, int? nHistorieNichtSchreiben, out int? kWarenlagerEingang)
        {
            var xWarenlagerEingaengeParameter = new SqlParameter { ParameterName = "@xWarenlagerEingaenge", SqlDbType = SqlDbType.Xml, Direction = ParameterDirection.Input, Value = xWarenlagerEingaenge ?? (object)DBNull.Value };
            var kArtikelParameter = new SqlParameter { ParameterName = "@kArtikel", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kArtikel ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            var kWarenLagerPlatzParameter = new SqlParameter { ParameterName = "@kWarenLagerPlatz", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kWarenLagerPlatz ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            var kLieferantenBestellungPosParameter = new SqlParameter { ParameterName = "@kLieferantenBestellungPos", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kLieferantenBestellungPos ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            var kBenutzerParameter = new SqlParameter { ParameterName = "@kBenutzer", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kBenutzer ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            // The quantity and the unit purchase price share the decimal(28,14) layout, so amounts
            // with up to 14 fractional digits pass through unchanged.
            var fAnzahlParameter = new SqlParameter { ParameterName = "@fAnzahl", SqlDbType = SqlDbType.Decimal, Direction = ParameterDirection.Input, Value = fAnzahl ?? (object)DBNull.Value, Precision = 28, Scale = 14 };
            var fEkEinzelParameter = new SqlParameter { ParameterName = "@fEkEinzel", SqlDbType = SqlDbType.Decimal, Direction = ParameterDirection.Input, Value = fEkEinzel ?? (object)DBNull.Value, Precision = 28, Scale = 14 };
            var cLieferscheinNrParameter = new SqlParameter { ParameterName = "@cLieferscheinNr", SqlDbType = SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = cLieferscheinNr ?? (object)DBNull.Value, Size = 255 };
            var cChargenNrParameter = new SqlParameter { ParameterName = "@cChargenNr", SqlDbType = SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = cChargenNr ?? (object)DBNull.Value, Size = 255 };
            // SqlDbType.DateTime only accepts dates from the year 1753 onward, so a default
            // DateTime value passed here fails when the command runs; pass null to send SQL NULL
            // instead.
            var dMHDParameter = new SqlParameter { ParameterName = "@dMHD", SqlDbType = SqlDbType.DateTime, Direction = ParameterDirection.Input, Value = dMhd ?? (object)DBNull.Value };
            var dGeliefertAmParameter = new SqlParameter { ParameterName = "@dGeliefertAm", SqlDbType = SqlDbType.DateTime, Direction = ParameterDirection.Input, Value = dGeliefertAm ?? (object)DBNull.Value };
            var cKommentarParameter = new SqlParameter { ParameterName = "@cKommentar", SqlDbType = SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = cKommentar ?? (object)DBNull.Value, Size = 255 };
            var kGutschriftPosParameter = new SqlParameter { ParameterName = "@kGutschriftPos", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kGutschriftPos ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            var kLHMParameter = new SqlParameter { ParameterName = "@kLHM", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kLhm ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            // This name is spelled @kSessionId, while the outflow call uses @kSessionID. Each
            // spelling only has to match its own placeholder in its own command text.
            var kSessionIdParameter = new SqlParameter { ParameterName = "@kSessionId", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kSessionId ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            var kBuchungsartParameter = new SqlParameter { ParameterName = "@kBuchungsart", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kBuchungsart ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            var kBestellPosUmlagerungParameter = new SqlParameter { ParameterName = "@kBestellPosUmlagerung", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kBestellPosUmlagerung ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            var kRMRetourePosParameter = new SqlParameter { ParameterName = "@kRMRetourePos", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kRmRetourePos ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            var nHistorieNichtSchreibenParameter = new SqlParameter { ParameterName = "@nHistorieNichtSchreiben", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = nHistorieNichtSchreiben ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            // Filled by the procedure with the key of the booked receipt; when the procedure
            // leaves it unset, the method reports null.
            var kWarenlagerEingangParameter = new SqlParameter { ParameterName = "@kWarenlagerEingang", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output, Precision = 10, Scale = 0 };
            var procResult = new SqlParameter { ParameterName = "@procResult", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output };
    
            // The nineteen inputs are listed in the order the procedure declares them, followed by
            // the OUTPUT key. Appending a parameter anywhere but in that position shifts every
            // later argument.
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spWarenlagerEingangSchreiben] @xWarenlagerEingaenge, @kArtikel, @kWarenLagerPlatz, @kLieferantenBestellungPos, @kBenutzer, @fAnzahl, @fEkEinzel, @cLieferscheinNr, @cChargenNr, @dMHD, @dGeliefertAm, @cKommentar, @kGutschriftPos, @kLHM, @kSessionId, @kBuchungsart, @kBestellPosUmlagerung, @kRMRetourePos, @nHistorieNichtSchreiben, @kWarenlagerEingang OUTPUT", xWarenlagerEingaengeParameter, kArtikelParameter, kWarenLagerPlatzParameter, kLieferantenBestellungPosParameter, kBenutzerParameter, fAnzahlParameter, fEkEinzelParameter, cLieferscheinNrParameter, cChargenNrParameter, dMHDParameter, dGeliefertAmParameter, cKommentarParameter, kGutschriftPosParameter, kLHMParameter, kSessionIdParameter, kBuchungsartParameter, kBestellPosUmlagerungParameter, kRMRetourePosParameter, nHistorieNichtSchreibenParameter, kWarenlagerEingangParameter, procResult);
            kWarenlagerEingang = IsSqlParameterNull(kWarenlagerEingangParameter) ? null : (int?)kWarenlagerEingangParameter.Value;
            return (int)procResult.Value;
        }
    
        /// <summary>
        /// Convenience overload for callers that only need the rows and the new receipt key: it
        /// forwards to the full overload and discards the return status.
        /// </summary>
        public List<SpWarenLagerEingangSplittReturnModel> SpWarenLagerEingangSplitt(int? kWarenLagerEingang, decimal? nSplittMenge, out int? kOutWarenLagerEingang)
        {
            int procResult;
            return SpWarenLagerEingangSplitt(kWarenLagerEingang, nSplittMenge, out kOutWarenLagerEingang, out procResult);
        }
        
        /// <summary>
        /// Splits the quantity nSplittMenge off the stock receipt kWarenLagerEingang. It returns
        /// the rows the procedure selects, reports the resulting receipt key in
        /// kOutWarenLagerEingang, and reports the return status in procResult.
        /// </summary>
        public List<SpWarenLagerEingangSplittReturnModel> SpWarenLagerEingangSplitt(int? kWarenLagerEingang, decimal? nSplittMenge, out int? kOutWarenLagerEingang, out int procResult)
        {
            var kWarenLagerEingangParameter = new SqlParameter { ParameterName = "@kWarenLagerEingang", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kWarenLagerEingang ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            // Unlike the booking calls, the split quantity is sent as decimal(25,13), so it
            // carries one fractional digit fewer, for example 2.5 arrives as 2.5000000000000.
            var nSplittMengeParameter = new SqlParameter { ParameterName = "@nSplittMenge", SqlDbType = SqlDbType.Decimal, Direction = ParameterDirection.Input, Value = nSplittMenge ?? (object)DBNull.Value, Precision = 25, Scale = 13 };
            var kOutWarenLagerEingangParameter = new SqlParameter { ParameterName = "@kOutWarenLagerEingang", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output, Precision = 10, Scale = 0 };
            var procResultParameter = new SqlParameter { ParameterName = "@procResult", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output };
    
            // ToList drains the result reader before the output parameters are read. SQL Server
            // sends output and return values after the last result row, so they are only populated
            // once the rows have been consumed.
            var resultSp = Database.SqlQuery<SpWarenLagerEingangSplittReturnModel>("EXEC @procResult = [dbo].[spWarenLagerEingangSplitt] @kWarenLagerEingang, @nSplittMenge, @kOutWarenLagerEingang OUTPUT", kWarenLagerEingangParameter, nSplittMengeParameter, kOutWarenLagerEingangParameter, procResultParameter).ToList();
            // Read only after the materialization above; reading it before the reader closes would
            // not yet see the value that the procedure assigned.
            kOutWarenLagerEingang = IsSqlParameterNull(kOutWarenLagerEingangParameter) ? null : (int?)kOutWarenLagerEingangParameter.Value;
            // Returned through the out parameter because the method result is already taken by the
            // row list.
            procResult = (int)procResultParameter.Value;
            return resultSp;
        }
    
        /// <summary>
        /// Runs spXmlBestellimportKundeLoeschen for a single customer key and passes its return
        /// status through; a null key is sent as SQL NULL.
        /// </summary>
        public int SpXmlBestellimportKundeLoeschen(int? kKunde)
        {
            var kKundeParameter = new SqlParameter { ParameterName = "@kKunde", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kKunde ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            var procResult = new SqlParameter { ParameterName = "@procResult", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output };
    
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spXmlBestellimportKundeLoeschen] @kKunde", kKundeParameter, procResult);
            return (int)procResult.Value;
        }
    
        /// <summary>
        /// Runs spZahlungenAnonymisieren over a set of keys passed as a table-valued parameter,
        /// together with a replacement text and a cutoff date, and returns the procedure status.
        /// </summary>
        public int SpZahlungenAnonymisieren(IUserDefinedTableType records, string text, DateTime? stichtag)
        {
            // Structured parameters need TypeName to name the server-side table type; the records
            // object is handed to SqlClient as is, and null becomes DBNull.
            var recordsParameter = new SqlParameter { ParameterName = "@records", SqlDbType = SqlDbType.Structured, Direction = ParameterDirection.Input, Value = records ?? (object)DBNull.Value, TypeName = "DBTool.TYPE_PrimaryKeyList" };
            // Because Size is 20, SqlClient cuts the text to 20 characters, so a 25-character text
            // reaches the procedure as its first 20 characters.
            var textParameter = new SqlParameter { ParameterName = "@text", SqlDbType = SqlDbType.NVarChar, Direction = ParameterDirection.Input, Value = text ?? (object)DBNull.Value, Size = 20 };
            // SqlDbType.Date carries only the calendar day, so any time of day in the cutoff value
            // is dropped.
            var stichtagParameter = new SqlParameter { ParameterName = "@stichtag", SqlDbType = SqlDbType.Date, Direction = ParameterDirection.Input, Value = stichtag ?? (object)DBNull.Value };
            var procResult = new SqlParameter { ParameterName = "@procResult", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output };
    
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spZahlungenAnonymisieren] @records, @text, @stichtag", recordsParameter, textParameter, stichtagParameter, procResult);
            return (int)procResult.Value;
        }
    
        /// <summary>
        /// Runs spZulaufShopAktualisieren, which takes no arguments, and returns its status.
        /// </summary>
        public int SpZulaufShopAktualisieren()
        {
            var procResult = new SqlParameter { ParameterName = "@procResult", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output };
    
            // The only parameter is the return status, so the command text only names the
            // procedure after the assignment.
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spZulaufShopAktualisieren] ", procResult);
            return (int)procResult.Value;
        }
    
        /// <summary>
        /// Calls DBTool.spAnonymisierbareDaten, which lives in the DBTool schema rather than in
        /// dbo. It passes a cutoff date, a table-valued list of company keys, a session GUID, an
        /// overwrite flag and a replacement text, and it returns the procedure status.
        /// </summary>
        public int DBTool_SpAnonymisierbareDaten(DateTime? stichtag, IUserDefinedTableType firmen, Guid? session, bool? overwrite, string text)
        {
            var stichtagParameter = new SqlParameter { ParameterName = "@stichtag", SqlDbType = SqlDbType.Date, Direction = ParameterDirection.Input, Value = stichtag ?? (object)DBNull.Value };
            var firmenParameter = new SqlParameter { ParameterName = "@firmen", SqlDbType = SqlDbType.Structured, Direction = ParameterDirection.Input, Value = firmen ?? (object)DBNull.Value, TypeName = "DBTool.TYPE_PrimaryKeyList" };
            var sessionParameter = new SqlParameter { ParameterName = "@session", SqlDbType = SqlDbType.UniqueIdentifier, Direction = ParameterDirection.Input, Value = session ?? (object)DBNull.Value };
            // Sent as SqlDbType.Bit, so true and false arrive as 1 and 0, and null arrives as SQL
            // NULL.
            var overwriteParameter = new SqlParameter { ParameterName = "@overwrite", SqlDbType = SqlDbType.Bit, Direction = ParameterDirection.Input, Value = overwrite ?? (object)DBNull.Value };
            var textParameter = new SqlParameter { ParameterName = "@text", SqlDbType = SqlDbType.NVarChar, Direction = ParameterDirection.Input, Value = text ?? (object)DBNull.Value, Size = 20 };
            var procResult = new SqlParameter { ParameterName = "@procResult", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output };
    
            Database.ExecuteSqlCommand("EXEC @procResult = [DBTool].[spAnonymisierbareDaten] @stichtag, @firmen, @session, @overwrite, @text", stichtagParameter, firmenParameter, sessionParameter, overwriteParameter, textParameter, procResult);
            return (int)procResult.Value;
        }
    
        /// <summary>
        /// Calls DBTool.spAnonymisieren for one object number and cutoff date, and passes the name
        /// of the anonymising routine as a string for the procedure to use.
        /// </summary>
        public int DBTool_SpAnonymisieren(int? nObject, DateTime? dStichtag, string text, Guid? session, string spAnonymizeFunction)
        {
            var nObjectParameter = new SqlParameter { ParameterName = "@nObject", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = nObject ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            var dStichtagParameter = new SqlParameter { ParameterName = "@dStichtag", SqlDbType = SqlDbType.Date, Direction = ParameterDirection.Input, Value = dStichtag ?? (object)DBNull.Value };
            var textParameter = new SqlParameter { ParameterName = "@text", SqlDbType = SqlDbType.NVarChar, Direction = ParameterDirection.Input, Value = text ?? (object)DBNull.Value, Size = 20 };
            var sessionParameter = new SqlParameter { ParameterName = "@session", SqlDbType = SqlDbType.UniqueIdentifier, Direction = ParameterDirection.Input, Value = session ?? (object)DBNull.Value };
            // No Size is set here, so SqlClient takes the length from the actual string value
            // instead of capping it as it does for the 20-character text.
            var spAnonymizeFunctionParameter = new SqlParameter { ParameterName = "@sp_anonymizeFunction", SqlDbType = SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = spAnonymizeFunction ?? (object)DBNull.Value };
            var procResult = new SqlParameter { ParameterName = "@procResult", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output };
    
            Database.ExecuteSqlCommand("EXEC @procResult = [DBTool].[spAnonymisieren] @nObject, @dStichtag, @text, @session, @sp_anonymizeFunction", nObjectParameter, dStichtagParameter, textParameter, sessionParameter, spAnonymizeFunctionParameter, procResult);
            return (int)procResult.Value;
        }
    
        /// <summary>
        /// Calls DBTool.spFillAnonymisierungHistorie with a table-valued key list, an object
        /// number, a cutoff date and a text, and returns the procedure status.
        /// </summary>
        public int DBTool_SpFillAnonymisierungHistorie(IUserDefinedTableType records, int? nObject, DateTime? dStichtag, string text)
        {
            var recordsParameter = new SqlParameter { ParameterName = "@records", SqlDbType = SqlDbType.Structured, Direction = ParameterDirection.Input, Value = records ?? (object)DBNull.Value, TypeName = "DBTool.TYPE_PrimaryKeyList" };
            var nObjectParameter = new SqlParameter { ParameterName = "@nObject", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = nObject ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            var dStichtagParameter = new SqlParameter { ParameterName = "@dStichtag", SqlDbType = SqlDbType.Date, Direction = ParameterDirection.Input, Value = dStichtag ?? (object)DBNull.Value };
            var textParameter = new SqlParameter { ParameterName = "@text", SqlDbType = SqlDbType.NVarChar, Direction = ParameterDirection.Input, Value = text ?? (object)DBNull.Value, Size = 20 };
            var procResult = new SqlParameter { ParameterName = "@procResult", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output };
    
            Database.ExecuteSqlCommand("EXEC @procResult = [DBTool].[spFillAnonymisierungHistorie] @records, @nObject, @dStichtag, @text", recordsParameter, nObjectParameter, dStichtagParameter, textParameter, procResult);
            return (int)procResult.Value;
        }
    
        /// <summary>
        /// Calls DBTool.spInaktiveKunden with a cutoff date and a table-valued list of company
        /// keys. Like the other DBTool calls, it returns only the procedure status and reads no
        /// rows.
        /// </summary>
        public int DBTool_SpInaktiveKunden(DateTime? stichtag, IUserDefinedTableType firmen)
        {
            var stichtagParameter = new SqlParameter { ParameterName = "@stichtag", SqlDbType = SqlDbType.Date, Direction = ParameterDirection.Input, Value = stichtag ?? (object)DBNull.Value };
            var firmenParameter = new SqlParameter { ParameterName = "@firmen", SqlDbType = SqlDbType.Structured, Direction = ParameterDirection.Input, Value = firmen ?? (object)DBNull.Value, TypeName = "DBTool.TYPE_PrimaryKeyList" };
            var procResult = new SqlParameter { ParameterName = "@procResult", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output };
    
            Database.ExecuteSqlCommand("EXEC @procResult = [DBTool].[spInaktiveKunden] @stichtag, @firmen", stichtagParameter, firmenParameter, procResult);
            return (int)procResult.Value;
        }
    }
}
