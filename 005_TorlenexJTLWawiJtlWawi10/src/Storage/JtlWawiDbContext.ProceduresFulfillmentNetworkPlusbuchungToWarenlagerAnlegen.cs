/*
 * Exposes four stored procedures in the FulfillmentNetwork schema as typed methods on the Entity
 * Framework context. Every method follows the same path. Each argument becomes a SqlParameter with
 * an explicit SQL type, and null inputs are swapped for DBNull.Value. The procedure then runs once
 * through Database.ExecuteSqlCommand in an EXEC batch that captures its return status in
 * @procResult. Any OUTPUT parameter is read back only after that call returns. Two methods send
 * scalar values and hand back a new key through an out argument, while the other two send a whole
 * DataTable as a table-valued parameter.
 */
using Torlenex.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Data.SqlClient;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext, IDisposable
    {
        /// <summary>
        /// Benutzung: var returnValue = context.FulfillmentNetwork_SpPlusbuchung([Params]);
        /// </summary>
        public int FulfillmentNetwork_SpPlusbuchung(int? kArtikel, int? nSeriennummern, int? nCharge, int? nMhd, int? kWarenLager, int? kWarenLagerPlatz, int? kLieferantenBestellungPos, int? kLieferantenBestellung, int? kBenutzer, decimal? fAnzahl, string cLieferscheinNr, string cChargenNr, DateTime? dMhd, decimal? fEkNetto, DateTime? dGeliefertAm, string cKommentar, int? kBuchungsart, int? kBestellPosUmlagerung, int? kMerchantStockChange, int? kVorgang, string cSeriennummer, string cSessionId, string cLogMeldung, int? nSpWarenlagerEingangHistorieNichtSchreiben, int? kBestellPos, int? kLieferscheinPos, out int? kWarenlagerEingang)
        {

            // Builds the inputs for [FulfillmentNetwork].[spPlusbuchung], runs it, copies the key
            // it reports in @kWarenlagerEingang to the out argument and returns its RETURN status.
            // Each nullable argument first gets GetValueOrDefault() and is then overwritten with
            // DBNull.Value when it has no value. For example, kArtikel = null first gives 0 and
            // then DBNull.Value, while kArtikel = 42 keeps 42.
            var kArtikelParameter = new SqlParameter { ParameterName = "@kArtikel", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kArtikel.GetValueOrDefault(), Precision = 10, Scale = 0 };

            // Without this swap a missing value would reach the procedure as 0, indistinguishable
            // from a real argument of 0.
            if (!kArtikel.HasValue)
            {
                kArtikelParameter.Value = DBNull.Value;
            }

            // The same value-then-DBNull pattern repeats for every int? argument below; only the
            // argument and the procedure parameter it maps to change.
            var nSeriennummernParameter = new SqlParameter { ParameterName = "@nSeriennummern", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = nSeriennummern.GetValueOrDefault(), Precision = 10, Scale = 0 };

            if (!nSeriennummern.HasValue)
            {
                nSeriennummernParameter.Value = DBNull.Value;
            }

            var nChargeParameter = new SqlParameter { ParameterName = "@nCharge", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = nCharge.GetValueOrDefault(), Precision = 10, Scale = 0 };

            if (!nCharge.HasValue)
            {
                nChargeParameter.Value = DBNull.Value;
            }

            // ParameterName must match the placeholder as spelled in the EXEC text (@nMHD here),
            // not the C# argument name, because the command binds values by these names.
            var nMhdParameter = new SqlParameter { ParameterName = "@nMHD", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = nMhd.GetValueOrDefault(), Precision = 10, Scale = 0 };

            if (!nMhd.HasValue)
            {
                nMhdParameter.Value = DBNull.Value;
            }

            var kWarenLagerParameter = new SqlParameter { ParameterName = "@kWarenLager", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kWarenLager.GetValueOrDefault(), Precision = 10, Scale = 0 };

            if (!kWarenLager.HasValue)
            {
                kWarenLagerParameter.Value = DBNull.Value;
            }

            var kWarenLagerPlatzParameter = new SqlParameter { ParameterName = "@kWarenLagerPlatz", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kWarenLagerPlatz.GetValueOrDefault(), Precision = 10, Scale = 0 };

            if (!kWarenLagerPlatz.HasValue)
            {
                kWarenLagerPlatzParameter.Value = DBNull.Value;
            }

            // kLieferantenBestellungPos and kLieferantenBestellung are independent parameters, so
            // either can be NULL while the other carries a value.
            var kLieferantenBestellungPosParameter = new SqlParameter { ParameterName = "@kLieferantenBestellungPos", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kLieferantenBestellungPos.GetValueOrDefault(), Precision = 10, Scale = 0 };

            if (!kLieferantenBestellungPos.HasValue)
            {
                kLieferantenBestellungPosParameter.Value = DBNull.Value;
            }

            var kLieferantenBestellungParameter = new SqlParameter { ParameterName = "@kLieferantenBestellung", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kLieferantenBestellung.GetValueOrDefault(), Precision = 10, Scale = 0 };

            if (!kLieferantenBestellung.HasValue)
            {
                kLieferantenBestellungParameter.Value = DBNull.Value;
            }

            var kBenutzerParameter = new SqlParameter { ParameterName = "@kBenutzer", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kBenutzer.GetValueOrDefault(), Precision = 10, Scale = 0 };

            if (!kBenutzer.HasValue)
            {
                kBenutzerParameter.Value = DBNull.Value;
            }

            // Quantities go out declared as decimal(28,14): 28 digits in all, 14 after the point,
            // leaving 14 for the integer part. A null fAnzahl becomes NULL, not 0.
            var fAnzahlParameter = new SqlParameter { ParameterName = "@fAnzahl", SqlDbType = System.Data.SqlDbType.Decimal, Direction = System.Data.ParameterDirection.Input, Value = fAnzahl.GetValueOrDefault(), Precision = 28, Scale = 14 };

            if (!fAnzahl.HasValue)
            {
                fAnzahlParameter.Value = DBNull.Value;
            }

            // Strings skip GetValueOrDefault. The argument goes straight into Value, and only a
            // null reference is replaced by DBNull.Value below. VarChar is non-Unicode, and Size
            // 255 is the most this parameter transmits.
            var cLieferscheinNrParameter = new SqlParameter { ParameterName = "@cLieferscheinNr", SqlDbType = System.Data.SqlDbType.VarChar, Direction = System.Data.ParameterDirection.Input, Value = cLieferscheinNr, Size = 255 };

            // Testing the parameter's Value gives the same result as testing the argument, because
            // Value was just assigned from cLieferscheinNr.
            if (cLieferscheinNrParameter.Value == null)
            {
                cLieferscheinNrParameter.Value = DBNull.Value;
            }

            var cChargenNrParameter = new SqlParameter { ParameterName = "@cChargenNr", SqlDbType = System.Data.SqlDbType.VarChar, Direction = System.Data.ParameterDirection.Input, Value = cChargenNr, Size = 255 };

            if (cChargenNrParameter.Value == null)
            {
                cChargenNrParameter.Value = DBNull.Value;
            }

            // DateTime parameters carry no Size or precision. SqlDbType.DateTime covers a narrower
            // range than .NET DateTime, and the DBNull swap below keeps the default produced by
            // GetValueOrDefault() from being sent when dMhd is null.
            var dMhdParameter = new SqlParameter { ParameterName = "@dMHD", SqlDbType = System.Data.SqlDbType.DateTime, Direction = System.Data.ParameterDirection.Input, Value = dMhd.GetValueOrDefault() };

            if (!dMhd.HasValue)
            {
                dMhdParameter.Value = DBNull.Value;
            }

            // fEkNetto uses the same decimal(28,14) declaration as fAnzahl; its placeholder is
            // spelled @fEKNetto.
            var fEkNettoParameter = new SqlParameter { ParameterName = "@fEKNetto", SqlDbType = System.Data.SqlDbType.Decimal, Direction = System.Data.ParameterDirection.Input, Value = fEkNetto.GetValueOrDefault(), Precision = 28, Scale = 14 };

            if (!fEkNetto.HasValue)
            {
                fEkNettoParameter.Value = DBNull.Value;
            }

            // dGeliefertAm follows the same DateTime rule as dMhd: no value becomes NULL, and a
            // supplied value must fit SqlDbType.DateTime's range.
            var dGeliefertAmParameter = new SqlParameter { ParameterName = "@dGeliefertAm", SqlDbType = System.Data.SqlDbType.DateTime, Direction = System.Data.ParameterDirection.Input, Value = dGeliefertAm.GetValueOrDefault() };

            if (!dGeliefertAm.HasValue)
            {
                dGeliefertAmParameter.Value = DBNull.Value;
            }

            // cKommentar is capped at Size 255, like cLieferscheinNr and cChargenNr.
            var cKommentarParameter = new SqlParameter { ParameterName = "@cKommentar", SqlDbType = System.Data.SqlDbType.VarChar, Direction = System.Data.ParameterDirection.Input, Value = cKommentar, Size = 255 };

            if (cKommentarParameter.Value == null)
            {
                cKommentarParameter.Value = DBNull.Value;
            }

            // kBuchungsart is passed as it stands; a null reaches the procedure as NULL.
            var kBuchungsartParameter = new SqlParameter { ParameterName = "@kBuchungsart", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kBuchungsart.GetValueOrDefault(), Precision = 10, Scale = 0 };

            if (!kBuchungsart.HasValue)
            {
                kBuchungsartParameter.Value = DBNull.Value;
            }

            var kBestellPosUmlagerungParameter = new SqlParameter { ParameterName = "@kBestellPosUmlagerung", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kBestellPosUmlagerung.GetValueOrDefault(), Precision = 10, Scale = 0 };

            if (!kBestellPosUmlagerung.HasValue)
            {
                kBestellPosUmlagerungParameter.Value = DBNull.Value;
            }

            var kMerchantStockChangeParameter = new SqlParameter { ParameterName = "@kMerchantStockChange", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kMerchantStockChange.GetValueOrDefault(), Precision = 10, Scale = 0 };

            if (!kMerchantStockChange.HasValue)
            {
                kMerchantStockChangeParameter.Value = DBNull.Value;
            }

            var kVorgangParameter = new SqlParameter { ParameterName = "@kVorgang", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kVorgang.GetValueOrDefault(), Precision = 10, Scale = 0 };

            if (!kVorgang.HasValue)
            {
                kVorgangParameter.Value = DBNull.Value;
            }

            // String widths differ per argument: cSeriennummer 128, cSessionId 100 and cLogMeldung
            // 8000. 8000 is the widest fixed VarChar length SQL Server allows.
            var cSeriennummerParameter = new SqlParameter { ParameterName = "@cSeriennummer", SqlDbType = System.Data.SqlDbType.VarChar, Direction = System.Data.ParameterDirection.Input, Value = cSeriennummer, Size = 128 };

            if (cSeriennummerParameter.Value == null)
            {
                cSeriennummerParameter.Value = DBNull.Value;
            }

            var cSessionIdParameter = new SqlParameter { ParameterName = "@cSessionId", SqlDbType = System.Data.SqlDbType.VarChar, Direction = System.Data.ParameterDirection.Input, Value = cSessionId, Size = 100 };

            if (cSessionIdParameter.Value == null)
            {
                cSessionIdParameter.Value = DBNull.Value;
            }

            var cLogMeldungParameter = new SqlParameter { ParameterName = "@cLogMeldung", SqlDbType = System.Data.SqlDbType.VarChar, Direction = System.Data.ParameterDirection.Input, Value = cLogMeldung, Size = 8000 };

            if (cLogMeldungParameter.Value == null)
            {
                cLogMeldungParameter.Value = DBNull.Value;
            }

            // nSpWarenlagerEingangHistorieNichtSchreiben travels as Int like nSeriennummern,
            // nCharge and nMhd, so a null reaches the procedure as NULL rather than 0.
            var nSpWarenlagerEingangHistorieNichtSchreibenParameter = new SqlParameter { ParameterName = "@nSpWarenlagerEingangHistorieNichtSchreiben", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = nSpWarenlagerEingangHistorieNichtSchreiben.GetValueOrDefault(), Precision = 10, Scale = 0 };

            if (!nSpWarenlagerEingangHistorieNichtSchreiben.HasValue)
            {
                nSpWarenlagerEingangHistorieNichtSchreibenParameter.Value = DBNull.Value;
            }

            var kBestellPosParameter = new SqlParameter { ParameterName = "@kBestellPos", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kBestellPos.GetValueOrDefault(), Precision = 10, Scale = 0 };

            if (!kBestellPos.HasValue)
            {
                kBestellPosParameter.Value = DBNull.Value;
            }

            // kLieferscheinPos is the last input; the EXEC text lists it just before the OUTPUT
            // parameter.
            var kLieferscheinPosParameter = new SqlParameter { ParameterName = "@kLieferscheinPos", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kLieferscheinPos.GetValueOrDefault(), Precision = 10, Scale = 0 };

            if (!kLieferscheinPos.HasValue)
            {
                kLieferscheinPosParameter.Value = DBNull.Value;
            }

            // The output parameter gets no Value, because the procedure fills it. It only receives
            // that value because the EXEC text marks @kWarenlagerEingang with OUTPUT; without that
            // keyword the procedure's value would not come back.
            var kWarenlagerEingangParameter = new SqlParameter { ParameterName = "@kWarenlagerEingang", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output, Precision = 10, Scale = 0 };

            // @procResult is not a procedure argument; it is the target of "EXEC @procResult =
            // ...", which stores the procedure's RETURN status. It must still be in the parameter
            // list so the batch can bind and return it. In Entity Framework 6, ExecuteSqlCommand
            // wraps the command in a transaction when none is active.
            var procResultParameter = new SqlParameter { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output };
            // Call Stored Proc
            base.Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spPlusbuchung] @kArtikel, @nSeriennummern, @nCharge, @nMHD, @kWarenLager, @kWarenLagerPlatz, @kLieferantenBestellungPos, @kLieferantenBestellung, @kBenutzer, @fAnzahl, @cLieferscheinNr, @cChargenNr, @dMHD, @fEKNetto, @dGeliefertAm, @cKommentar, @kBuchungsart, @kBestellPosUmlagerung, @kMerchantStockChange, @kVorgang, @cSeriennummer, @cSessionId, @cLogMeldung, @nSpWarenlagerEingangHistorieNichtSchreiben, @kBestellPos, @kLieferscheinPos, @kWarenlagerEingang OUTPUT", kArtikelParameter, nSeriennummernParameter, nChargeParameter, nMhdParameter, kWarenLagerParameter, kWarenLagerPlatzParameter, kLieferantenBestellungPosParameter, kLieferantenBestellungParameter, kBenutzerParameter, fAnzahlParameter, cLieferscheinNrParameter, cChargenNrParameter, dMhdParameter, fEkNettoParameter, dGeliefertAmParameter, cKommentarParameter, kBuchungsartParameter, kBestellPosUmlagerungParameter, kMerchantStockChangeParameter, kVorgangParameter, cSeriennummerParameter, cSessionIdParameter, cLogMeldungParameter, nSpWarenlagerEingangHistorieNichtSchreibenParameter, kBestellPosParameter, kLieferscheinPosParameter, kWarenlagerEingangParameter, procResultParameter);
            // Output values are only filled in once ExecuteSqlCommand returns. The placeholders in
            // the EXEC text are positional, so their order must follow the procedure's own
            // parameter order; reordering them would hand values to the wrong procedure
            // parameters. When IsSqlParameterNull reports the parameter as null, the caller gets
            // null instead of a failed unboxing of DBNull.Value.
            kWarenlagerEingang = IsSqlParameterNull(kWarenlagerEingangParameter) ? (int?)null : (int?) kWarenlagerEingangParameter.Value;
            // ExecuteSqlCommand's own result, a row count, is discarded. The method returns the
            // procedure's RETURN status instead, unboxed with a plain (int) cast.
            return (int)procResultParameter.Value;
        }

        /// <summary>
        /// Benutzung: var returnValue = context.FulfillmentNetwork_SpProductUpdate([Params]);
        /// </summary>
        public int FulfillmentNetwork_SpProductUpdate(System.Data.DataTable daten, int? kBenutzer)
        {

            // FulfillmentNetwork_SpProductUpdate sends the whole DataTable as one Structured
            // (table-valued) parameter. TypeName must name the server-side table type
            // FulfillmentNetwork.TYPE_spProductUpdate. SqlClient maps the DataTable's columns to
            // that type's columns by position, so their count, order and types must line up.
            var datenParameter = new SqlParameter { ParameterName = "@Daten", SqlDbType = System.Data.SqlDbType.Structured, Direction = System.Data.ParameterDirection.Input, Value = daten, TypeName = "FulfillmentNetwork.TYPE_spProductUpdate" };

            // A null DataTable is replaced by DBNull.Value, the same rule used for the scalar
            // strings.
            if (datenParameter.Value == null)
            {
                datenParameter.Value = DBNull.Value;
            }

            // kBenutzer follows the int?-to-DBNull pattern from FulfillmentNetwork_SpPlusbuchung.
            var kBenutzerParameter = new SqlParameter { ParameterName = "@kBenutzer", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kBenutzer.GetValueOrDefault(), Precision = 10, Scale = 0 };

            if (!kBenutzer.HasValue)
            {
                kBenutzerParameter.Value = DBNull.Value;
            }

            // This procedure has no OUTPUT parameter, so the return status captured in @procResult
            // is the only value that comes back.
            var procResultParameter = new SqlParameter { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output };
            // Call Stored Proc
            base.Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spProductUpdate] @Daten, @kBenutzer", datenParameter, kBenutzerParameter, procResultParameter);
            // Returns the RETURN status only; how many rows the procedure changed is not reported
            // to the caller.
            return (int)procResultParameter.Value;
        }

        /// <summary>
        /// Benutzung: var returnValue = context.FulfillmentNetwork_SpStockUpdate([Params]);
        /// </summary>
        public int FulfillmentNetwork_SpStockUpdate(System.Data.DataTable daten)
        {

            // FulfillmentNetwork_SpStockUpdate takes a single argument, the table, typed as
            // FulfillmentNetwork.TYPE_spStockUpdate with the same positional column mapping as the
            // product update.
            var datenParameter = new SqlParameter { ParameterName = "@Daten", SqlDbType = System.Data.SqlDbType.Structured, Direction = System.Data.ParameterDirection.Input, Value = daten, TypeName = "FulfillmentNetwork.TYPE_spStockUpdate" };

            if (datenParameter.Value == null)
            {
                datenParameter.Value = DBNull.Value;
            }

            // The status parameter has no Value of its own until the EXEC batch assigns it during
            // the call.
            var procResultParameter = new SqlParameter { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output };
            // Call Stored Proc
            base.Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spStockUpdate] @Daten", datenParameter, procResultParameter);
            // As in the other methods, this is the procedure's return status, not the row count
            // ExecuteSqlCommand reports.
            return (int)procResultParameter.Value;
        }

        /// <summary>
        /// Benutzung: var returnValue = context.FulfillmentNetwork_SpWarenlagerAnlegen([Params]);
        /// </summary>
        public int FulfillmentNetwork_SpWarenlagerAnlegen(string cFfnName, string cFfnKuerzel, string cFfnStrasse, string cFfnplz, string cFfnOrt, string cFfnLand, string cFfnEmpfaengerFirma, string cFfnAnsprechpartnerAnrede, string cFfnAnsprechpartnerVorname, string cFfnAnsprechpartnerName, string cFfnAnsprechpartnerTel, string cFfnAnsprechpartnerFax, string cFfnAnsprechpartnerEMail, string cFfnAnsprechpartnerAbteilung, string cFfnBundesland, string cFfnWarehouseId, int? kFirma, out int? kWarenlager)
        {

            // FulfillmentNetwork_SpWarenlagerAnlegen takes sixteen string arguments, one int? and
            // one OUTPUT key. Unlike spPlusbuchung's strings these are NVarChar, so Unicode text
            // is sent without conversion to a code page. Each is capped at Size 255, and null
            // becomes DBNull.Value.
            var cFFNNameParameter = new SqlParameter { ParameterName = "@cFFNName", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = cFfnName, Size = 255 };

            // The null check covers only a null reference; any other string, however short, is
            // passed through unchanged.
            if (cFFNNameParameter.Value == null)
            {
                cFFNNameParameter.Value = DBNull.Value;
            }

            var cFFNKuerzelParameter = new SqlParameter { ParameterName = "@cFFNKuerzel", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = cFfnKuerzel, Size = 255 };

            if (cFFNKuerzelParameter.Value == null)
            {
                cFFNKuerzelParameter.Value = DBNull.Value;
            }

            var cFFNStrasseParameter = new SqlParameter { ParameterName = "@cFFNStrasse", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = cFfnStrasse, Size = 255 };

            if (cFFNStrasseParameter.Value == null)
            {
                cFFNStrasseParameter.Value = DBNull.Value;
            }

            // The C# argument cFfnplz maps to the placeholder @cFFNPLZ; binding uses the
            // ParameterName spelling, not the argument name.
            var cFFNPLZParameter = new SqlParameter { ParameterName = "@cFFNPLZ", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = cFfnplz, Size = 255 };

            if (cFFNPLZParameter.Value == null)
            {
                cFFNPLZParameter.Value = DBNull.Value;
            }

            var cFFNOrtParameter = new SqlParameter { ParameterName = "@cFFNOrt", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = cFfnOrt, Size = 255 };

            if (cFFNOrtParameter.Value == null)
            {
                cFFNOrtParameter.Value = DBNull.Value;
            }

            var cFFNLandParameter = new SqlParameter { ParameterName = "@cFFNLand", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = cFfnLand, Size = 255 };

            if (cFFNLandParameter.Value == null)
            {
                cFFNLandParameter.Value = DBNull.Value;
            }

            var cFFNEmpfaengerFirmaParameter = new SqlParameter { ParameterName = "@cFFNEmpfaengerFirma", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = cFfnEmpfaengerFirma, Size = 255 };

            if (cFFNEmpfaengerFirmaParameter.Value == null)
            {
                cFFNEmpfaengerFirmaParameter.Value = DBNull.Value;
            }

            var cFFNAnsprechpartnerAnredeParameter = new SqlParameter { ParameterName = "@cFFNAnsprechpartnerAnrede", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = cFfnAnsprechpartnerAnrede, Size = 255 };

            if (cFFNAnsprechpartnerAnredeParameter.Value == null)
            {
                cFFNAnsprechpartnerAnredeParameter.Value = DBNull.Value;
            }

            var cFFNAnsprechpartnerVornameParameter = new SqlParameter { ParameterName = "@cFFNAnsprechpartnerVorname", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = cFfnAnsprechpartnerVorname, Size = 255 };

            if (cFFNAnsprechpartnerVornameParameter.Value == null)
            {
                cFFNAnsprechpartnerVornameParameter.Value = DBNull.Value;
            }

            var cFFNAnsprechpartnerNameParameter = new SqlParameter { ParameterName = "@cFFNAnsprechpartnerName", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = cFfnAnsprechpartnerName, Size = 255 };

            if (cFFNAnsprechpartnerNameParameter.Value == null)
            {
                cFFNAnsprechpartnerNameParameter.Value = DBNull.Value;
            }

            var cFFNAnsprechpartnerTelParameter = new SqlParameter { ParameterName = "@cFFNAnsprechpartnerTel", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = cFfnAnsprechpartnerTel, Size = 255 };

            if (cFFNAnsprechpartnerTelParameter.Value == null)
            {
                cFFNAnsprechpartnerTelParameter.Value = DBNull.Value;
            }

            var cFFNAnsprechpartnerFaxParameter = new SqlParameter { ParameterName = "@cFFNAnsprechpartnerFax", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = cFfnAnsprechpartnerFax, Size = 255 };

            if (cFFNAnsprechpartnerFaxParameter.Value == null)
            {
                cFFNAnsprechpartnerFaxParameter.Value = DBNull.Value;
            }

            var cFFNAnsprechpartnerEMailParameter = new SqlParameter { ParameterName = "@cFFNAnsprechpartnerEMail", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = cFfnAnsprechpartnerEMail, Size = 255 };

            if (cFFNAnsprechpartnerEMailParameter.Value == null)
            {
                cFFNAnsprechpartnerEMailParameter.Value = DBNull.Value;
            }

            var cFFNAnsprechpartnerAbteilungParameter = new SqlParameter { ParameterName = "@cFFNAnsprechpartnerAbteilung", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = cFfnAnsprechpartnerAbteilung, Size = 255 };

            if (cFFNAnsprechpartnerAbteilungParameter.Value == null)
            {
                cFFNAnsprechpartnerAbteilungParameter.Value = DBNull.Value;
            }

            var cFFNBundeslandParameter = new SqlParameter { ParameterName = "@cFFNBundesland", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = cFfnBundesland, Size = 255 };

            if (cFFNBundeslandParameter.Value == null)
            {
                cFFNBundeslandParameter.Value = DBNull.Value;
            }

            // This placeholder is spelled @cFfnWarehouseId, unlike the @cFFN prefix of the others;
            // ParameterName and the EXEC text must agree on it.
            var cFfnWarehouseIdParameter = new SqlParameter { ParameterName = "@cFfnWarehouseId", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = cFfnWarehouseId, Size = 255 };

            if (cFfnWarehouseIdParameter.Value == null)
            {
                cFfnWarehouseIdParameter.Value = DBNull.Value;
            }

            // kFirma is the only numeric input here and follows the int?-to-DBNull rule: null
            // becomes NULL, and 7 stays 7.
            var kFirmaParameter = new SqlParameter { ParameterName = "@kFirma", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kFirma.GetValueOrDefault(), Precision = 10, Scale = 0 };

            if (!kFirma.HasValue)
            {
                kFirmaParameter.Value = DBNull.Value;
            }

            // Receives the key the procedure writes. As with @kWarenlagerEingang, this depends on
            // the OUTPUT keyword after @kWarenlager in the EXEC text.
            var kWarenlagerParameter = new SqlParameter { ParameterName = "@kWarenlager", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output, Precision = 10, Scale = 0 };

            // Captures the RETURN status of spWarenlagerAnlegen the same way the other methods do.
            var procResultParameter = new SqlParameter { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output };
            // Call Stored Proc
            base.Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spWarenlagerAnlegen] @cFFNName, @cFFNKuerzel, @cFFNStrasse, @cFFNPLZ, @cFFNOrt, @cFFNLand, @cFFNEmpfaengerFirma, @cFFNAnsprechpartnerAnrede, @cFFNAnsprechpartnerVorname, @cFFNAnsprechpartnerName, @cFFNAnsprechpartnerTel, @cFFNAnsprechpartnerFax, @cFFNAnsprechpartnerEMail, @cFFNAnsprechpartnerAbteilung, @cFFNBundesland, @cFfnWarehouseId, @kFirma, @kWarenlager OUTPUT", cFFNNameParameter, cFFNKuerzelParameter, cFFNStrasseParameter, cFFNPLZParameter, cFFNOrtParameter, cFFNLandParameter, cFFNEmpfaengerFirmaParameter, cFFNAnsprechpartnerAnredeParameter, cFFNAnsprechpartnerVornameParameter, cFFNAnsprechpartnerNameParameter, cFFNAnsprechpartnerTelParameter, cFFNAnsprechpartnerFaxParameter, cFFNAnsprechpartnerEMailParameter, cFFNAnsprechpartnerAbteilungParameter, cFFNBundeslandParameter, cFfnWarehouseIdParameter, kFirmaParameter, kWarenlagerParameter, procResultParameter);
            // Copied to the out argument only after the call completes. When IsSqlParameterNull
            // reports the parameter as null, the caller gets null instead of an
            // InvalidCastException from unboxing DBNull.Value.
            kWarenlager = IsSqlParameterNull(kWarenlagerParameter) ? (int?)null : (int?) kWarenlagerParameter.Value;
            // The return status is independent of kWarenlager, so callers may need to check both.
            return (int)procResultParameter.Value;
        }
    }
}
