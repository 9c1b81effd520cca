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
        /// Books a stock issue through spWarenlagerAusgangSchreiben. Null arguments are sent as SQL
        /// NULL, so the procedure decides how to treat a missing value. The new issue key is
        /// returned through kWarenlagerAusgang, and the procedure's return code is the method's
        /// result.
        /// </summary>
        public int SpWarenlagerAusgangSchreiben(string xWarenlagerAusgaenge, int? kWarenLagerEingang, int? kLieferscheinPos, decimal? fAnzahl, string cKommentar, int? kBenutzer, int? kBuchungsart, int? nHistorieNichtSchreiben, int? kSessionId, out int? kWarenlagerAusgang)
        {
            // The XML batch argument is passed as the xml type. A null string becomes SQL NULL,
            // not an empty document.
            var xWarenlagerAusgaenge1 = new SqlParameter { ParameterName = "@xWarenlagerAusgaenge", SqlDbType = SqlDbType.Xml, Direction = ParameterDirection.Input, Value = xWarenlagerAusgaenge ?? (object)DBNull.Value };
            var kWarenLagerEingang1 = new SqlParameter { ParameterName = "@kWarenLagerEingang", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kWarenLagerEingang ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            var kLieferscheinPos1 = new SqlParameter { ParameterName = "@kLieferscheinPos", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kLieferscheinPos ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            // Precision 28 and scale 14 leave 14 integer digits. For example, 12.5 is sent as
            // 12.50000000000000, and values with more than 14 digits before the point do not fit
            // this declaration.
            var fAnzahl1 = new SqlParameter { ParameterName = "@fAnzahl", SqlDbType = SqlDbType.Decimal, Direction = ParameterDirection.Input, Value = fAnzahl ?? (object)DBNull.Value, Precision = 28, Scale = 14 };
            // Declared as 255-character varchar, not nvarchar, so the comment travels in a
            // non-Unicode type.
            var cKommentar1 = new SqlParameter { ParameterName = "@cKommentar", SqlDbType = SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = cKommentar ?? (object)DBNull.Value, Size = 255 };
            var kBenutzer1 = new SqlParameter { ParameterName = "@kBenutzer", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kBenutzer ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            var kBuchungsart1 = new SqlParameter { ParameterName = "@kBuchungsart", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kBuchungsart ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            var nHistorieNichtSchreiben1 = new SqlParameter { ParameterName = "@nHistorieNichtSchreiben", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = nHistorieNichtSchreiben ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            var kSessionId1 = new SqlParameter { ParameterName = "@kSessionID", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kSessionId ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            var kWarenlagerAusgang1 = new SqlParameter { ParameterName = "@kWarenlagerAusgang", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output, Precision = 10, Scale = 0 };
            var procResult = new SqlParameter { ParameterName = "@procResult", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output };
    
            // The return value comes back through "@procResult = " in the EXEC text, not through a
            // ReturnValue direction, because ExecuteSqlCommand runs a text batch rather than a
            // stored procedure command. The parameters are positional, so their order in this
            // string must match the procedure's parameter order, not the order of the SqlParameter
            // objects.
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spWarenlagerAusgangSchreiben] @xWarenlagerAusgaenge, @kWarenLagerEingang, @kLieferscheinPos, @fAnzahl, @cKommentar, @kBenutzer, @kBuchungsart, @nHistorieNichtSchreiben, @kSessionID, @kWarenlagerAusgang OUTPUT", xWarenlagerAusgaenge1, kWarenLagerEingang1, kLieferscheinPos1, fAnzahl1, cKommentar1, kBenutzer1, kBuchungsart1, nHistorieNichtSchreiben1, kSessionId1, kWarenlagerAusgang1, procResult);
            // A null output means the procedure left the key unset. Any other value is cast
            // straight to int, which matches the SqlDbType.Int declared on the parameter.
            kWarenlagerAusgang = IsSqlParameterNull(kWarenlagerAusgang1) ? null : (int?)kWarenlagerAusgang1.Value;
            return (int)procResult.Value;
        }
    
        /// <summary>
        /// Books a stock receipt through spWarenlagerEingangSchreiben. Each nullable argument maps
        /// to SQL NULL when it has no value. The key of the created receipt is returned through
        /// kWarenlagerEingang.
        /// </summary>
        public int SpWarenlagerEingangSchreiben(string xWarenlagerEingaenge, int? kArtikel, int? kWarenLagerPlatz, int? kLieferantenBestellungPos, int? kBenutzer, decimal? fAnzahl, decimal? fEkEinzel, string cLieferscheinNr, string cChargenNr, DateTime? dMhd, DateTime? dGeliefertAm, string cKommentar, int? kGutschriftPos, int? kLhm, int? kSessionId, int? kBuchungsart, int? kBestellPosUmlagerung, int? kRmRetourePos, int? nHistorieNichtSchreiben, out int? kWarenlagerEingang)
        {
            var xWarenlagerEingaenge1 = new SqlParameter { ParameterName = "@xWarenlagerEingaenge", SqlDbType = SqlDbType.Xml, Direction = ParameterDirection.Input, Value = xWarenlagerEingaenge ?? (object)DBNull.Value };
            var kArtikel1 = new SqlParameter { ParameterName = "@kArtikel", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kArtikel ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            var kWarenLagerPlatz1 = new SqlParameter { ParameterName = "@kWarenLagerPlatz", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kWarenLagerPlatz ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            var kLieferantenBestellungPos1 = new SqlParameter { ParameterName = "@kLieferantenBestellungPos", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kLieferantenBestellungPos ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            var kBenutzer1 = new SqlParameter { ParameterName = "@kBenutzer", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kBenutzer ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            var fAnzahl1 = new SqlParameter { ParameterName = "@fAnzahl", SqlDbType = SqlDbType.Decimal, Direction = ParameterDirection.Input, Value = fAnzahl ?? (object)DBNull.Value, Precision = 28, Scale = 14 };
            var fEkEinzel1 = new SqlParameter { ParameterName = "@fEkEinzel", SqlDbType = SqlDbType.Decimal, Direction = ParameterDirection.Input, Value = fEkEinzel ?? (object)DBNull.Value, Precision = 28, Scale = 14 };
            // Declared as varchar(255), like the other text inputs of this procedure.
            var cLieferscheinNr1 = new SqlParameter { ParameterName = "@cLieferscheinNr", SqlDbType = SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = cLieferscheinNr ?? (object)DBNull.Value, Size = 255 };
            var cChargenNr1 = new SqlParameter { ParameterName = "@cChargenNr", SqlDbType = SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = cChargenNr ?? (object)DBNull.Value, Size = 255 };
            var dMHD1 = new SqlParameter { ParameterName = "@dMHD", SqlDbType = SqlDbType.DateTime, Direction = ParameterDirection.Input, Value = dMhd ?? (object)DBNull.Value };
            var dGeliefertAm1 = new SqlParameter { ParameterName = "@dGeliefertAm", SqlDbType = SqlDbType.DateTime, Direction = ParameterDirection.Input, Value = dGeliefertAm ?? (object)DBNull.Value };
            var cKommentar1 = new SqlParameter { ParameterName = "@cKommentar", SqlDbType = SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = cKommentar ?? (object)DBNull.Value, Size = 255 };
            var kGutschriftPos1 = new SqlParameter { ParameterName = "@kGutschriftPos", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kGutschriftPos ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            var kLHM1 = new SqlParameter { ParameterName = "@kLHM", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kLhm ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            var kSessionId1 = new SqlParameter { ParameterName = "@kSessionId", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kSessionId ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            var kBuchungsart1 = new SqlParameter { ParameterName = "@kBuchungsart", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kBuchungsart ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            var kBestellPosUmlagerung1 = new SqlParameter { ParameterName = "@kBestellPosUmlagerung", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kBestellPosUmlagerung ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            var kRMRetourePos1 = new SqlParameter { ParameterName = "@kRMRetourePos", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kRmRetourePos ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            var nHistorieNichtSchreiben1 = new SqlParameter { ParameterName = "@nHistorieNichtSchreiben", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = nHistorieNichtSchreiben ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            var kWarenlagerEingang1 = new SqlParameter { ParameterName = "@kWarenlagerEingang", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output, Precision = 10, Scale = 0 };
            var procResult = new SqlParameter { ParameterName = "@procResult", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output };
    
            // Arguments are passed by position, so this list must keep the procedure's declared
            // order. Inserting a parameter in the middle of the string without doing the same in
            // the procedure would shift every later value into the wrong slot.
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spWarenlagerEingangSchreiben] @xWarenlagerEingaenge, @kArtikel, @kWarenLagerPlatz, @kLieferantenBestellungPos, @kBenutzer, @fAnzahl, @fEkEinzel, @cLieferscheinNr, @cChargenNr, @dMHD, @dGeliefertAm, @cKommentar, @kGutschriftPos, @kLHM, @kSessionId, @kBuchungsart, @kBestellPosUmlagerung, @kRMRetourePos, @nHistorieNichtSchreiben, @kWarenlagerEingang OUTPUT", xWarenlagerEingaenge1, kArtikel1, kWarenLagerPlatz1, kLieferantenBestellungPos1, kBenutzer1, fAnzahl1, fEkEinzel1, cLieferscheinNr1, cChargenNr1, dMHD1, dGeliefertAm1, cKommentar1, kGutschriftPos1, kLHM1, kSessionId1, kBuchungsart1, kBestellPosUmlagerung1, kRMRetourePos1, nHistorieNichtSchreiben1, kWarenlagerEingang1, procResult);
            // Same conversion as for the outbound case. Null means no receipt key was written
            // back.
            kWarenlagerEingang = IsSqlParameterNull(kWarenlagerEingang1) ? null : (int?)kWarenlagerEingang1.Value;
            return (int)procResult.Value;
        }
    
        /// <summary>
        /// Convenience overload for callers that do not need the procedure's return code. It
        /// discards that code and returns only the rows and the new receipt key.
        /// </summary>
        public List<SpWarenLagerEingangSplittReturnModel> SpWarenLagerEingangSplitt(int? kWarenLagerEingang, decimal? nSplittMenge, out int? kOutWarenLagerEingang)
        {
            int procResult;
            return SpWarenLagerEingangSplitt(kWarenLagerEingang, nSplittMenge, out kOutWarenLagerEingang, out procResult);
        }
        
        /// <summary>
        /// Splits the quantity nSplittMenge off receipt kWarenLagerEingang. The rows returned by
        /// the procedure are mapped onto SpWarenLagerEingangSplittReturnModel, and the new receipt
        /// key is returned through kOutWarenLagerEingang.
        /// </summary>
        public List<SpWarenLagerEingangSplittReturnModel> SpWarenLagerEingangSplitt(int? kWarenLagerEingang, decimal? nSplittMenge, out int? kOutWarenLagerEingang, out int procResult)
        {
            var kWarenLagerEingang1 = new SqlParameter { ParameterName = "@kWarenLagerEingang", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kWarenLagerEingang ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            // This quantity uses precision 25 and scale 13, not the 28/14 used by the booking
            // methods, so it allows 12 integer digits. For example, 3.25 is sent as
            // 3.2500000000000.
            var nSplittMenge1 = new SqlParameter { ParameterName = "@nSplittMenge", SqlDbType = SqlDbType.Decimal, Direction = ParameterDirection.Input, Value = nSplittMenge ?? (object)DBNull.Value, Precision = 25, Scale = 13 };
            var kOutWarenLagerEingang1 = new SqlParameter { ParameterName = "@kOutWarenLagerEingang", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output, Precision = 10, Scale = 0 };
            var procResult1 = new SqlParameter { ParameterName = "@procResult", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output };
    
            // The ToList call drains the result set before the output parameters are read; with a
            // data reader, SqlClient fills output and return values only after all rows have been
            // consumed, so reading them earlier would see them unset.
            var resultSp = Database.SqlQuery<SpWarenLagerEingangSplittReturnModel>("EXEC @procResult = [dbo].[spWarenLagerEingangSplitt] @kWarenLagerEingang, @nSplittMenge, @kOutWarenLagerEingang OUTPUT", kWarenLagerEingang1, nSplittMenge1, kOutWarenLagerEingang1, procResult1).ToList();
            // Read only after the query above has been materialised; IsSqlParameterNull covers the
            // procedure leaving the new receipt key unset.
            kOutWarenLagerEingang = IsSqlParameterNull(kOutWarenLagerEingang1) ? null : (int?)kOutWarenLagerEingang1.Value;
            // The cast assumes the EXEC statement assigned a return value, which it does once the
            // batch has completed.
            procResult = (int)procResult1.Value;
            return resultSp;
        }
    
        /// <summary>
        /// Runs spXmlBestellimportKundeLoeschen for a single customer. A null key is passed on as
        /// SQL NULL.
        /// </summary>
        public int SpXmlBestellimportKundeLoeschen(int? kKunde)
        {
            var kKunde1 = new SqlParameter { ParameterName = "@kKunde", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kKunde ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            var procResult = new SqlParameter { ParameterName = "@procResult", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output };
    
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spXmlBestellimportKundeLoeschen] @kKunde", kKunde1, procResult);
            return (int)procResult.Value;
        }
    
        /// <summary>
        /// Anonymises the payments listed in records using the replacement text and cut-off date.
        /// The records are sent as a table-valued parameter of type DBTool.TYPE_PrimaryKeyList, so
        /// the value must be something SqlClient accepts for a structured parameter.
        /// </summary>
        public int SpZahlungenAnonymisieren(IUserDefinedTableType records, string text, DateTime? stichtag)
        {
            var records1 = new SqlParameter { ParameterName = "@records", SqlDbType = SqlDbType.Structured, Direction = ParameterDirection.Input, Value = records ?? (object)DBNull.Value, TypeName = "DBTool.TYPE_PrimaryKeyList" };
            // The replacement text is declared as nvarchar(20), the same size used by the other
            // anonymisation calls in this class.
            var text1 = new SqlParameter { ParameterName = "@text", SqlDbType = SqlDbType.NVarChar, Direction = ParameterDirection.Input, Value = text ?? (object)DBNull.Value, Size = 20 };
            // SqlDbType.Date sends only the date part of stichtag; the time of day is not passed
            // on.
            var stichtag1 = new SqlParameter { ParameterName = "@stichtag", SqlDbType = SqlDbType.Date, Direction = ParameterDirection.Input, Value = stichtag ?? (object)DBNull.Value };
            var procResult = new SqlParameter { ParameterName = "@procResult", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output };
    
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spZahlungenAnonymisieren] @records, @text, @stichtag", records1, text1, stichtag1, procResult);
            return (int)procResult.Value;
        }
    
        /// <summary>
        /// Takes no arguments. Only the procedure's return code comes back.
        /// </summary>
        public int SpZulaufShopAktualisieren()
        {
            var procResult = new SqlParameter { ParameterName = "@procResult", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output };
    
            // The trailing space after the procedure name has no effect, because the procedure has
            // no arguments to follow it.
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spZulaufShopAktualisieren] ", procResult);
            return (int)procResult.Value;
        }
    
        /// <summary>
        /// Finds anonymisable data for the given companies, up to the cut-off date, under a session
        /// GUID. The overwrite flag is sent as a bit, and null for any argument becomes SQL NULL.
        /// </summary>
        public int DBTool_SpAnonymisierbareDaten(DateTime? stichtag, IUserDefinedTableType firmen, Guid? session, bool? overwrite, string text)
        {
            var stichtag1 = new SqlParameter { ParameterName = "@stichtag", SqlDbType = SqlDbType.Date, Direction = ParameterDirection.Input, Value = stichtag ?? (object)DBNull.Value };
            var firmen1 = new SqlParameter { ParameterName = "@firmen", SqlDbType = SqlDbType.Structured, Direction = ParameterDirection.Input, Value = firmen ?? (object)DBNull.Value, TypeName = "DBTool.TYPE_PrimaryKeyList" };
            var session1 = new SqlParameter { ParameterName = "@session", SqlDbType = SqlDbType.UniqueIdentifier, Direction = ParameterDirection.Input, Value = session ?? (object)DBNull.Value };
            var overwrite1 = new SqlParameter { ParameterName = "@overwrite", SqlDbType = SqlDbType.Bit, Direction = ParameterDirection.Input, Value = overwrite ?? (object)DBNull.Value };
            var text1 = new SqlParameter { ParameterName = "@text", SqlDbType = SqlDbType.NVarChar, Direction = ParameterDirection.Input, Value = text ?? (object)DBNull.Value, Size = 20 };
            var procResult = new SqlParameter { ParameterName = "@procResult", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output };
    
            // These procedures live in the DBTool schema, not dbo, and the schema name must stay
            // in the EXEC text.
            Database.ExecuteSqlCommand("EXEC @procResult = [DBTool].[spAnonymisierbareDaten] @stichtag, @firmen, @session, @overwrite, @text", stichtag1, firmen1, session1, overwrite1, text1, procResult);
            return (int)procResult.Value;
        }
    
        /// <summary>
        /// Runs the anonymisation for object type nObject. The name of the routine to apply is
        /// passed as data in spAnonymizeFunction.
        /// </summary>
        public int DBTool_SpAnonymisieren(int? nObject, DateTime? dStichtag, string text, Guid? session, string spAnonymizeFunction)
        {
            var nObject1 = new SqlParameter { ParameterName = "@nObject", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = nObject ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            var dStichtag1 = new SqlParameter { ParameterName = "@dStichtag", SqlDbType = SqlDbType.Date, Direction = ParameterDirection.Input, Value = dStichtag ?? (object)DBNull.Value };
            var text1 = new SqlParameter { ParameterName = "@text", SqlDbType = SqlDbType.NVarChar, Direction = ParameterDirection.Input, Value = text ?? (object)DBNull.Value, Size = 20 };
            var session1 = new SqlParameter { ParameterName = "@session", SqlDbType = SqlDbType.UniqueIdentifier, Direction = ParameterDirection.Input, Value = session ?? (object)DBNull.Value };
            // No Size is set here, so SqlClient infers the length from the string value.
            var spAnonymizeFunction1 = new SqlParameter { ParameterName = "@sp_anonymizeFunction", SqlDbType = SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = spAnonymizeFunction ?? (object)DBNull.Value };
            var procResult = new SqlParameter { ParameterName = "@procResult", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output };
    
            Database.ExecuteSqlCommand("EXEC @procResult = [DBTool].[spAnonymisieren] @nObject, @dStichtag, @text, @session, @sp_anonymizeFunction", nObject1, dStichtag1, text1, session1, spAnonymizeFunction1, procResult);
            return (int)procResult.Value;
        }
    
        /// <summary>
        /// Writes history rows for the listed record keys, together with the object type, cut-off
        /// date and replacement text.
        /// </summary>
        public int DBTool_SpFillAnonymisierungHistorie(IUserDefinedTableType records, int? nObject, DateTime? dStichtag, string text)
        {
            var records1 = new SqlParameter { ParameterName = "@records", SqlDbType = SqlDbType.Structured, Direction = ParameterDirection.Input, Value = records ?? (object)DBNull.Value, TypeName = "DBTool.TYPE_PrimaryKeyList" };
            var nObject1 = new SqlParameter { ParameterName = "@nObject", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = nObject ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            var dStichtag1 = new SqlParameter { ParameterName = "@dStichtag", SqlDbType = SqlDbType.Date, Direction = ParameterDirection.Input, Value = dStichtag ?? (object)DBNull.Value };
            var text1 = new SqlParameter { ParameterName = "@text", SqlDbType = SqlDbType.NVarChar, Direction = ParameterDirection.Input, Value = text ?? (object)DBNull.Value, Size = 20 };
            var procResult = new SqlParameter { ParameterName = "@procResult", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output };
    
            Database.ExecuteSqlCommand("EXEC @procResult = [DBTool].[spFillAnonymisierungHistorie] @records, @nObject, @dStichtag, @text", records1, nObject1, dStichtag1, text1, procResult);
            return (int)procResult.Value;
        }
    
        /// <summary>
        /// Looks up inactive customers of the given companies as of the cut-off date. Only the
        /// procedure's return code reaches the caller.
        /// </summary>
        public int DBTool_SpInaktiveKunden(DateTime? stichtag, IUserDefinedTableType firmen)
        {
            var stichtag1 = new SqlParameter { ParameterName = "@stichtag", SqlDbType = SqlDbType.Date, Direction = ParameterDirection.Input, Value = stichtag ?? (object)DBNull.Value };
            var firmen1 = new SqlParameter { ParameterName = "@firmen", SqlDbType = SqlDbType.Structured, Direction = ParameterDirection.Input, Value = firmen ?? (object)DBNull.Value, TypeName = "DBTool.TYPE_PrimaryKeyList" };
            var procResult = new SqlParameter { ParameterName = "@procResult", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output };
    
            Database.ExecuteSqlCommand("EXEC @procResult = [DBTool].[spInaktiveKunden] @stichtag, @firmen", stichtag1, firmen1, procResult);
            return (int)procResult.Value;
        }
    }
}
