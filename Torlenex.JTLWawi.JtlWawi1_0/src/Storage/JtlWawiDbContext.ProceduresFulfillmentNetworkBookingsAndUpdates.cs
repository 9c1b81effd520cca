/*
 * Exposes four stored procedures of the FulfillmentNetwork schema as typed methods on the shared
 * context: a stock booking with many keys and values, two table-valued bulk updates for products
 * and stock, and a warehouse creation. Every method follows the same path: each argument becomes a
 * SqlParameter with a fixed SQL type and size, a null argument is sent as DBNull, and one EXEC
 * statement runs through Database.ExecuteSqlCommand. After that call returns, any output key and
 * the procedure's return code are read back. The methods share no state beyond the context's
 * database connection, and each call builds fresh parameters, so they can be called in any order.
 * Return codes reach the caller unchanged, so their meaning is set by the procedures.
 */
using System;
using System.Data.Entity;
using System.Data.SqlClient;
using SharedJtlWawiDb1_0;
using SharedJtlWawiDb1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage {
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext, IDisposable {
        /// <summary>
///FulfillmentNetwork_SpPlusbuchung procedure that can be added to DbContext.
/// </summary>
/// <param name="@kArtikel">Value for @kArtikel</param>
/// <param name="@nSeriennummern">Value for @nSeriennummern</param>
/// <param name="@nCharge">Value for @nCharge</param>
/// <param name="@nMhd">Value for @nMHD</param>
/// <param name="@kWarenLager">Value for @kWarenLager</param>
/// <param name="@kWarenLagerPlatz">Value for @kWarenLagerPlatz</param>
/// <param name="@kLieferantenBestellungPos">Value for @kLieferantenBestellungPos</param>
/// <param name="@kLieferantenBestellung">Value for @kLieferantenBestellung</param>
/// <param name="@kBenutzer">Value for @kBenutzer</param>
/// <param name="@fAnzahl">Value for @fAnzahl</param>
/// <param name="@cLieferscheinNr">Value for @cLieferscheinNr</param>
/// <param name="@cChargenNr">Value for @cChargenNr</param>
/// <param name="@dMhd">Value for @dMHD</param>
/// <param name="@fEkNetto">Value for @fEKNetto</param>
/// <param name="@dGeliefertAm">Value for @dGeliefertAm</param>
/// <param name="@cKommentar">Value for @cKommentar</param>
/// <param name="@kBuchungsart">Value for @kBuchungsart</param>
/// <param name="@kBestellPosUmlagerung">Value for @kBestellPosUmlagerung</param>
/// <param name="@kMerchantStockChange">Value for @kMerchantStockChange</param>
/// <param name="@kVorgang">Value for @kVorgang</param>
/// <param name="@cSeriennummer">Value for @cSeriennummer</param>
/// <param name="@cSessionId">Value for @cSessionId</param>
/// <param name="@cLogMeldung">Value for @cLogMeldung</param>
/// <param name="@nSpWarenlagerEingangHistorieNichtSchreiben">Value for @nSpWarenlagerEingangHistorieNichtSchreiben</param>
/// <param name="@kBestellPos">Value for @kBestellPos</param>
/// <param name="@kLieferscheinPos">Value for @kLieferscheinPos</param>
/// <param name="@kRmRetourePos">Value for @kRmRetourePos</param>
/// <param name="@kWarenlagerEingang">Value for @kWarenlagerEingang</param>
/// <returns>
///The int return value from the sproc.
/// </returns>
public int FulfillmentNetwork_SpPlusbuchung(int? kArtikel, int? nSeriennummern, int? nCharge, int? nMhd, int? kWarenLager, int? kWarenLagerPlatz, int? kLieferantenBestellungPos, int? kLieferantenBestellung, int? kBenutzer, decimal? fAnzahl, string cLieferscheinNr, string cChargenNr, DateTime? dMhd, decimal? fEkNetto, DateTime? dGeliefertAm, string cKommentar, int? kBuchungsart, int? kBestellPosUmlagerung, int? kMerchantStockChange, int? kVorgang, string cSeriennummer, string cSessionId, string cLogMeldung, int? nSpWarenlagerEingangHistorieNichtSchreiben, int? kBestellPos, int? kLieferscheinPos, int? kRmRetourePos, out int? kWarenlagerEingang)
        {
            // Every input parameter in this file follows the same null rule: the nullable argument
            // is boxed, and a null becomes DBNull.Value, which SqlClient sends as SQL NULL. If
            // Value were left as a plain null, the parameter would count as not supplied, and the
            // procedure would use its default or fail. Precision 10 and Scale 0 describe a SQL int
            // and add nothing beyond SqlDbType.Int.
            var kArtikelParameter = new SqlParameter
            {
                ParameterName = "@kArtikel",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)kArtikel ?? DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            
            // Passed through as an int; this method does not check or limit the value.
            var nSeriennummernParameter = new SqlParameter
            {
                ParameterName = "@nSeriennummern",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)nSeriennummern ?? DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            
            // Passed through unchanged, like the other int keys; null becomes SQL NULL.
            var nChargeParameter = new SqlParameter
            {
                ParameterName = "@nCharge",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)nCharge ?? DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            
            // The C# argument nMhd is bound to the placeholder @nMHD. The binding uses
            // ParameterName and the text in commandText, never the C# argument name, so both
            // spellings must change together.
            var nMhdParameter = new SqlParameter
            {
                ParameterName = "@nMHD",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)nMhd ?? DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            
            // Warehouse key sent as int; a null reaches the procedure as NULL, not as zero.
            var kWarenLagerParameter = new SqlParameter
            {
                ParameterName = "@kWarenLager",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)kWarenLager ?? DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            
            // Passed next to the warehouse key; this method does not check that the two belong
            // together.
            var kWarenLagerPlatzParameter = new SqlParameter
            {
                ParameterName = "@kWarenLagerPlatz",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)kWarenLagerPlatz ?? DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            
            // Order-line key, sent as int or NULL.
            var kLieferantenBestellungPosParameter = new SqlParameter
            {
                ParameterName = "@kLieferantenBestellungPos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)kLieferantenBestellungPos ?? DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            
            // Order key, sent independently of the order-line key above.
            var kLieferantenBestellungParameter = new SqlParameter
            {
                ParameterName = "@kLieferantenBestellung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)kLieferantenBestellung ?? DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            
            // User key, sent as int or NULL.
            var kBenutzerParameter = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)kBenutzer ?? DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            
            // decimal(28,14) leaves 14 digits before and 14 after the decimal point. A quantity of
            // 12.5 is sent as 12.50000000000000, and a magnitude of 10^14 or more does not fit.
            var fAnzahlParameter = new SqlParameter
            {
                ParameterName = "@fAnzahl",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)fAnzahl ?? DBNull.Value,
                Precision = 28,
                Scale = 14
            };
            
            // VarChar is non-Unicode, so characters outside the database code page may not
            // survive. SqlClient cuts a longer input down to Size, here 255 characters, before
            // sending it.
            var cLieferscheinNrParameter = new SqlParameter
            {
                ParameterName = "@cLieferscheinNr",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cLieferscheinNr ?? DBNull.Value,
                Size = 255
            };
            
            // Same VarChar(255) handling as the delivery-note number: truncated past 255
            // characters, non-Unicode.
            var cChargenNrParameter = new SqlParameter
            {
                ParameterName = "@cChargenNr",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cChargenNr ?? DBNull.Value,
                Size = 255
            };
            
            // Sent as SQL datetime. A value outside that type's range, for instance
            // DateTime.MinValue, makes the call fail, and the time part is kept only to the
            // coarser precision of datetime.
            var dMhdParameter = new SqlParameter
            {
                ParameterName = "@dMHD",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)dMhd ?? DBNull.Value
            };
            
            // Uses the same decimal(28,14) shape as the quantity, so 19.99 is sent with 14
            // fractional digits and the integer part must stay below 10^14.
            var fEkNettoParameter = new SqlParameter
            {
                ParameterName = "@fEKNetto",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)fEkNetto ?? DBNull.Value,
                Precision = 28,
                Scale = 14
            };
            
            // Same datetime handling as @dMHD: range limited, null sent as NULL.
            var dGeliefertAmParameter = new SqlParameter
            {
                ParameterName = "@dGeliefertAm",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)dGeliefertAm ?? DBNull.Value
            };
            
            // VarChar(255); a longer comment is truncated by SqlClient, not rejected.
            var cKommentarParameter = new SqlParameter
            {
                ParameterName = "@cKommentar",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cKommentar ?? DBNull.Value,
                Size = 255
            };
            
            // Int key, passed through without checking.
            var kBuchungsartParameter = new SqlParameter
            {
                ParameterName = "@kBuchungsart",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)kBuchungsart ?? DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            
            // Int key, passed through without checking.
            var kBestellPosUmlagerungParameter = new SqlParameter
            {
                ParameterName = "@kBestellPosUmlagerung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)kBestellPosUmlagerung ?? DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            
            // Int key, passed through without checking.
            var kMerchantStockChangeParameter = new SqlParameter
            {
                ParameterName = "@kMerchantStockChange",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)kMerchantStockChange ?? DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            
            // Int key, passed through without checking.
            var kVorgangParameter = new SqlParameter
            {
                ParameterName = "@kVorgang",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)kVorgang ?? DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            
            // Only 128 characters fit here, fewer than the 255 used by the other text inputs of
            // this method.
            var cSeriennummerParameter = new SqlParameter
            {
                ParameterName = "@cSeriennummer",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cSeriennummer ?? DBNull.Value,
                Size = 128
            };
            
            // VarChar(100); anything past 100 characters is cut off before it is sent.
            var cSessionIdParameter = new SqlParameter
            {
                ParameterName = "@cSessionId",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cSessionId ?? DBNull.Value,
                Size = 100
            };
            
            // 8000 is the largest length a non-max varchar parameter can declare, so log text up
            // to that length passes whole.
            var cLogMeldungParameter = new SqlParameter
            {
                ParameterName = "@cLogMeldung",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cLogMeldung ?? DBNull.Value,
                Size = 8000
            };
            
            // Sent as int or NULL. This method gives the value no meaning of its own; the
            // procedure decides how to read it.
            var nSpWarenlagerEingangHistorieNichtSchreibenParameter = new SqlParameter
            {
                ParameterName = "@nSpWarenlagerEingangHistorieNichtSchreiben",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)nSpWarenlagerEingangHistorieNichtSchreiben ?? DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            
            // Int key, passed through without checking.
            var kBestellPosParameter = new SqlParameter
            {
                ParameterName = "@kBestellPos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)kBestellPos ?? DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            
            // Int key, passed through without checking.
            var kLieferscheinPosParameter = new SqlParameter
            {
                ParameterName = "@kLieferscheinPos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)kLieferscheinPos ?? DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            
            // Int key; it is the last positional input before the output key.
            var kRmRetourePosParameter = new SqlParameter
            {
                ParameterName = "@kRmRetourePos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)kRmRetourePos ?? DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            
            // No Value is set, because the procedure fills this parameter. The OUTPUT keyword
            // after @kWarenlagerEingang in commandText is needed as well: without it, the
            // parameter would be sent in but no value would come back.
            var kWarenlagerEingangParameter = new SqlParameter
            {
                ParameterName = "@kWarenlagerEingang",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0
            };
            
            // Receives the procedure's RETURN value through the form EXEC @procResult = ..., so it
            // is not one of the positional arguments passed to the procedure.
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };
            // The placeholders are positional, so their order must match the order of the
            // procedure's declared parameters. Swapping two int keys here would silently send each
            // value to the wrong parameter. The SqlParameter objects are matched by name, so their
            // order in the call below does not matter.
            var commandText = "EXEC @procResult = [FulfillmentNetwork].[spPlusbuchung] @kArtikel, @nSeriennummern, @nCharge, @nMHD, @kWarenLager, @kWarenLagerPlatz, @kLieferantenBestellungPos, @kLieferantenBestellung, @kBenutzer, @fAnzahl, @cLieferscheinNr, @cChargenNr, @dMHD, @fEKNetto, @dGeliefertAm, @cKommentar, @kBuchungsart, @kBestellPosUmlagerung, @kMerchantStockChange, @kVorgang, @cSeriennummer, @cSessionId, @cLogMeldung, @nSpWarenlagerEingangHistorieNichtSchreiben, @kBestellPos, @kLieferscheinPos, @kRmRetourePos, @kWarenlagerEingang OUTPUT";
            // EF6 runs this statement on the context's connection and, by default, inside a
            // transaction it opens when none is active. The affected-row count it returns is
            // discarded. Output values can only be read after this call returns, and a SQL error
            // surfaces here as an exception before any out value is assigned.
            Database.ExecuteSqlCommand(commandText, kArtikelParameter, nSeriennummernParameter, nChargeParameter, nMhdParameter, kWarenLagerParameter, kWarenLagerPlatzParameter, kLieferantenBestellungPosParameter, kLieferantenBestellungParameter, kBenutzerParameter, fAnzahlParameter, cLieferscheinNrParameter, cChargenNrParameter, dMhdParameter, fEkNettoParameter, dGeliefertAmParameter, cKommentarParameter, kBuchungsartParameter, kBestellPosUmlagerungParameter, kMerchantStockChangeParameter, kVorgangParameter, cSeriennummerParameter, cSessionIdParameter, cLogMeldungParameter, nSpWarenlagerEingangHistorieNichtSchreibenParameter, kBestellPosParameter, kLieferscheinPosParameter, kRmRetourePosParameter, kWarenlagerEingangParameter, procResultParameter);
            // When IsSqlParameterNull reports the output parameter as null, the caller gets null;
            // otherwise the boxed int is unboxed. A procedure that never sets the key therefore
            // yields null rather than zero.
            kWarenlagerEingang = (int?)(IsSqlParameterNull(kWarenlagerEingangParameter) ? null : kWarenlagerEingangParameter.Value);
            // SQL Server returns 0 from a procedure that ends without an explicit RETURN, so after
            // a successful run this holds an int and the cast succeeds.
            return (int)procResultParameter.Value;
       }

        /// <summary>
///FulfillmentNetwork_SpProductUpdate procedure that can be added to DbContext.
/// </summary>
/// <param name="@Daten">Value for @Daten</param>
/// <param name="@kBenutzer">Value for @kBenutzer</param>
/// <returns>
///The int return value from the sproc.
/// </returns>
public int FulfillmentNetwork_SpProductUpdate(IUserDefinedTableType daten, int? kBenutzer)
        {
            // Structured marks a table-valued parameter. TypeName must name the user-defined table
            // type exactly, including its schema. The value is handed to SqlClient as-is, so it
            // must be an object SqlClient accepts as table rows with that type's column layout. A
            // null is sent as DBNull.
            var datenParameter = new SqlParameter
            {
                ParameterName = "@Daten",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)daten ?? DBNull.Value,
                TypeName = "FulfillmentNetwork.TYPE_spProductUpdate"
            };
            
            // Same int handling as in the booking method; it is the second positional argument.
            var kBenutzerParameter = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)kBenutzer ?? DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            
            // Captures the procedure's return code, as in the booking method.
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };
            // Two positional arguments in declared order: the table of rows first, then the user
            // key.
            var commandText = "EXEC @procResult = [FulfillmentNetwork].[spProductUpdate] @Daten, @kBenutzer";
            // The whole row set travels in this one round trip; the row count that
            // ExecuteSqlCommand returns is ignored.
            Database.ExecuteSqlCommand(commandText, datenParameter, kBenutzerParameter, procResultParameter);
            // The return code is the only result; this procedure has no output parameters.
            return (int)procResultParameter.Value;
       }

        /// <summary>
///FulfillmentNetwork_SpStockUpdate procedure that can be added to DbContext.
/// </summary>
/// <param name="@Daten">Value for @Daten</param>
/// <returns>
///The int return value from the sproc.
/// </returns>
public int FulfillmentNetwork_SpStockUpdate(IUserDefinedTableType daten)
        {
            // Same table-valued pattern as the product update, but tied to the stock table type.
            // Rows built for the product type do not fit the column layout of this type.
            var datenParameter = new SqlParameter
            {
                ParameterName = "@Daten",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)daten ?? DBNull.Value,
                TypeName = "FulfillmentNetwork.TYPE_spStockUpdate"
            };
            
            // Holds the return code, read back after execution.
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };
            // A single positional argument carries all stock rows.
            var commandText = "EXEC @procResult = [FulfillmentNetwork].[spStockUpdate] @Daten";
            // One round trip for the whole table; the affected-row count is discarded.
            Database.ExecuteSqlCommand(commandText, datenParameter, procResultParameter);
            // The caller only sees the procedure's return code.
            return (int)procResultParameter.Value;
       }

        /// <summary>
///FulfillmentNetwork_SpWarenlagerAnlegen procedure that can be added to DbContext.
/// </summary>
/// <param name="@cFFNName">Value for @cFFNName</param>
/// <param name="@cFFNKuerzel">Value for @cFFNKuerzel</param>
/// <param name="@cFFNStrasse">Value for @cFFNStrasse</param>
/// <param name="@cFFNPLZ">Value for @cFFNPLZ</param>
/// <param name="@cFFNOrt">Value for @cFFNOrt</param>
/// <param name="@cFFNLand">Value for @cFFNLand</param>
/// <param name="@cFFNEmpfaengerFirma">Value for @cFFNEmpfaengerFirma</param>
/// <param name="@cFFNAnsprechpartnerAnrede">Value for @cFFNAnsprechpartnerAnrede</param>
/// <param name="@cFFNAnsprechpartnerVorname">Value for @cFFNAnsprechpartnerVorname</param>
/// <param name="@cFFNAnsprechpartnerName">Value for @cFFNAnsprechpartnerName</param>
/// <param name="@cFFNAnsprechpartnerTel">Value for @cFFNAnsprechpartnerTel</param>
/// <param name="@cFFNAnsprechpartnerFax">Value for @cFFNAnsprechpartnerFax</param>
/// <param name="@cFFNAnsprechpartnerEMail">Value for @cFFNAnsprechpartnerEMail</param>
/// <param name="@cFFNAnsprechpartnerAbteilung">Value for @cFFNAnsprechpartnerAbteilung</param>
/// <param name="@cFFNBundesland">Value for @cFFNBundesland</param>
/// <param name="@cFfnWarehouseId">Value for @cFfnWarehouseId</param>
/// <param name="@kFirma">Value for @kFirma</param>
/// <param name="@kWarenlager">Value for @kWarenlager</param>
/// <returns>
///The int return value from the sproc.
/// </returns>
public int FulfillmentNetwork_SpWarenlagerAnlegen(string cFfnName, string cFfnKuerzel, string cFfnStrasse, string cFfnplz, string cFfnOrt, string cFfnLand, string cFfnEmpfaengerFirma, string cFfnAnsprechpartnerAnrede, string cFfnAnsprechpartnerVorname, string cFfnAnsprechpartnerName, string cFfnAnsprechpartnerTel, string cFfnAnsprechpartnerFax, string cFfnAnsprechpartnerEMail, string cFfnAnsprechpartnerAbteilung, string cFfnBundesland, string cFfnWarehouseId, int? kFirma, out int? kWarenlager)
        {
            // Unlike the booking method, all text inputs here are NVarChar, so Unicode characters
            // in names and addresses are kept. Size 255 still means SqlClient cuts anything longer
            // to 255 characters.
            var cFFNNameParameter = new SqlParameter
            {
                ParameterName = "@cFFNName",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cFfnName ?? DBNull.Value,
                Size = 255
            };
            
            // NVarChar(255), truncated past 255 characters; null sent as NULL.
            var cFFNKuerzelParameter = new SqlParameter
            {
                ParameterName = "@cFFNKuerzel",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cFfnKuerzel ?? DBNull.Value,
                Size = 255
            };
            
            // NVarChar(255), same truncation rule as the name.
            var cFFNStrasseParameter = new SqlParameter
            {
                ParameterName = "@cFFNStrasse",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cFfnStrasse ?? DBNull.Value,
                Size = 255
            };
            
            // The C# argument cFfnplz is bound to @cFFNPLZ; only ParameterName has to match the
            // placeholder in commandText.
            var cFFNPLZParameter = new SqlParameter
            {
                ParameterName = "@cFFNPLZ",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cFfnplz ?? DBNull.Value,
                Size = 255
            };
            
            // NVarChar(255), same truncation rule.
            var cFFNOrtParameter = new SqlParameter
            {
                ParameterName = "@cFFNOrt",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cFfnOrt ?? DBNull.Value,
                Size = 255
            };
            
            // NVarChar(255); this method does not check the value against any country list.
            var cFFNLandParameter = new SqlParameter
            {
                ParameterName = "@cFFNLand",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cFfnLand ?? DBNull.Value,
                Size = 255
            };
            
            // NVarChar(255), same truncation rule.
            var cFFNEmpfaengerFirmaParameter = new SqlParameter
            {
                ParameterName = "@cFFNEmpfaengerFirma",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cFfnEmpfaengerFirma ?? DBNull.Value,
                Size = 255
            };
            
            // NVarChar(255); part of the contact block that follows.
            var cFFNAnsprechpartnerAnredeParameter = new SqlParameter
            {
                ParameterName = "@cFFNAnsprechpartnerAnrede",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cFfnAnsprechpartnerAnrede ?? DBNull.Value,
                Size = 255
            };
            
            // NVarChar(255), same truncation rule.
            var cFFNAnsprechpartnerVornameParameter = new SqlParameter
            {
                ParameterName = "@cFFNAnsprechpartnerVorname",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cFfnAnsprechpartnerVorname ?? DBNull.Value,
                Size = 255
            };
            
            // NVarChar(255), same truncation rule.
            var cFFNAnsprechpartnerNameParameter = new SqlParameter
            {
                ParameterName = "@cFFNAnsprechpartnerName",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cFfnAnsprechpartnerName ?? DBNull.Value,
                Size = 255
            };
            
            // Sent as free text up to 255 characters, with no format check here.
            var cFFNAnsprechpartnerTelParameter = new SqlParameter
            {
                ParameterName = "@cFFNAnsprechpartnerTel",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cFfnAnsprechpartnerTel ?? DBNull.Value,
                Size = 255
            };
            
            // Sent as free text up to 255 characters, with no format check here.
            var cFFNAnsprechpartnerFaxParameter = new SqlParameter
            {
                ParameterName = "@cFFNAnsprechpartnerFax",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cFfnAnsprechpartnerFax ?? DBNull.Value,
                Size = 255
            };
            
            // Sent as free text up to 255 characters; this method does not check the address.
            var cFFNAnsprechpartnerEMailParameter = new SqlParameter
            {
                ParameterName = "@cFFNAnsprechpartnerEMail",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cFfnAnsprechpartnerEMail ?? DBNull.Value,
                Size = 255
            };
            
            // NVarChar(255), same truncation rule.
            var cFFNAnsprechpartnerAbteilungParameter = new SqlParameter
            {
                ParameterName = "@cFFNAnsprechpartnerAbteilung",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cFfnAnsprechpartnerAbteilung ?? DBNull.Value,
                Size = 255
            };
            
            // NVarChar(255); the last address field before the warehouse id.
            var cFFNBundeslandParameter = new SqlParameter
            {
                ParameterName = "@cFFNBundesland",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cFfnBundesland ?? DBNull.Value,
                Size = 255
            };
            
            // This placeholder is spelled @cFfnWarehouseId, not in the all-caps FFN style of its
            // neighbours, and the spelling here must stay identical to the one in commandText.
            var cFfnWarehouseIdParameter = new SqlParameter
            {
                ParameterName = "@cFfnWarehouseId",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cFfnWarehouseId ?? DBNull.Value,
                Size = 255
            };
            
            // Only int input of this method; null is sent as NULL.
            var kFirmaParameter = new SqlParameter
            {
                ParameterName = "@kFirma",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)kFirma ?? DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            
            // Filled by the procedure. The OUTPUT keyword in commandText is what brings the new
            // warehouse key back.
            var kWarenlagerParameter = new SqlParameter
            {
                ParameterName = "@kWarenlager",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0
            };
            
            // Receives the return code, as in the other methods.
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };
            // Positional order must follow the procedure's declared parameters: sixteen text
            // fields, then @kFirma, then the output key.
            var commandText = "EXEC @procResult = [FulfillmentNetwork].[spWarenlagerAnlegen] @cFFNName, @cFFNKuerzel, @cFFNStrasse, @cFFNPLZ, @cFFNOrt, @cFFNLand, @cFFNEmpfaengerFirma, @cFFNAnsprechpartnerAnrede, @cFFNAnsprechpartnerVorname, @cFFNAnsprechpartnerName, @cFFNAnsprechpartnerTel, @cFFNAnsprechpartnerFax, @cFFNAnsprechpartnerEMail, @cFFNAnsprechpartnerAbteilung, @cFFNBundesland, @cFfnWarehouseId, @kFirma, @kWarenlager OUTPUT";
            // The output and return values are only available once this call completes; a SQL
            // error throws here.
            Database.ExecuteSqlCommand(commandText, cFFNNameParameter, cFFNKuerzelParameter, cFFNStrasseParameter, cFFNPLZParameter, cFFNOrtParameter, cFFNLandParameter, cFFNEmpfaengerFirmaParameter, cFFNAnsprechpartnerAnredeParameter, cFFNAnsprechpartnerVornameParameter, cFFNAnsprechpartnerNameParameter, cFFNAnsprechpartnerTelParameter, cFFNAnsprechpartnerFaxParameter, cFFNAnsprechpartnerEMailParameter, cFFNAnsprechpartnerAbteilungParameter, cFFNBundeslandParameter, cFfnWarehouseIdParameter, kFirmaParameter, kWarenlagerParameter, procResultParameter);
            // A null from the procedure becomes a null out value rather than zero, so callers can
            // tell that no warehouse key was returned.
            kWarenlager = (int?)(IsSqlParameterNull(kWarenlagerParameter) ? null : kWarenlagerParameter.Value);
            // The return code is unboxed as int, which is 0 when the procedure ends without
            // RETURN.
            return (int)procResultParameter.Value;
       }
    }
}
