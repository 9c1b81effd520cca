/*
 * Wraps four SQL Server stored procedures in the Lieferantenbestellung schema as typed C# methods
 * on the Entity Framework context. The procedures change an order's own order number, create an
 * order, delete orders, and edit order positions. Each method turns its arguments into
 * SqlParameter objects, sending a missing value as SQL NULL rather than a CLR default. It then
 * runs one EXEC statement through Database.ExecuteSqlCommand and returns the procedure's integer
 * return status. The methods share no state besides the context's Database connection and can be
 * called in any order. The key produced by the create call is the kind of value the other three
 * accept.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        /// <summary>
        /// Sends a key and a new order-number string to the procedure and returns its return
        /// status. Either argument may be null; it reaches the procedure as SQL NULL, and what a
        /// NULL key or number means is left to the procedure.
        /// </summary>
        public int Lieferantenbestellung_SpLieferantenBestellungEigeneBestellnummerAendern(Nullable<int> kLieferantenBestellung, string cEigeneBestellnummer)
        {
            // Value is first set from GetValueOrDefault, so a null key would briefly hold 0. The
            // check below replaces that 0 with DBNull, so the procedure never receives 0 for a
            // missing key.
            var kLieferantenBestellungParameter = new SqlParameter
            {
                ParameterName = "@kLieferantenBestellung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLieferantenBestellung.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            // Without this override, a null argument would be sent as the integer 0, which a
            // procedure cannot tell apart from a real key of 0.
            if (!kLieferantenBestellung.HasValue)
                kLieferantenBestellungParameter.Value = DBNull.Value;

            // Size 255 declares the parameter as nvarchar(255). The string is passed as-is, and an
            // empty string stays an empty string rather than becoming NULL.
            var cEigeneBestellnummerParameter = new SqlParameter
            {
                ParameterName = "@cEigeneBestellnummer",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cEigeneBestellnummer,
                Size = 255
            };
            // Only a null reference becomes DBNull. Assigning a null reference as a SqlParameter
            // value is not the same as SQL NULL, so this explicit swap is required.
            if (cEigeneBestellnummer == null)
                cEigeneBestellnummerParameter.Value = DBNull.Value;

            // Receives the integer that the T-SQL EXEC assigns from the procedure's RETURN. It
            // must be an Output parameter so its value can be read after the command finishes.
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int
            };
    
            // In the EXEC text, arguments are passed by position, so their order must match the
            // procedure's declared parameter order. The SqlParameter objects after the string are
            // bound by name, so their order in this call does not matter. Any error raised by the
            // procedure surfaces as an exception here, and the return below is then never reached.
            Database.ExecuteSqlCommand("EXEC @procResult = [Lieferantenbestellung].[spLieferantenBestellungEigeneBestellnummerAendern] @kLieferantenBestellung, @cEigeneBestellnummer", kLieferantenBestellungParameter, cEigeneBestellnummerParameter, procResultParameter);

            // A T-SQL procedure's return status is always an integer and is 0 when the procedure
            // ends without an explicit RETURN value. After the command completes, this unboxes
            // that integer.
            return (int)procResultParameter.Value;
        }
        /// <summary>
        /// Builds all inputs for creating an order, including an xml string of positions. It runs
        /// the create procedure and passes back the new key through the out parameter. The method's
        /// return value is the procedure's return status, which is separate from that key.
        /// </summary>
        public int Lieferantenbestellung_SpLieferantenBestellungErstellen(Nullable<int> kLieferant, Nullable<int> kSprache, Nullable<int> kLieferantenBestellungRa, Nullable<int> kLieferantenBestellungLa, string cWaehrungIso, string cInternerKommentar, string cDruckAnmerkung, Nullable<int> nStatus, Nullable<int> kFirma, Nullable<int> kLager, Nullable<int> kKunde, Nullable<System.DateTime> dLieferdatum, string cEigeneBestellnummer, string cBezugsAuftragsnummer, Nullable<int> nDropShipping, Nullable<int> kLieferantenBestellungLieferant, Nullable<int> kBenutzer, Nullable<decimal> fFaktor, string cFremdbelegnummer, Nullable<int> kLieferschein, Nullable<byte> nBestaetigt, Nullable<int> istGedruckt, Nullable<int> istGemailt, Nullable<int> istGefaxt, Nullable<int> nAngelegtDurchWms, string xLieferantenbestellungPos, out Nullable<int> kLieferantenbestellung)
        {
            // Every nullable int in this method follows the same two-step pattern: set
            // GetValueOrDefault, then override with DBNull when there is no value. Precision 10,
            // Scale 0 is the standard description of a SQL int.
            var kLieferantParameter = new SqlParameter
            {
                ParameterName = "@kLieferant",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLieferant.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kLieferant.HasValue)
                kLieferantParameter.Value = DBNull.Value;

            var kSpracheParameter = new SqlParameter
            {
                ParameterName = "@kSprache",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kSprache.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kSprache.HasValue)
                kSpracheParameter.Value = DBNull.Value;
    
            // The C# names end in Ra and La, but the SQL parameter names end in RA and LA. SQL
            // Server parameter names are matched case-insensitively under the usual collations,
            // and the EXEC text uses the same spelling as these ParameterName values.
            var kLieferantenBestellungRaParameter = new SqlParameter
            {
                ParameterName = "@kLieferantenBestellungRA",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLieferantenBestellungRa.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kLieferantenBestellungRa.HasValue)
                kLieferantenBestellungRaParameter.Value = DBNull.Value;
    
            var kLieferantenBestellungLaParameter = new SqlParameter
            {
                ParameterName = "@kLieferantenBestellungLA",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLieferantenBestellungLa.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kLieferantenBestellungLa.HasValue)
                kLieferantenBestellungLaParameter.Value = DBNull.Value;

            // Size 5 declares this as nvarchar(5). A currency code such as a three-letter ISO code
            // fits within it.
            var cWaehrungIsoParameter = new SqlParameter
            {
                ParameterName = "@cWaehrungISO",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cWaehrungIso,
                Size = 5
            };
            if (cWaehrungIso == null)
                cWaehrungIsoParameter.Value = DBNull.Value;

            // No Size is set here or for the print-note parameter below. SqlClient therefore
            // infers the length from the actual string value on each call.
            var cInternerKommentarParameter = new SqlParameter
            {
                ParameterName = "@cInternerKommentar",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cInternerKommentar
            };
            if (cInternerKommentar == null)
                cInternerKommentarParameter.Value = DBNull.Value;

            var cDruckAnmerkungParameter = new SqlParameter
            {
                ParameterName = "@cDruckAnmerkung",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cDruckAnmerkung
            };
            if (cDruckAnmerkung == null)
                cDruckAnmerkungParameter.Value = DBNull.Value;
    
            var nStatusParameter = new SqlParameter
            {
                ParameterName = "@nStatus",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nStatus.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!nStatus.HasValue)
                nStatusParameter.Value = DBNull.Value;
    
            var kFirmaParameter = new SqlParameter
            {
                ParameterName = "@kFirma",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kFirma.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kFirma.HasValue)
                kFirmaParameter.Value = DBNull.Value;
    
            var kLagerParameter = new SqlParameter
            {
                ParameterName = "@kLager",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLager.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kLager.HasValue)
                kLagerParameter.Value = DBNull.Value;
    
            var kKundeParameter = new SqlParameter
            {
                ParameterName = "@kKunde",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kKunde.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kKunde.HasValue)
                kKundeParameter.Value = DBNull.Value;
    
            // For a null date, GetValueOrDefault yields DateTime.MinValue, which lies outside the
            // range the SQL datetime type accepts. The null check that follows replaces it with
            // DBNull before execution, so that value is never sent.
            var dLieferdatumParameter = new SqlParameter
            {
                ParameterName = "@dLieferdatum",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = dLieferdatum.GetValueOrDefault()
            };
            if (!dLieferdatum.HasValue)
                dLieferdatumParameter.Value = DBNull.Value;

            var cEigeneBestellnummerParameter = new SqlParameter
            {
                ParameterName = "@cEigeneBestellnummer",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cEigeneBestellnummer,
                Size = 255
            };
            if (cEigeneBestellnummer == null)
                cEigeneBestellnummerParameter.Value = DBNull.Value;

            var cBezugsAuftragsnummerParameter = new SqlParameter
            {
                ParameterName = "@cBezugsAuftragsnummer",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cBezugsAuftragsnummer,
                Size = 255
            };
            if (cBezugsAuftragsnummer == null)
                cBezugsAuftragsnummerParameter.Value = DBNull.Value;
    
            var nDropShippingParameter = new SqlParameter
            {
                ParameterName = "@nDropShipping",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nDropShipping.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!nDropShipping.HasValue)
                nDropShippingParameter.Value = DBNull.Value;
    
            var kLieferantenBestellungLieferantParameter = new SqlParameter
            {
                ParameterName = "@kLieferantenBestellungLieferant",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLieferantenBestellungLieferant.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kLieferantenBestellungLieferant.HasValue)
                kLieferantenBestellungLieferantParameter.Value = DBNull.Value;
    
            var kBenutzerParameter = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kBenutzer.HasValue)
                kBenutzerParameter.Value = DBNull.Value;
    
            // Decimal(25,13) leaves 12 digits before the decimal point and 13 after. For example,
            // a factor of 1.25 is sent as 1.2500000000000, and a value needing more than 12
            // integer digits does not fit this declared type.
            var fFaktorParameter = new SqlParameter
            {
                ParameterName = "@fFaktor",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fFaktor.GetValueOrDefault(),
                Precision = 25,
                Scale = 13
            };
            if (!fFaktor.HasValue)
                fFaktorParameter.Value = DBNull.Value;
    
            var cFremdbelegnummerParameter = new SqlParameter
            {
                ParameterName = "@cFremdbelegnummer",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cFremdbelegnummer,
                Size = 255
            };
            if (cFremdbelegnummer == null)
                cFremdbelegnummerParameter.Value = DBNull.Value;
    
            var kLieferscheinParameter = new SqlParameter
            {
                ParameterName = "@kLieferschein",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLieferschein.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kLieferschein.HasValue)
                kLieferscheinParameter.Value = DBNull.Value;
    
            // TinyInt with precision 3 matches a C# byte, whose range is 0 to 255. A null value is
            // mapped to NULL just like the int parameters.
            var nBestaetigtParameter = new SqlParameter
            {
                ParameterName = "@nBestaetigt",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = nBestaetigt.GetValueOrDefault(),
                Precision = 3,
                Scale = 0
            };
            if (!nBestaetigt.HasValue)
                nBestaetigtParameter.Value = DBNull.Value;
    
            var istGedrucktParameter = new SqlParameter
            {
                ParameterName = "@istGedruckt",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = istGedruckt.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!istGedruckt.HasValue)
                istGedrucktParameter.Value = DBNull.Value;
    
            var istGemailtParameter = new SqlParameter
            {
                ParameterName = "@istGemailt",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = istGemailt.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!istGemailt.HasValue)
                istGemailtParameter.Value = DBNull.Value;
    
            var istGefaxtParameter = new SqlParameter
            {
                ParameterName = "@istGefaxt",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = istGefaxt.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!istGefaxt.HasValue)
                istGefaxtParameter.Value = DBNull.Value;
    
            var nAngelegtDurchWmsParameter = new SqlParameter
            {
                ParameterName = "@nAngelegtDurchWMS",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nAngelegtDurchWms.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!nAngelegtDurchWms.HasValue)
                nAngelegtDurchWmsParameter.Value = DBNull.Value;

            // The positions are passed as a string typed as SQL xml, so the server parses the text
            // as XML when it receives it. A null string is sent as NULL, leaving the procedure
            // without position data.
            var xLieferantenbestellungPosParameter = new SqlParameter
            {
                ParameterName = "@xLieferantenbestellungPos",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = xLieferantenbestellungPos
            };
            if (xLieferantenbestellungPos == null)
                xLieferantenbestellungPosParameter.Value = DBNull.Value;
    
            // This parameter has no Value and is marked Output. It is filled only because the EXEC
            // text tags it with OUTPUT; without that keyword, the new key would not be copied
            // back.
            var kLieferantenbestellungParameter = new SqlParameter
            {
                ParameterName = "@kLieferantenbestellung",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
                Precision = 10,
                Scale = 0
            };
    
            // This return-status parameter is separate from the output key above. A caller must
            // inspect both values: the status from the method's return value and the key from the
            // out argument.
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int
            };
    
            // The EXEC text lists 27 arguments by position in the procedure's declared order. Only
            // the last argument is marked OUTPUT; @procResult captures the RETURN through the
            // assignment form of EXEC. Adding or reordering a procedure parameter requires
            // changing this string, the SqlParameter list, and the method signature together.
            Database.ExecuteSqlCommand("EXEC @procResult = [Lieferantenbestellung].[spLieferantenBestellungErstellen] @kLieferant, @kSprache, @kLieferantenBestellungRA, @kLieferantenBestellungLA, @cWaehrungISO, @cInternerKommentar, @cDruckAnmerkung, @nStatus, @kFirma, @kLager, @kKunde, @dLieferdatum, @cEigeneBestellnummer, @cBezugsAuftragsnummer, @nDropShipping, @kLieferantenBestellungLieferant, @kBenutzer, @fFaktor, @cFremdbelegnummer, @kLieferschein, @nBestaetigt, @istGedruckt, @istGemailt, @istGefaxt, @nAngelegtDurchWMS, @xLieferantenbestellungPos, @kLieferantenbestellung OUTPUT", kLieferantParameter, kSpracheParameter, kLieferantenBestellungRaParameter, kLieferantenBestellungLaParameter, cWaehrungIsoParameter, cInternerKommentarParameter, cDruckAnmerkungParameter, nStatusParameter, kFirmaParameter, kLagerParameter, kKundeParameter, dLieferdatumParameter, cEigeneBestellnummerParameter, cBezugsAuftragsnummerParameter, nDropShippingParameter, kLieferantenBestellungLieferantParameter, kBenutzerParameter, fFaktorParameter, cFremdbelegnummerParameter, kLieferscheinParameter, nBestaetigtParameter, istGedrucktParameter, istGemailtParameter, istGefaxtParameter, nAngelegtDurchWmsParameter, xLieferantenbestellungPosParameter, kLieferantenbestellungParameter, procResultParameter);

            // The output value is readable only after ExecuteSqlCommand returns. When
            // IsSqlParameterNull reports the output as empty, the out argument becomes null;
            // otherwise the boxed int is unboxed and wrapped as Nullable<int>.
            kLieferantenbestellung = IsSqlParameterNull(kLieferantenbestellungParameter) ? null : (Nullable<int>)(int)kLieferantenbestellungParameter.Value;
            // The out argument is assigned before this line, so the method always sets it on a
            // normal return. If an exception is thrown, neither the key nor the status is
            // delivered.
            return (int)procResultParameter.Value;
        }
        /// <summary>
        /// Accepts an xml string and a single key and passes both to the delete procedure. No check
        /// here requires either one to be set, so with both null the procedure receives two NULLs
        /// and decides the outcome itself.
        /// </summary>
        public int Lieferantenbestellung_SpLieferantenBestellungLoeschen(string xLieferantenbestellung, Nullable<int> kLieferantenbestellung)
        {
            // This string is sent as an SQL xml value and parsed by the server. Its expected
            // element layout is defined by the procedure, not by this method.
            var xLieferantenbestellungParameter = new SqlParameter
            {
                ParameterName = "@xLieferantenbestellung",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = xLieferantenbestellung
            };
            if (xLieferantenbestellung == null)
                xLieferantenbestellungParameter.Value = DBNull.Value;
    
            // The null-key rule matches the other methods: a missing key becomes NULL instead of
            // 0. This lets the procedure tell "no single key given" apart from a real key value.
            var kLieferantenbestellungParameter = new SqlParameter
            {
                ParameterName = "@kLieferantenbestellung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLieferantenbestellung.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kLieferantenbestellung.HasValue)
                kLieferantenbestellungParameter.Value = DBNull.Value;

            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int
            };
    
            // The xml argument comes first and the key second in the EXEC text, matching the
            // parameter order of the method signature.
            Database.ExecuteSqlCommand("EXEC @procResult = [Lieferantenbestellung].[spLieferantenBestellungLoeschen] @xLieferantenbestellung, @kLieferantenbestellung", xLieferantenbestellungParameter, kLieferantenbestellungParameter, procResultParameter);

            // This method returns only the return status and produces no output parameter. Any
            // count of deleted rows, if the procedure reports one, is not passed back here.
            return (int)procResultParameter.Value;
        }
        /// <summary>
        /// Passes an xml string of positions together with one position's individual fields to the
        /// edit procedure, and returns the return status. Every field is nullable and is mapped to
        /// NULL when missing, so the procedure sees which fields were supplied.
        /// </summary>
        public int Lieferantenbestellung_SpLieferantenBestellungPosBearbeiten(string xLieferantenbestellungPos, Nullable<int> kLieferantenbestellungPos, Nullable<int> kLieferantenbestellung, Nullable<int> kArtikel, string cArtNr, string cLieferantenArtNr, string cName, string cLieferantenBezeichnung, Nullable<decimal> fUst, Nullable<decimal> fMenge, string cHinweis, Nullable<decimal> fEkNetto, Nullable<int> nPosTyp, string cNameLieferant, Nullable<int> nLiefertage, Nullable<System.DateTime> dLieferdatum, Nullable<int> nSort, Nullable<int> kLieferscheinPos, Nullable<decimal> fMengeGeliefert, string cVpeEinheit, Nullable<decimal> nVpeMenge)
        {
            // This xml input is independent of the scalar fields that follow. This method sends
            // whatever combination of xml and fields the caller provides, without checking that
            // they agree.
            var xLieferantenbestellungPosParameter = new SqlParameter
            {
                ParameterName = "@xLieferantenbestellungPos",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = xLieferantenbestellungPos
            };
            if (xLieferantenbestellungPos == null)
                xLieferantenbestellungPosParameter.Value = DBNull.Value;
    
            // Both the position key and the order key are ordinary inputs here. Unlike in the
            // create method, nothing is returned through an output parameter.
            var kLieferantenbestellungPosParameter = new SqlParameter
            {
                ParameterName = "@kLieferantenbestellungPos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLieferantenbestellungPos.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kLieferantenbestellungPos.HasValue)
                kLieferantenbestellungPosParameter.Value = DBNull.Value;
    
            var kLieferantenbestellungParameter = new SqlParameter
            {
                ParameterName = "@kLieferantenbestellung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLieferantenbestellung.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kLieferantenbestellung.HasValue)
                kLieferantenbestellungParameter.Value = DBNull.Value;
    
            var kArtikelParameter = new SqlParameter
            {
                ParameterName = "@kArtikel",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kArtikel.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kArtikel.HasValue)
                kArtikelParameter.Value = DBNull.Value;

            var cArtNrParameter = new SqlParameter
            {
                ParameterName = "@cArtNr",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cArtNr,
                Size = 255
            };
            if (cArtNr == null)
                cArtNrParameter.Value = DBNull.Value;

            var cLieferantenArtNrParameter = new SqlParameter
            {
                ParameterName = "@cLieferantenArtNr",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cLieferantenArtNr,
                Size = 255
            };
            if (cLieferantenArtNr == null)
                cLieferantenArtNrParameter.Value = DBNull.Value;

            var cNameParameter = new SqlParameter
            {
                ParameterName = "@cName",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cName,
                Size = 255
            };
            if (cName == null)
                cNameParameter.Value = DBNull.Value;

            var cLieferantenBezeichnungParameter = new SqlParameter
            {
                ParameterName = "@cLieferantenBezeichnung",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cLieferantenBezeichnung,
                Size = 255
            };
            if (cLieferantenBezeichnung == null)
                cLieferantenBezeichnungParameter.Value = DBNull.Value;
    
            // Tax rate, quantity, net purchase price, delivered quantity and the packaging-unit
            // quantity all use decimal(25,13). That gives each of them 12 integer digits and 13
            // fractional digits.
            var fUstParameter = new SqlParameter
            {
                ParameterName = "@fUST",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fUst.GetValueOrDefault(),
                Precision = 25,
                Scale = 13
            };
            if (!fUst.HasValue)
                fUstParameter.Value = DBNull.Value;
    
            var fMengeParameter = new SqlParameter
            {
                ParameterName = "@fMenge",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fMenge.GetValueOrDefault(),
                Precision = 25,
                Scale = 13
            };
            if (!fMenge.HasValue)
                fMengeParameter.Value = DBNull.Value;

            // Size 2000 declares this note as nvarchar(2000), which is wider than the 255 used for
            // the other text fields in this method.
            var cHinweisParameter = new SqlParameter
            {
                ParameterName = "@cHinweis",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cHinweis,
                Size = 2000
            };
            if (cHinweis == null)
                cHinweisParameter.Value = DBNull.Value;
    
            var fEkNettoParameter = new SqlParameter
            {
                ParameterName = "@fEKNetto",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fEkNetto.GetValueOrDefault(),
                Precision = 25,
                Scale = 13
            };
            if (!fEkNetto.HasValue)
                fEkNettoParameter.Value = DBNull.Value;
    
            var nPosTypParameter = new SqlParameter
            {
                ParameterName = "@nPosTyp",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nPosTyp.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!nPosTyp.HasValue)
                nPosTypParameter.Value = DBNull.Value;

            var cNameLieferantParameter = new SqlParameter
            {
                ParameterName = "@cNameLieferant",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cNameLieferant,
                Size = 255
            };
            if (cNameLieferant == null)
                cNameLieferantParameter.Value = DBNull.Value;
    
            var nLiefertageParameter = new SqlParameter
            {
                ParameterName = "@nLiefertage",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nLiefertage.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!nLiefertage.HasValue)
                nLiefertageParameter.Value = DBNull.Value;
    
            // As in the create method, a null date would otherwise send DateTime.MinValue, so it
            // is replaced with NULL before execution.
            var dLieferdatumParameter = new SqlParameter
            {
                ParameterName = "@dLieferdatum",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = dLieferdatum.GetValueOrDefault()
            };
            if (!dLieferdatum.HasValue)
                dLieferdatumParameter.Value = DBNull.Value;
    
            var nSortParameter = new SqlParameter
            {
                ParameterName = "@nSort",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nSort.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!nSort.HasValue)
                nSortParameter.Value = DBNull.Value;
    
            var kLieferscheinPosParameter = new SqlParameter
            {
                ParameterName = "@kLieferscheinPos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLieferscheinPos.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kLieferscheinPos.HasValue)
                kLieferscheinPosParameter.Value = DBNull.Value;
    
            var fMengeGeliefertParameter = new SqlParameter
            {
                ParameterName = "@fMengeGeliefert",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fMengeGeliefert.GetValueOrDefault(),
                Precision = 25,
                Scale = 13
            };
            if (!fMengeGeliefert.HasValue)
                fMengeGeliefertParameter.Value = DBNull.Value;

            var cVpeEinheitParameter = new SqlParameter
            {
                ParameterName = "@cVPEEinheit",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cVpeEinheit,
                Size = 255
            };
            if (cVpeEinheit == null)
                cVpeEinheitParameter.Value = DBNull.Value;
    
            // This parameter is declared Decimal even though its name starts with n like the int
            // parameters. Its C# type is Nullable<decimal>, so it is sent with decimal precision
            // 25 and scale 13.
            var nVpeMengeParameter = new SqlParameter
            {
                ParameterName = "@nVPEMenge",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = nVpeMenge.GetValueOrDefault(),
                Precision = 25,
                Scale = 13
            };
            if (!nVpeMenge.HasValue)
                nVpeMengeParameter.Value = DBNull.Value;

            // This method's only output is the return status.
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int
            };
    
            // The 21 positional arguments must follow the procedure's declared order. The SQL
            // names fUST, fEKNetto, cVPEEinheit and nVPEMenge differ only in letter case from the
            // C# names; each matches the ParameterName set above.
            Database.ExecuteSqlCommand("EXEC @procResult = [Lieferantenbestellung].[spLieferantenBestellungPosBearbeiten] @xLieferantenbestellungPos, @kLieferantenbestellungPos, @kLieferantenbestellung, @kArtikel, @cArtNr, @cLieferantenArtNr, @cName, @cLieferantenBezeichnung, @fUST, @fMenge, @cHinweis, @fEKNetto, @nPosTyp, @cNameLieferant, @nLiefertage, @dLieferdatum, @nSort, @kLieferscheinPos, @fMengeGeliefert, @cVPEEinheit, @nVPEMenge", xLieferantenbestellungPosParameter, kLieferantenbestellungPosParameter, kLieferantenbestellungParameter, kArtikelParameter, cArtNrParameter, cLieferantenArtNrParameter, cNameParameter, cLieferantenBezeichnungParameter, fUstParameter, fMengeParameter, cHinweisParameter, fEkNettoParameter, nPosTypParameter, cNameLieferantParameter, nLiefertageParameter, dLieferdatumParameter, nSortParameter, kLieferscheinPosParameter, fMengeGeliefertParameter, cVpeEinheitParameter, nVpeMengeParameter, procResultParameter);

            // Returns the status the procedure reported. Any changes to position rows are visible
            // to the caller only through a later read.
            return (int)procResultParameter.Value;
        }
    }
}
