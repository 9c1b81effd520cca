/*
 * Exposes a set of SQL Server stored procedures as typed methods on the context. Each method
 * builds one SqlParameter per procedure argument, runs the procedure through the context's
 * Database and hands back the procedure's return status. A nullable input is sent as its value
 * when it has one and as DBNull otherwise. Any output argument is read back into an out parameter
 * once the call has finished. Every method except the split pair runs through ExecuteSqlCommand
 * and ignores the row count. The split pair instead reads a result set into a list before it reads
 * its output values.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Linq;
using System.Xml.Serialization;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        #region Function Imports
  
        
        /// <summary>
        /// Calls spWarenlagerAusgangSchreiben with nine inputs. It returns the procedure's RETURN
        /// status and passes the new key the procedure reports back through kWarenlagerAusgang.
        /// </summary>
        public int SpWarenlagerAusgangSchreiben(string xWarenlagerAusgaenge, Nullable<int> kWarenLagerEingang, Nullable<int> kLieferscheinPos, Nullable<decimal> fAnzahl, string cKommentar, Nullable<int> kBenutzer, Nullable<int> kBuchungsart, Nullable<int> nHistorieNichtSchreiben, Nullable<int> kSessionId, out Nullable<int> kWarenlagerAusgang)
        {
            // The XML argument is passed as a plain string, and the server parses it when it binds
            // the xml parameter. A null string becomes DBNull, so the procedure receives SQL NULL
            // rather than an empty document.
            SqlParameter xWarenlagerAusgaenge_parameter = new SqlParameter { ParameterName = "@xWarenlagerAusgaenge", SqlDbType = SqlDbType.Xml, Direction = ParameterDirection.Input, Value = xWarenlagerAusgaenge };
            if (xWarenlagerAusgaenge_parameter.Value == null)
                xWarenlagerAusgaenge_parameter.Value = System.DBNull.Value;
    
            // GetValueOrDefault yields 0 when kWarenLagerEingang has no value, and the next line
            // replaces that 0 with DBNull. A missing key therefore reaches the procedure as NULL
            // and stays distinct from a real key of 0. Every nullable input below follows the same
            // two-step pattern.
            var kWarenLagerEingang_parameter = new SqlParameter { ParameterName = "@kWarenLagerEingang", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kWarenLagerEingang.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kWarenLagerEingang.HasValue)
                kWarenLagerEingang_parameter.Value = System.DBNull.Value;
    
            var kLieferscheinPos_parameter = new SqlParameter { ParameterName = "@kLieferscheinPos", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kLieferscheinPos.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kLieferscheinPos.HasValue)
                kLieferscheinPos_parameter.Value = System.DBNull.Value;
    
            // Quantities are sent as decimal(28,14), so 2.5 travels as 2.50000000000000. With 14
            // of the 28 digits after the point, the integer part can hold at most 14 digits.
            var fAnzahl_parameter = new SqlParameter { ParameterName = "@fAnzahl", SqlDbType = SqlDbType.Decimal, Direction = ParameterDirection.Input, Value = fAnzahl.GetValueOrDefault(), Precision = 28, Scale = 14 };
            if (!fAnzahl.HasValue)
                fAnzahl_parameter.Value = System.DBNull.Value;
    
            // The comment is sent as non-Unicode VarChar with Size 255. At most 255 characters are
            // transmitted, and characters outside the server's code page may not survive the trip.
            SqlParameter cKommentar_parameter = new SqlParameter { ParameterName = "@cKommentar", SqlDbType = SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = cKommentar, Size = 255 };
            if (cKommentar_parameter.Value == null)
                cKommentar_parameter.Value = System.DBNull.Value;
    
            var kBenutzer_parameter = new SqlParameter { ParameterName = "@kBenutzer", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kBenutzer.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kBenutzer.HasValue)
                kBenutzer_parameter.Value = System.DBNull.Value;
    
            var kBuchungsart_parameter = new SqlParameter { ParameterName = "@kBuchungsart", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kBuchungsart.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kBuchungsart.HasValue)
                kBuchungsart_parameter.Value = System.DBNull.Value;
    
            var nHistorieNichtSchreiben_parameter = new SqlParameter { ParameterName = "@nHistorieNichtSchreiben", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = nHistorieNichtSchreiben.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!nHistorieNichtSchreiben.HasValue)
                nHistorieNichtSchreiben_parameter.Value = System.DBNull.Value;
    
            var kSessionID_parameter = new SqlParameter { ParameterName = "@kSessionID", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kSessionId.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kSessionId.HasValue)
                kSessionID_parameter.Value = System.DBNull.Value;
    
            // The output parameter has no Value when it is sent. The server fills it from the
            // procedure's @kWarenlagerAusgang OUTPUT argument during execution.
            var kWarenlagerAusgang_parameter = new SqlParameter { ParameterName = "@kWarenlagerAusgang", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output, Precision = 10, Scale = 0 };
    
            // In the EXEC statement, @procResult receives the procedure's RETURN value. SQL Server
            // returns 0 when a procedure ends without an explicit RETURN.
            var procResultParameter = new SqlParameter("@procResult", SqlDbType.Int) { Direction = ParameterDirection.Output };
    
            // The arguments in this EXEC text are positional and not name = value pairs. Their
            // order must therefore match the procedure's declared order, and swapping two of them
            // would silently bind values to the wrong procedure arguments. The row count returned
            // by ExecuteSqlCommand is discarded.
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spWarenlagerAusgangSchreiben] @xWarenlagerAusgaenge, @kWarenLagerEingang, @kLieferscheinPos, @fAnzahl, @cKommentar, @kBenutzer, @kBuchungsart, @nHistorieNichtSchreiben, @kSessionID, @kWarenlagerAusgang OUTPUT",
                xWarenlagerAusgaenge_parameter, kWarenLagerEingang_parameter, kLieferscheinPos_parameter, fAnzahl_parameter, cKommentar_parameter, kBenutzer_parameter, kBuchungsart_parameter, nHistorieNichtSchreiben_parameter, kSessionID_parameter, kWarenlagerAusgang_parameter, procResultParameter);
            // IsSqlParameterNull decides whether the server left the output empty. If it did, the
            // caller gets null; otherwise the boxed int is unboxed into the out argument.
            kWarenlagerAusgang = IsSqlParameterNull(kWarenlagerAusgang_parameter) ? (Nullable<int>) null : ((int?)kWarenlagerAusgang_parameter.Value);

            // The cast expects an int in the return-status parameter, which the EXEC assignment
            // supplies once the statement has run.
            return (int)procResultParameter.Value;
        }
        
      
        
        public int SpWarenLagerEingangAusbuchen(Nullable<int> kWarenlagereingang, Nullable<decimal> fMenge, string cKommentar, Nullable<int> nBuchungsArt, Nullable<int> kWarenLager, Nullable<int> kBenutzer, Nullable<System.DateTime> dDatum, out Nullable<int> nRet)
        {
            var kWarenlagereingang_parameter = new SqlParameter { ParameterName = "@kWarenlagereingang", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kWarenlagereingang.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kWarenlagereingang.HasValue)
                kWarenlagereingang_parameter.Value = System.DBNull.Value;
    
            // Unlike the quantities in the other methods, this one is sent as decimal(25,13),
            // which leaves 12 integer digits. For example, 123456789012.5 fits, but a value with a
            // 13-digit integer part does not.
            var fMenge_parameter = new SqlParameter { ParameterName = "@fMenge", SqlDbType = SqlDbType.Decimal, Direction = ParameterDirection.Input, Value = fMenge.GetValueOrDefault(), Precision = 25, Scale = 13 };
            if (!fMenge.HasValue)
                fMenge_parameter.Value = System.DBNull.Value;
    
            // This method sends its comment as Unicode NVarChar, while the other two methods send
            // theirs as VarChar. Non-ASCII text is therefore preserved here, again capped at 255
            // characters.
            SqlParameter cKommentar_parameter = new SqlParameter { ParameterName = "@cKommentar", SqlDbType = SqlDbType.NVarChar, Direction = ParameterDirection.Input, Value = cKommentar, Size = 255 };
            if (cKommentar_parameter.Value == null)
                cKommentar_parameter.Value = System.DBNull.Value;
    
            var nBuchungsArt_parameter = new SqlParameter { ParameterName = "@nBuchungsArt", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = nBuchungsArt.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!nBuchungsArt.HasValue)
                nBuchungsArt_parameter.Value = System.DBNull.Value;
    
            var kWarenLager_parameter = new SqlParameter { ParameterName = "@kWarenLager", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kWarenLager.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kWarenLager.HasValue)
                kWarenLager_parameter.Value = System.DBNull.Value;
    
            var kBenutzer_parameter = new SqlParameter { ParameterName = "@kBenutzer", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kBenutzer.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kBenutzer.HasValue)
                kBenutzer_parameter.Value = System.DBNull.Value;
    
            // When dDatum has no value, DBNull replaces the default. DateTime.MinValue, which lies
            // outside the SQL datetime range, is therefore never sent.
            var dDatum_parameter = new SqlParameter { ParameterName = "@dDatum", SqlDbType = SqlDbType.DateTime, Direction = ParameterDirection.Input, Value = dDatum.GetValueOrDefault() };
            if (!dDatum.HasValue)
                dDatum_parameter.Value = System.DBNull.Value;
    
            // @nRet is a separate output argument of the procedure and is independent of the
            // RETURN status captured in @procResult.
            var nRet_parameter = new SqlParameter { ParameterName = "@nRet", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output, Precision = 10, Scale = 0 };
    
            var procResultParameter = new SqlParameter("@procResult", SqlDbType.Int) { Direction = ParameterDirection.Output };
    
            // The procedure's arguments are bound by position, so this order must track the
            // procedure's parameter list.
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spWarenLagerEingangAusbuchen] @kWarenlagereingang, @fMenge, @cKommentar, @nBuchungsArt, @kWarenLager, @kBenutzer, @dDatum, @nRet OUTPUT",
                kWarenlagereingang_parameter, fMenge_parameter, cKommentar_parameter, nBuchungsArt_parameter, kWarenLager_parameter, kBenutzer_parameter, dDatum_parameter, nRet_parameter, procResultParameter);
            // A null out value means the procedure left @nRet unset. The return status is still
            // read separately below.
            nRet = IsSqlParameterNull(nRet_parameter) ? (Nullable<int>) null : ((int?)nRet_parameter.Value);

            return (int)procResultParameter.Value;
        }
        
      
        
        /// <summary>
        /// Calls spWarenlagerEingangSchreiben with nineteen inputs and one output. It returns the
        /// RETURN status, and the key reported by the procedure comes back through
        /// kWarenlagerEingang.
        /// </summary>
        public int SpWarenlagerEingangSchreiben(string xWarenlagerEingaenge, Nullable<int> kArtikel, Nullable<int> kWarenLagerPlatz, Nullable<int> kLieferantenBestellungPos, Nullable<int> kBenutzer, Nullable<decimal> fAnzahl, Nullable<decimal> fEkEinzel, string cLieferscheinNr, string cChargenNr, Nullable<System.DateTime> dMhd, Nullable<System.DateTime> dGeliefertAm, string cKommentar, Nullable<int> kGutschriftPos, Nullable<int> kLhm, Nullable<int> kSessionId, Nullable<int> kBuchungsart, Nullable<int> kBestellPosUmlagerung, Nullable<int> kRmRetourePos, Nullable<int> nHistorieNichtSchreiben, out Nullable<int> kWarenlagerEingang)
        {
            SqlParameter xWarenlagerEingaenge_parameter = new SqlParameter { ParameterName = "@xWarenlagerEingaenge", SqlDbType = SqlDbType.Xml, Direction = ParameterDirection.Input, Value = xWarenlagerEingaenge };
            if (xWarenlagerEingaenge_parameter.Value == null)
                xWarenlagerEingaenge_parameter.Value = System.DBNull.Value;
    
            var kArtikel_parameter = new SqlParameter { ParameterName = "@kArtikel", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kArtikel.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kArtikel.HasValue)
                kArtikel_parameter.Value = System.DBNull.Value;
    
            var kWarenLagerPlatz_parameter = new SqlParameter { ParameterName = "@kWarenLagerPlatz", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kWarenLagerPlatz.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kWarenLagerPlatz.HasValue)
                kWarenLagerPlatz_parameter.Value = System.DBNull.Value;
    
            var kLieferantenBestellungPos_parameter = new SqlParameter { ParameterName = "@kLieferantenBestellungPos", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kLieferantenBestellungPos.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kLieferantenBestellungPos.HasValue)
                kLieferantenBestellungPos_parameter.Value = System.DBNull.Value;
    
            var kBenutzer_parameter = new SqlParameter { ParameterName = "@kBenutzer", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kBenutzer.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kBenutzer.HasValue)
                kBenutzer_parameter.Value = System.DBNull.Value;
    
            // Both the quantity and the unit purchase price (fEkEinzel) use decimal(28,14). A
            // price of 19.99 is therefore sent as 19.99000000000000.
            var fAnzahl_parameter = new SqlParameter { ParameterName = "@fAnzahl", SqlDbType = SqlDbType.Decimal, Direction = ParameterDirection.Input, Value = fAnzahl.GetValueOrDefault(), Precision = 28, Scale = 14 };
            if (!fAnzahl.HasValue)
                fAnzahl_parameter.Value = System.DBNull.Value;
    
            var fEkEinzel_parameter = new SqlParameter { ParameterName = "@fEkEinzel", SqlDbType = SqlDbType.Decimal, Direction = ParameterDirection.Input, Value = fEkEinzel.GetValueOrDefault(), Precision = 28, Scale = 14 };
            if (!fEkEinzel.HasValue)
                fEkEinzel_parameter.Value = System.DBNull.Value;
    
            // The delivery-note and batch numbers are VarChar with Size 255, like the comment. A
            // null string becomes SQL NULL, not an empty string.
            SqlParameter cLieferscheinNr_parameter = new SqlParameter { ParameterName = "@cLieferscheinNr", SqlDbType = SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = cLieferscheinNr, Size = 255 };
            if (cLieferscheinNr_parameter.Value == null)
                cLieferscheinNr_parameter.Value = System.DBNull.Value;
    
            SqlParameter cChargenNr_parameter = new SqlParameter { ParameterName = "@cChargenNr", SqlDbType = SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = cChargenNr, Size = 255 };
            if (cChargenNr_parameter.Value == null)
                cChargenNr_parameter.Value = System.DBNull.Value;
    
            // The SQL name @dMHD differs in case from the C# argument dMhd. Only the ParameterName
            // is used for binding, so it must match the @dMHD token in the EXEC text below.
            var dMHD_parameter = new SqlParameter { ParameterName = "@dMHD", SqlDbType = SqlDbType.DateTime, Direction = ParameterDirection.Input, Value = dMhd.GetValueOrDefault() };
            if (!dMhd.HasValue)
                dMHD_parameter.Value = System.DBNull.Value;
    
            var dGeliefertAm_parameter = new SqlParameter { ParameterName = "@dGeliefertAm", SqlDbType = SqlDbType.DateTime, Direction = ParameterDirection.Input, Value = dGeliefertAm.GetValueOrDefault() };
            if (!dGeliefertAm.HasValue)
                dGeliefertAm_parameter.Value = System.DBNull.Value;
    
            SqlParameter cKommentar_parameter = new SqlParameter { ParameterName = "@cKommentar", SqlDbType = SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = cKommentar, Size = 255 };
            if (cKommentar_parameter.Value == null)
                cKommentar_parameter.Value = System.DBNull.Value;
    
            var kGutschriftPos_parameter = new SqlParameter { ParameterName = "@kGutschriftPos", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kGutschriftPos.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kGutschriftPos.HasValue)
                kGutschriftPos_parameter.Value = System.DBNull.Value;
    
            // The ParameterName @kLHM must match the token in the command text, not the C# name
            // kLhm.
            var kLHM_parameter = new SqlParameter { ParameterName = "@kLHM", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kLhm.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kLhm.HasValue)
                kLHM_parameter.Value = System.DBNull.Value;
    
            var kSessionId_parameter = new SqlParameter { ParameterName = "@kSessionId", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kSessionId.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kSessionId.HasValue)
                kSessionId_parameter.Value = System.DBNull.Value;
    
            var kBuchungsart_parameter = new SqlParameter { ParameterName = "@kBuchungsart", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kBuchungsart.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kBuchungsart.HasValue)
                kBuchungsart_parameter.Value = System.DBNull.Value;
    
            var kBestellPosUmlagerung_parameter = new SqlParameter { ParameterName = "@kBestellPosUmlagerung", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kBestellPosUmlagerung.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kBestellPosUmlagerung.HasValue)
                kBestellPosUmlagerung_parameter.Value = System.DBNull.Value;
    
            // The ParameterName @kRMRetourePos must match the token in the command text, not the
            // C# name kRmRetourePos.
            var kRMRetourePos_parameter = new SqlParameter { ParameterName = "@kRMRetourePos", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kRmRetourePos.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kRmRetourePos.HasValue)
                kRMRetourePos_parameter.Value = System.DBNull.Value;
    
            var nHistorieNichtSchreiben_parameter = new SqlParameter { ParameterName = "@nHistorieNichtSchreiben", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = nHistorieNichtSchreiben.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!nHistorieNichtSchreiben.HasValue)
                nHistorieNichtSchreiben_parameter.Value = System.DBNull.Value;
    
            var kWarenlagerEingang_parameter = new SqlParameter { ParameterName = "@kWarenlagerEingang", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output, Precision = 10, Scale = 0 };
    
            var procResultParameter = new SqlParameter("@procResult", SqlDbType.Int) { Direction = ParameterDirection.Output };
    
            // This EXEC passes twenty arguments by position. Adding or removing one requires
            // updating both this text and the parameter array, in the same order as the
            // procedure's parameters.
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spWarenlagerEingangSchreiben] @xWarenlagerEingaenge, @kArtikel, @kWarenLagerPlatz, @kLieferantenBestellungPos, @kBenutzer, @fAnzahl, @fEkEinzel, @cLieferscheinNr, @cChargenNr, @dMHD, @dGeliefertAm, @cKommentar, @kGutschriftPos, @kLHM, @kSessionId, @kBuchungsart, @kBestellPosUmlagerung, @kRMRetourePos, @nHistorieNichtSchreiben, @kWarenlagerEingang OUTPUT",
                xWarenlagerEingaenge_parameter, kArtikel_parameter, kWarenLagerPlatz_parameter, kLieferantenBestellungPos_parameter, kBenutzer_parameter, fAnzahl_parameter, fEkEinzel_parameter, cLieferscheinNr_parameter, cChargenNr_parameter, dMHD_parameter, dGeliefertAm_parameter, cKommentar_parameter, kGutschriftPos_parameter, kLHM_parameter, kSessionId_parameter, kBuchungsart_parameter, kBestellPosUmlagerung_parameter, kRMRetourePos_parameter, nHistorieNichtSchreiben_parameter, kWarenlagerEingang_parameter, procResultParameter);
            // The key reported by the procedure becomes null when the output was left unset.
            kWarenlagerEingang = IsSqlParameterNull(kWarenlagerEingang_parameter) ? (Nullable<int>) null : ((int?)kWarenlagerEingang_parameter.Value);

            return (int)procResultParameter.Value;
        }
        
      
        
        /// <summary>
        /// Calls spXmlBestellimportKundeLoeschen for one customer key. A missing kKunde is sent as
        /// NULL, and the method returns the procedure's RETURN status.
        /// </summary>
        public int SpXmlBestellimportKundeLoeschen(Nullable<int> kKunde)
        {
            var kKunde_parameter = new SqlParameter { ParameterName = "@kKunde", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kKunde.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kKunde.HasValue)
                kKunde_parameter.Value = System.DBNull.Value;
    
            var procResultParameter = new SqlParameter("@procResult", SqlDbType.Int) { Direction = ParameterDirection.Output };
    
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spXmlBestellimportKundeLoeschen] @kKunde",
                kKunde_parameter, procResultParameter);

            return (int)procResultParameter.Value;
        }
        
      
        
        /// <summary>
        /// Runs spZulaufShopAktualisieren, which takes no arguments. Only the return-status
        /// parameter is bound, and the trailing space in the command text has no effect.
        /// </summary>
        public int SpZulaufShopAktualisieren()
        {
            var procResultParameter = new SqlParameter("@procResult", SqlDbType.Int) { Direction = ParameterDirection.Output };
    
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spZulaufShopAktualisieren] ",
                procResultParameter);
            return (int)procResultParameter.Value;
        }
        
        /// <summary>
        /// Targets the procedure in the DEPRECATED schema rather than dbo. Apart from the schema,
        /// it follows the same single-input, return-status pattern as the methods above.
        /// </summary>
        public int DEPRECATED_SpAuftragEckdatenBerechnen(Nullable<int> kAuftrag)
        {
            var kAuftrag_parameter = new SqlParameter { ParameterName = "@kAuftrag", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kAuftrag.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kAuftrag.HasValue)
                kAuftrag_parameter.Value = System.DBNull.Value;
    
            var procResultParameter = new SqlParameter("@procResult", SqlDbType.Int) { Direction = ParameterDirection.Output };
    
            Database.ExecuteSqlCommand("EXEC @procResult = [DEPRECATED].[spAuftragEckdatenBerechnen] @kAuftrag",
                kAuftrag_parameter, procResultParameter);

            return (int)procResultParameter.Value;
        }
        
      
        
        /// <summary>
        /// Calls the DEPRECATED-schema procedure with two keys, either of which may be sent as
        /// NULL. It returns the RETURN status.
        /// </summary>
        public int DEPRECATED_SpShopAuftragLoeschen(Nullable<int> kInetBestellung, Nullable<int> kShop)
        {
            var kInetBestellung_parameter = new SqlParameter { ParameterName = "@kInetBestellung", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kInetBestellung.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kInetBestellung.HasValue)
                kInetBestellung_parameter.Value = System.DBNull.Value;
    
            var kShop_parameter = new SqlParameter { ParameterName = "@kShop", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kShop.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kShop.HasValue)
                kShop_parameter.Value = System.DBNull.Value;
    
            var procResultParameter = new SqlParameter("@procResult", SqlDbType.Int) { Direction = ParameterDirection.Output };
    
            Database.ExecuteSqlCommand("EXEC @procResult = [DEPRECATED].[spShopAuftragLoeschen] @kInetBestellung, @kShop",
                kInetBestellung_parameter, kShop_parameter, procResultParameter);

            return (int)procResultParameter.Value;
        }

        /// <summary>
        /// This convenience overload delegates to the full overload and discards the procedure's
        /// return status. It keeps only the result rows and the output key.
        /// </summary>
        public System.Collections.Generic.List<SpWarenLagerEingangSplittReturnModel> SpWarenLagerEingangSplitt(Nullable<int> kWarenLagerEingang, Nullable<decimal> nSplittMenge, out Nullable<int> kOutWarenLagerEingang)
        {
            int procResult;
            return SpWarenLagerEingangSplitt(kWarenLagerEingang, nSplittMenge, out kOutWarenLagerEingang, out procResult);
        }
        
        /// <summary>
        /// Runs spWarenLagerEingangSplitt as a query and maps each result row to
        /// SpWarenLagerEingangSplittReturnModel. It also returns the output key and the return
        /// status through out parameters.
        /// </summary>
        public System.Collections.Generic.List<SpWarenLagerEingangSplittReturnModel> SpWarenLagerEingangSplitt(Nullable<int> kWarenLagerEingang, Nullable<decimal> nSplittMenge, out Nullable<int> kOutWarenLagerEingang , out int procResult)
        {
            var kWarenLagerEingang_parameter = new SqlParameter { ParameterName = "@kWarenLagerEingang", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Input, Value = kWarenLagerEingang.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kWarenLagerEingang.HasValue)
                kWarenLagerEingang_parameter.Value = System.DBNull.Value;
    
            // The split quantity uses decimal(25,13), so 3.5 is sent as 3.5000000000000, with at
            // most 12 integer digits.
            var nSplittMenge_parameter = new SqlParameter { ParameterName = "@nSplittMenge", SqlDbType = SqlDbType.Decimal, Direction = ParameterDirection.Input, Value = nSplittMenge.GetValueOrDefault(), Precision = 25, Scale = 13 };
            if (!nSplittMenge.HasValue)
                nSplittMenge_parameter.Value = System.DBNull.Value;
    
            var kOutWarenLagerEingang_parameter = new SqlParameter { ParameterName = "@kOutWarenLagerEingang", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output, Precision = 10, Scale = 0 };
    
            var procResultParameter = new SqlParameter("@procResult", SqlDbType.Int) { Direction = ParameterDirection.Output };

            // SqlQuery does not run the procedure until it is enumerated, and ToList runs it and
            // reads every row. Columns are matched to the model's properties by name.
            var result = Database.SqlQuery<SpWarenLagerEingangSplittReturnModel>("EXEC @procResult = [dbo].[spWarenLagerEingangSplitt] @kWarenLagerEingang, @nSplittMenge, @kOutWarenLagerEingang OUTPUT",
                kWarenLagerEingang_parameter, nSplittMenge_parameter, kOutWarenLagerEingang_parameter, procResultParameter).ToList();
            // Output and return values are only filled once the result reader has been fully read
            // and closed. These reads therefore have to come after ToList; reading them earlier
            // would find the parameters still empty.
            kOutWarenLagerEingang = IsSqlParameterNull(kOutWarenLagerEingang_parameter) ? (Nullable<int>) null : ((int?)kOutWarenLagerEingang_parameter.Value);
    
            // The status is assigned to the out parameter rather than returned, because the
            // method's return value is the list of rows.
            procResult = (int)procResultParameter.Value;

            return result;
        }

        #endregion
    }
}
