/*
 * Each public method here calls one SQL Server stored procedure through the context's
 * Database.ExecuteSqlCommand and hands back the procedure's integer return code. Every method
 * follows the same path: it builds one SqlParameter per procedure argument, turns C# nulls into
 * DBNull.Value, adds an output parameter named @procResult, and runs an "EXEC @procResult =
 * [dbo].[...]" statement. After execution it reads the return code from that output parameter.
 * SpWarenlagerAnlegen also reads a second OUTPUT parameter into its out argument. The two private
 * static helpers at the end build the int and nvarchar parameters that most methods share, so they
 * use the same typing and null handling.
 */
using System;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        /// <summary>
        /// Runs spWaitRandom with an optional delay value and returns the procedure's RETURN value,
        /// not a row count.
        /// </summary>
        public int SpWaitRandom(Nullable<int> sekundenDelay)
        {
            // A null argument becomes DBNull.Value so SQL NULL is sent; a parameter whose Value is
            // plain null is not sent at all by ADO.NET.
            var sekundenDelayParameter = new SqlParameter
            {
                ParameterName = "@SekundenDelay",
                SqlDbType = System.Data.SqlDbType.Int,
                Value = sekundenDelay.HasValue ? (object)sekundenDelay.Value : DBNull.Value
            };

            // No Value is set because this parameter only receives data: the "EXEC @procResult ="
            // form in the command text stores the procedure's RETURN status here.
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // ExecuteSqlCommand returns a count of affected rows, which is ignored. The output
            // parameter is filled only after this call completes, so it must run before the Value
            // is read below.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spWaitRandom] @SekundenDelay", sekundenDelayParameter, procResultParameter);

            return (int)procResultParameter.Value;
        }
        /// <summary>
        /// Runs spWareneingangEinkaufspreisSetzen with two optional ints and an optional decimal,
        /// and returns the procedure's return code.
        /// </summary>
        public int SpWareneingangEinkaufspreisSetzen(Nullable<int> kLieferantenBestellungPos, Nullable<decimal> fEkNetto, Nullable<int> kWarenlagerEingang)
        {
            var kLieferantenBestellungPosParameter = IntParameter("@kLieferantenBestellungPos", kLieferantenBestellungPos);

            // Precision 25 with scale 13 leaves 12 digits before the decimal point. For example,
            // 12.5 is sent as a decimal with 13 fractional places, so a value needs at most 12
            // integer digits to fit.
            var fEKNettoParameter = new SqlParameter
            {
                ParameterName = "@fEKNetto",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Precision = 25,
                Scale = 13,
                Value = fEkNetto.HasValue ? (object)fEkNetto.Value : DBNull.Value
            };

            var kWarenlagerEingangParameter = IntParameter("@kWarenlagerEingang", kWarenlagerEingang);

            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // In the EXEC text the arguments follow the procedure's own parameter order, so that
            // order must match the procedure. The SqlParameter objects bind to the placeholders by
            // name, so their order in the argument list does not matter.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spWareneingangEinkaufspreisSetzen] @kLieferantenBestellungPos, @fEKNetto, @kWarenlagerEingang", kLieferantenBestellungPosParameter, fEKNettoParameter, kWarenlagerEingangParameter, procResultParameter);

            return (int)procResultParameter.Value;
        }
        public int SpWarenlagerAnlegen(string cName, string cKuerzel, string cLagerTyp, string cBeschreibung, string cStrasse, string cPlz, string cOrt, string cLand, string cAnsprechpartnerAnrede, string cAnsprechpartnerVorname, string cAnsprechpartnerName, string cAnsprechpartnerTel, string cAnsprechpartnerFax, string cAnsprechpartnerEMail, string cAnsprechpartnerAbteilung, string cBundesland, Nullable<int> kFirma, Nullable<int> kUser, Nullable<int> nFulfillment, Nullable<int> nLagerplatzVerwaltung, Nullable<int> nAuslieferungsPrio, Nullable<int> nPackStationAktiv, string cDimension1Name, string cDimension1Trennzeichen, Nullable<int> nDimension1Laenge, Nullable<int> nDimension1Typ, string cDimension2Name, string cDimension2Trennzeichen, Nullable<int> nDimension2Laenge, Nullable<int> nDimension2Typ, string cDimension3Name, string cDimension3Trennzeichen, Nullable<int> nDimension3Laenge, Nullable<int> nDimension3Typ, string cDimension4Name, string cDimension4Trennzeichen, Nullable<int> nDimension4Laenge, Nullable<int> nDimension4Typ, string cDimension5Name, string cDimension5Trennzeichen, Nullable<int> nDimension5Laenge, Nullable<int> nDimension5Typ, string cEmpfaengerFirma, Nullable<int> kQuellLager, Nullable<int> kZielLager, Nullable<int> nAktiv, string cFfnWarehouseId, out Nullable<int> kWarenlager)
        {
            // Most text arguments are declared as nvarchar with a size of 255. The smaller sizes
            // further down (100, 1 and 50) give those parameters a different declared length, so
            // the declared Size of each parameter should stay in step with the procedure's own
            // declaration.
            var cNameParameter = NVarCharParameter("@cName", cName, 255);

            var cKuerzelParameter = NVarCharParameter("@cKuerzel", cKuerzel, 255);

            var cLagerTypParameter = NVarCharParameter("@cLagerTyp", cLagerTyp, 255);

            var cBeschreibungParameter = NVarCharParameter("@cBeschreibung", cBeschreibung, 255);

            var cStrasseParameter = NVarCharParameter("@cStrasse", cStrasse, 255);

            var cPLZParameter = NVarCharParameter("@cPLZ", cPlz, 255);

            var cOrtParameter = NVarCharParameter("@cOrt", cOrt, 255);

            var cLandParameter = NVarCharParameter("@cLand", cLand, 255);

            var cAnsprechpartnerAnredeParameter = NVarCharParameter("@cAnsprechpartnerAnrede", cAnsprechpartnerAnrede, 255);

            var cAnsprechpartnerVornameParameter = NVarCharParameter("@cAnsprechpartnerVorname", cAnsprechpartnerVorname, 255);

            var cAnsprechpartnerNameParameter = NVarCharParameter("@cAnsprechpartnerName", cAnsprechpartnerName, 255);

            var cAnsprechpartnerTelParameter = NVarCharParameter("@cAnsprechpartnerTel", cAnsprechpartnerTel, 255);

            var cAnsprechpartnerFaxParameter = NVarCharParameter("@cAnsprechpartnerFax", cAnsprechpartnerFax, 255);

            var cAnsprechpartnerEMailParameter = NVarCharParameter("@cAnsprechpartnerEMail", cAnsprechpartnerEMail, 255);

            var cAnsprechpartnerAbteilungParameter = NVarCharParameter("@cAnsprechpartnerAbteilung", cAnsprechpartnerAbteilung, 255);

            var cBundeslandParameter = NVarCharParameter("@cBundesland", cBundesland, 100);

            var kFirmaParameter = IntParameter("@kFirma", kFirma);

            var kUserParameter = IntParameter("@kUser", kUser);

            var nFulfillmentParameter = IntParameter("@nFulfillment", nFulfillment);

            var nLagerplatzVerwaltungParameter = IntParameter("@nLagerplatzVerwaltung", nLagerplatzVerwaltung);

            var nAuslieferungsPrioParameter = IntParameter("@nAuslieferungsPrio", nAuslieferungsPrio);

            var nPackStationAktivParameter = IntParameter("@nPackStationAktiv", nPackStationAktiv);

            // The five dimension groups repeat one pattern: a name (255), a one-character
            // Trennzeichen, and a Laenge and Typ as optional ints. They appear in the EXEC text in
            // group order 1 to 5.
            var cDimension1NameParameter = NVarCharParameter("@cDimension1Name", cDimension1Name, 255);

            // Size 1 declares this parameter as a single character.
            var cDimension1TrennzeichenParameter = NVarCharParameter("@cDimension1Trennzeichen", cDimension1Trennzeichen, 1);

            var nDimension1LaengeParameter = IntParameter("@nDimension1Laenge", nDimension1Laenge);

            var nDimension1TypParameter = IntParameter("@nDimension1Typ", nDimension1Typ);

            var cDimension2NameParameter = NVarCharParameter("@cDimension2Name", cDimension2Name, 255);

            var cDimension2TrennzeichenParameter = NVarCharParameter("@cDimension2Trennzeichen", cDimension2Trennzeichen, 1);

            var nDimension2LaengeParameter = IntParameter("@nDimension2Laenge", nDimension2Laenge);

            var nDimension2TypParameter = IntParameter("@nDimension2Typ", nDimension2Typ);

            var cDimension3NameParameter = NVarCharParameter("@cDimension3Name", cDimension3Name, 255);

            var cDimension3TrennzeichenParameter = NVarCharParameter("@cDimension3Trennzeichen", cDimension3Trennzeichen, 1);

            var nDimension3LaengeParameter = IntParameter("@nDimension3Laenge", nDimension3Laenge);

            var nDimension3TypParameter = IntParameter("@nDimension3Typ", nDimension3Typ);

            var cDimension4NameParameter = NVarCharParameter("@cDimension4Name", cDimension4Name, 255);

            var cDimension4TrennzeichenParameter = NVarCharParameter("@cDimension4Trennzeichen", cDimension4Trennzeichen, 1);

            var nDimension4LaengeParameter = IntParameter("@nDimension4Laenge", nDimension4Laenge);

            var nDimension4TypParameter = IntParameter("@nDimension4Typ", nDimension4Typ);

            var cDimension5NameParameter = NVarCharParameter("@cDimension5Name", cDimension5Name, 255);

            var cDimension5TrennzeichenParameter = NVarCharParameter("@cDimension5Trennzeichen", cDimension5Trennzeichen, 1);

            var nDimension5LaengeParameter = IntParameter("@nDimension5Laenge", nDimension5Laenge);

            var nDimension5TypParameter = IntParameter("@nDimension5Typ", nDimension5Typ);

            var cEmpfaengerFirmaParameter = NVarCharParameter("@cEmpfaengerFirma", cEmpfaengerFirma, 255);

            var kQuellLagerParameter = IntParameter("@kQuellLager", kQuellLager);

            var kZielLagerParameter = IntParameter("@kZielLager", kZielLager);

            var nAktivParameter = IntParameter("@nAktiv", nAktiv);

            var cFfnWarehouseIdParameter = NVarCharParameter("@cFfnWarehouseId", cFfnWarehouseId, 50);

            // This parameter is output-only, so it gets no Value before the call. Precision 10 and
            // scale 0 match the settings that IntParameter uses for inputs.
            var kWarenlagerParameter = new SqlParameter
            {
                ParameterName = "@kWarenlager",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0
            };

            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // The OUTPUT keyword after @kWarenlager is needed for the procedure's value to flow
            // back into kWarenlagerParameter. Without it, the argument is passed by value and the
            // parameter is not filled.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spWarenlagerAnlegen] @cName, @cKuerzel, @cLagerTyp, @cBeschreibung, @cStrasse, @cPLZ, @cOrt, @cLand, @cAnsprechpartnerAnrede, @cAnsprechpartnerVorname, @cAnsprechpartnerName, @cAnsprechpartnerTel, @cAnsprechpartnerFax, @cAnsprechpartnerEMail, @cAnsprechpartnerAbteilung, @cBundesland, @kFirma, @kUser, @nFulfillment, @nLagerplatzVerwaltung, @nAuslieferungsPrio, @nPackStationAktiv, @cDimension1Name, @cDimension1Trennzeichen, @nDimension1Laenge, @nDimension1Typ, @cDimension2Name, @cDimension2Trennzeichen, @nDimension2Laenge, @nDimension2Typ, @cDimension3Name, @cDimension3Trennzeichen, @nDimension3Laenge, @nDimension3Typ, @cDimension4Name, @cDimension4Trennzeichen, @nDimension4Laenge, @nDimension4Typ, @cDimension5Name, @cDimension5Trennzeichen, @nDimension5Laenge, @nDimension5Typ, @cEmpfaengerFirma, @kQuellLager, @kZielLager, @nAktiv, @cFfnWarehouseId, @kWarenlager OUTPUT",
                cNameParameter, cKuerzelParameter, cLagerTypParameter, cBeschreibungParameter, cStrasseParameter, cPLZParameter, cOrtParameter, cLandParameter, cAnsprechpartnerAnredeParameter, cAnsprechpartnerVornameParameter, cAnsprechpartnerNameParameter, cAnsprechpartnerTelParameter, cAnsprechpartnerFaxParameter, cAnsprechpartnerEMailParameter, cAnsprechpartnerAbteilungParameter, cBundeslandParameter, kFirmaParameter, kUserParameter, nFulfillmentParameter, nLagerplatzVerwaltungParameter, nAuslieferungsPrioParameter, nPackStationAktivParameter, cDimension1NameParameter, cDimension1TrennzeichenParameter, nDimension1LaengeParameter, nDimension1TypParameter, cDimension2NameParameter, cDimension2TrennzeichenParameter, nDimension2LaengeParameter, nDimension2TypParameter, cDimension3NameParameter, cDimension3TrennzeichenParameter, nDimension3LaengeParameter, nDimension3TypParameter, cDimension4NameParameter, cDimension4TrennzeichenParameter, nDimension4LaengeParameter, nDimension4TypParameter, cDimension5NameParameter, cDimension5TrennzeichenParameter, nDimension5LaengeParameter, nDimension5TypParameter, cEmpfaengerFirmaParameter, kQuellLagerParameter, kZielLagerParameter, nAktivParameter, cFfnWarehouseIdParameter, kWarenlagerParameter, procResultParameter);

            // IsSqlParameterNull decides whether the procedure left the output unset or NULL. If
            // it did, the out value becomes null; otherwise Value is unboxed to an int.
            var _result_kWarenlager = (IsSqlParameterNull(kWarenlagerParameter) ? (int?)null : ((Nullable<int>)kWarenlagerParameter.Value));
            // The out argument is assigned only after ExecuteSqlCommand returns. If the call
            // throws, the method leaves by exception before this line.
            kWarenlager = _result_kWarenlager;

            return (int)procResultParameter.Value;
        }
        /// <summary>
        /// Runs spWarenlagerAusgangPicklistePos with an XML document given as a string, an optional
        /// position key, a comment and an optional user key, and returns the procedure's return
        /// code.
        /// </summary>
        public int SpWarenlagerAusgangPicklistePos(string xPicklistePos, Nullable<int> kPicklistePos, string cKommentar, Nullable<int> kBenutzer)
        {
            // The string is passed as SqlDbType.Xml exactly as given, and null becomes SQL NULL.
            // The server parses the XML when the command runs, so malformed text fails there
            // rather than in this method.
            var xPicklistePosParameter = new SqlParameter
            {
                ParameterName = "@xPicklistePos",
                SqlDbType = System.Data.SqlDbType.Xml,
                Value = xPicklistePos != null ? (object)xPicklistePos : DBNull.Value
            };

            var kPicklistePosParameter = IntParameter("@kPicklistePos", kPicklistePos);

            // The comment goes to the server as nvarchar with a declared size of 255.
            var cKommentarParameter = NVarCharParameter("@cKommentar", cKommentar, 255);

            var kBenutzerParameter = IntParameter("@kBenutzer", kBenutzer);

            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // All four inputs are passed by position, followed by the return code captured in
            // @procResult.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spWarenlagerAusgangPicklistePos] @xPicklistePos, @kPicklistePos, @cKommentar, @kBenutzer", xPicklistePosParameter, kPicklistePosParameter, cKommentarParameter, kBenutzerParameter, procResultParameter);

            return (int)procResultParameter.Value;
        }
        /// <summary>
        /// Takes the same four arguments as SpWarenlagerAusgangPicklistePos and builds identical
        /// parameters. The only difference is the procedure named in the EXEC text,
        /// spWarenlagerAusgangPicklistePosAusbuchen.
        /// </summary>
        public int SpWarenlagerAusgangPicklistePosAusbuchen(string xPicklistePos, Nullable<int> kPicklistePos, string cKommentar, Nullable<int> kBenutzer)
        {
            var xPicklistePosParameter = new SqlParameter
            {
                ParameterName = "@xPicklistePos",
                SqlDbType = System.Data.SqlDbType.Xml,
                Value = xPicklistePos != null ? (object)xPicklistePos : DBNull.Value
            };

            var kPicklistePosParameter = IntParameter("@kPicklistePos", kPicklistePos);

            var cKommentarParameter = NVarCharParameter("@cKommentar", cKommentar, 255);

            var kBenutzerParameter = IntParameter("@kBenutzer", kBenutzer);

            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // Like the other calls, the row count from ExecuteSqlCommand is discarded, and the
            // result is the return code read after execution.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spWarenlagerAusgangPicklistePosAusbuchen] @xPicklistePos, @kPicklistePos, @cKommentar, @kBenutzer", xPicklistePosParameter, kPicklistePosParameter, cKommentarParameter, kBenutzerParameter, procResultParameter);

            return (int)procResultParameter.Value;
        }

        private static SqlParameter IntParameter(string name, Nullable<int> value)
        {
            return new SqlParameter
            {
                ParameterName = name,
                SqlDbType = System.Data.SqlDbType.Int,
                Precision = 10,
                Scale = 0,
                Value = value.HasValue ? (object)value.Value : DBNull.Value
            };
        }

        /// <summary>
        /// Builds an input nvarchar parameter with the given declared size, and sends SQL NULL when
        /// value is null. The name must include the leading @ so it matches the placeholder in the
        /// EXEC text, as every caller here does.
        /// </summary>
        private static SqlParameter NVarCharParameter(string name, string value, int size)
        {
            return new SqlParameter
            {
                ParameterName = name,
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Size = size,
                Value = value != null ? (object)value : DBNull.Value
            };
        }
    }
}
