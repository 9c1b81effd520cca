/*
 * Wraps five stored procedures in the WMS schema of SQL Server as methods on the partial Entity
 * Framework context. Each method builds one SqlParameter per argument and turns a missing value
 * into DBNull. It then runs an EXEC statement whose @procResult target captures the procedure's
 * return status, and converts any output parameters back into nullable C# values. Two procedures
 * return rows, which are read through SqlQuery and ToList before the outputs are read; the other
 * three run through ExecuteSqlCommand. The overloads without an out procResult forward to the full
 * versions and drop the return status.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.SqlClient;
using System.Linq;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext
    {
        /// <summary>
        /// Writes a stock receipt with serial numbers through
        /// [WMS].[spWarenlagerEingangSchreiben_Serialnumber]. Twenty arguments, two of them tables,
        /// become positional procedure arguments. The new receipt key comes back in
        /// kWarenlagerEingang, and the return status is the method's result. The affected-row count
        /// that ExecuteSqlCommand returns is discarded.
        /// </summary>
        public int WMS_SpWarenlagerEingangSchreibenSerialnumber(global::SharedJtlWawiDb1_0.Ef.IUserDefinedTableType warenlagerEingaenge, global::System.Nullable<int> kArtikel, global::System.Nullable<int> kWarenLagerPlatz, global::System.Nullable<int> kLieferantenBestellungPos, global::System.Nullable<int> kBenutzer, global::System.Nullable<decimal> fAnzahl, global::System.Nullable<decimal> fEkEinzel, string cLieferscheinNr, string cChargenNr, global::System.Nullable<global::System.DateTime> dMhd, global::System.Nullable<global::System.DateTime> dGeliefertAm, string cKommentar, global::System.Nullable<int> kGutschriftPos, global::System.Nullable<int> kLhm, global::System.Nullable<int> kSessionId, global::System.Nullable<int> kBuchungsart, global::System.Nullable<int> kBestellPosUmlagerung, global::System.Nullable<int> kRmRetourePos, global::System.Nullable<int> nHistorieNichtSchreiben, global::SharedJtlWawiDb1_0.Ef.IUserDefinedTableType serialNumbers, out global::System.Nullable<int> kWarenlagerEingang)
        {
            // A Structured parameter sends a table-valued argument. TypeName must match the
            // user-defined table type on the server exactly, or SQL Server rejects the call.
            var warenlagerEingaenge_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@WarenlagerEingaenge", SqlDbType = System.Data.SqlDbType.Structured, Direction = System.Data.ParameterDirection.Input, Value = warenlagerEingaenge, TypeName = "WMS.TYPE_spWarenlagerEingangSchreiben_WarenlagerEingaenge" };
            // A parameter whose Value is null counts as not supplied, so SQL Server would report a
            // missing argument or fall back to the procedure's default. Setting DBNull sends an
            // explicit NULL instead.
            if (warenlagerEingaenge_param.Value == null)
            {
                warenlagerEingaenge_param.Value = global::System.DBNull.Value;
            }
            // GetValueOrDefault first puts 0 into Value, and the check below replaces it with
            // DBNull when there is no value. So kArtikel = null is sent as NULL, never as 0, while
            // kArtikel = 42 stays 42. Every nullable value argument in this file follows the same
            // two-step pattern.
            var kArtikel_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@kArtikel", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kArtikel.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kArtikel.HasValue)
            {
                kArtikel_param.Value = global::System.DBNull.Value;
            }
            var kWarenLagerPlatz_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@kWarenLagerPlatz", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kWarenLagerPlatz.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kWarenLagerPlatz.HasValue)
            {
                kWarenLagerPlatz_param.Value = global::System.DBNull.Value;
            }
            var kLieferantenBestellungPos_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@kLieferantenBestellungPos", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kLieferantenBestellungPos.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kLieferantenBestellungPos.HasValue)
            {
                kLieferantenBestellungPos_param.Value = global::System.DBNull.Value;
            }
            var kBenutzer_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@kBenutzer", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kBenutzer.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kBenutzer.HasValue)
            {
                kBenutzer_param.Value = global::System.DBNull.Value;
            }
            // The declared decimal(28,14) leaves 14 digits before the point and 14 after. A
            // quantity such as 12.5 fits, but one with more than 14 integer digits exceeds the
            // declared precision.
            var fAnzahl_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@fAnzahl", SqlDbType = System.Data.SqlDbType.Decimal, Direction = System.Data.ParameterDirection.Input, Value = fAnzahl.GetValueOrDefault(), Precision = 28, Scale = 14 };
            if (!fAnzahl.HasValue)
            {
                fAnzahl_param.Value = global::System.DBNull.Value;
            }
            var fEkEinzel_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@fEkEinzel", SqlDbType = System.Data.SqlDbType.Decimal, Direction = System.Data.ParameterDirection.Input, Value = fEkEinzel.GetValueOrDefault(), Precision = 28, Scale = 14 };
            if (!fEkEinzel.HasValue)
            {
                fEkEinzel_param.Value = global::System.DBNull.Value;
            }
            // The string goes out as non-Unicode VarChar with Size 255.
            // WMS_SpWmsVerpackeEazyshipping sends its delivery note number as NVarChar instead.
            var cLieferscheinNr_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@cLieferscheinNr", SqlDbType = System.Data.SqlDbType.VarChar, Direction = System.Data.ParameterDirection.Input, Value = cLieferscheinNr, Size = 255 };
            if (cLieferscheinNr_param.Value == null)
            {
                cLieferscheinNr_param.Value = global::System.DBNull.Value;
            }
            var cChargenNr_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@cChargenNr", SqlDbType = System.Data.SqlDbType.VarChar, Direction = System.Data.ParameterDirection.Input, Value = cChargenNr, Size = 255 };
            if (cChargenNr_param.Value == null)
            {
                cChargenNr_param.Value = global::System.DBNull.Value;
            }
            // The placeholder in the EXEC text is @dMHD, which must match ParameterName rather
            // than the C# argument name dMhd.
            var dMhd_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@dMHD", SqlDbType = System.Data.SqlDbType.DateTime, Direction = System.Data.ParameterDirection.Input, Value = dMhd.GetValueOrDefault() };
            if (!dMhd.HasValue)
            {
                dMhd_param.Value = global::System.DBNull.Value;
            }
            var dGeliefertAm_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@dGeliefertAm", SqlDbType = System.Data.SqlDbType.DateTime, Direction = System.Data.ParameterDirection.Input, Value = dGeliefertAm.GetValueOrDefault() };
            if (!dGeliefertAm.HasValue)
            {
                dGeliefertAm_param.Value = global::System.DBNull.Value;
            }
            var cKommentar_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@cKommentar", SqlDbType = System.Data.SqlDbType.VarChar, Direction = System.Data.ParameterDirection.Input, Value = cKommentar, Size = 255 };
            if (cKommentar_param.Value == null)
            {
                cKommentar_param.Value = global::System.DBNull.Value;
            }
            var kGutschriftPos_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@kGutschriftPos", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kGutschriftPos.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kGutschriftPos.HasValue)
            {
                kGutschriftPos_param.Value = global::System.DBNull.Value;
            }
            var kLhm_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@kLHM", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kLhm.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kLhm.HasValue)
            {
                kLhm_param.Value = global::System.DBNull.Value;
            }
            var kSessionId_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@kSessionId", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kSessionId.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kSessionId.HasValue)
            {
                kSessionId_param.Value = global::System.DBNull.Value;
            }
            var kBuchungsart_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@kBuchungsart", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kBuchungsart.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kBuchungsart.HasValue)
            {
                kBuchungsart_param.Value = global::System.DBNull.Value;
            }
            var kBestellPosUmlagerung_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@kBestellPosUmlagerung", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kBestellPosUmlagerung.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kBestellPosUmlagerung.HasValue)
            {
                kBestellPosUmlagerung_param.Value = global::System.DBNull.Value;
            }
            var kRmRetourePos_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@kRMRetourePos", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kRmRetourePos.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kRmRetourePos.HasValue)
            {
                kRmRetourePos_param.Value = global::System.DBNull.Value;
            }
            // This is sent as an int, not a bit, so any integer the caller passes reaches the
            // procedure unchanged.
            var nHistorieNichtSchreiben_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@nHistorieNichtSchreiben", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = nHistorieNichtSchreiben.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!nHistorieNichtSchreiben.HasValue)
            {
                nHistorieNichtSchreiben_param.Value = global::System.DBNull.Value;
            }
            // The second table-valued argument uses its own table type name and follows the same
            // null-to-DBNull rule as the first.
            var serialNumbers_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@SerialNumbers", SqlDbType = System.Data.SqlDbType.Structured, Direction = System.Data.ParameterDirection.Input, Value = serialNumbers, TypeName = "WMS.TYPE_spWarenlagerEingangSchreiben_SerialNumber" };
            if (serialNumbers_param.Value == null)
            {
                serialNumbers_param.Value = global::System.DBNull.Value;
            }
            // An output parameter starts with no Value; the server fills it after execution, and
            // only because the EXEC text marks it OUTPUT.
            var kWarenlagerEingang_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@kWarenlagerEingang", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output, Precision = 10, Scale = 0 };
            // This parameter is bound as the target of "EXEC @procResult =", so it receives the
            // procedure's RETURN status. It is not a declared procedure argument and so does not
            // appear in the argument list.
            var procResult_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output };
            // Arguments are bound by position in the EXEC text, so the placeholder order must
            // follow the procedure's parameter order. The SqlParameter objects are matched to
            // placeholders by name, so their order in the array does not matter.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [WMS].[spWarenlagerEingangSchreiben_Serialnumber] @WarenlagerEingaenge, @kArtikel, @kWarenLagerPlatz, @kLieferantenBestellungPos, @kBenutzer, @fAnzahl, @fEkEinzel, @cLieferscheinNr, @cChargenNr, @dMHD, @dGeliefertAm, @cKommentar, @kGutschriftPos, @kLHM, @kSessionId, @kBuchungsart, @kBestellPosUmlagerung, @kRMRetourePos, @nHistorieNichtSchreiben, @SerialNumbers, @kWarenlagerEingang OUTPUT", warenlagerEingaenge_param, kArtikel_param, kWarenLagerPlatz_param, kLieferantenBestellungPos_param, kBenutzer_param, fAnzahl_param, fEkEinzel_param, cLieferscheinNr_param, cChargenNr_param, dMhd_param, dGeliefertAm_param, cKommentar_param, kGutschriftPos_param, kLhm_param, kSessionId_param, kBuchungsart_param, kBestellPosUmlagerung_param, kRmRetourePos_param, nHistorieNichtSchreiben_param, serialNumbers_param, kWarenlagerEingang_param, procResult_param);
            // The null check has to come before the cast, because unboxing DBNull to int throws
            // InvalidCastException.
            if (IsSqlParameterNull(kWarenlagerEingang_param))
            {
                kWarenlagerEingang = default(global::System.Nullable<int>);
            }
            else
            {
                kWarenlagerEingang = (int) kWarenlagerEingang_param.Value;
            }
            // SQL Server reports a status of 0 when a procedure ends without an explicit RETURN
            // value.
            return (int) procResult_param.Value;
        }

        /// <summary>
        /// Convenience overload for callers that only want the rows; the return status is fetched
        /// and discarded.
        /// </summary>
        public global::System.Collections.Generic.List<global::Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_SpWarenLagerPlatzLöschenReturnModel> WMS_SpWarenLagerPlatzLöschen(global::System.Nullable<int> kWarenlagerPlatz)
        {
            int procResult;
	        return WMS_SpWarenLagerPlatzLöschen(kWarenlagerPlatz, out procResult);
        }
        /// <summary>
        /// Deletes a storage location through [WMS].[spWarenLagerPlatzLöschen]. Each result row is
        /// mapped onto the return model, and the return status goes to procResult.
        /// </summary>
        public global::System.Collections.Generic.List<global::Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_SpWarenLagerPlatzLöschenReturnModel> WMS_SpWarenLagerPlatzLöschen(global::System.Nullable<int> kWarenlagerPlatz, out int procResult)
        {
            var kWarenlagerPlatz_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@kWarenlagerPlatz", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kWarenlagerPlatz.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kWarenlagerPlatz.HasValue)
            {
                kWarenlagerPlatz_param.Value = global::System.DBNull.Value;
            }
            var procResult_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output };
            // SqlQuery is deferred, so ToList is what actually runs the procedure and reads every
            // row. That must finish first, because output parameters such as @procResult get their
            // values only after the result rows have been fully read.
            var _result = this.Database.SqlQuery<global::Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_SpWarenLagerPlatzLöschenReturnModel>("EXEC @procResult = [WMS].[spWarenLagerPlatzLöschen] @kWarenlagerPlatz", kWarenlagerPlatz_param, procResult_param).ToList();
            // Reading this before ToList would find no value, and unboxing null to int would throw
            // NullReferenceException.
            procResult = (int) procResult_param.Value;
            return _result;
        }

        /// <summary>
        /// Books stock and a pick list through [WMS].[spWMSBestandUndPicklisteBuchen]. All eight
        /// inputs may be null and then reach the procedure as NULL. The return status is the only
        /// value that comes back.
        /// </summary>
        public int WMS_SpWmsBestandUndPicklisteBuchen(global::System.Nullable<int> kBestellung, global::System.Nullable<int> kPickliste, global::System.Nullable<int> kPlattform, global::System.Nullable<int> kBenutzer, string cKommentar, global::System.Nullable<int> kBuchungsart, global::System.Nullable<int> kLieferschein, global::System.Nullable<int> nVerpackModus)
        {
            var kBestellung_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@kBestellung", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kBestellung.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kBestellung.HasValue)
            {
                kBestellung_param.Value = global::System.DBNull.Value;
            }
            var kPickliste_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@kPickliste", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kPickliste.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kPickliste.HasValue)
            {
                kPickliste_param.Value = global::System.DBNull.Value;
            }
            var kPlattform_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@kPlattform", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kPlattform.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kPlattform.HasValue)
            {
                kPlattform_param.Value = global::System.DBNull.Value;
            }
            var kBenutzer_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@kBenutzer", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kBenutzer.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kBenutzer.HasValue)
            {
                kBenutzer_param.Value = global::System.DBNull.Value;
            }
            // The comment string is VarChar with Size 255 here, the same as in the receipt method.
            var cKommentar_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@cKommentar", SqlDbType = System.Data.SqlDbType.VarChar, Direction = System.Data.ParameterDirection.Input, Value = cKommentar, Size = 255 };
            if (cKommentar_param.Value == null)
            {
                cKommentar_param.Value = global::System.DBNull.Value;
            }
            var kBuchungsart_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@kBuchungsart", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kBuchungsart.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kBuchungsart.HasValue)
            {
                kBuchungsart_param.Value = global::System.DBNull.Value;
            }
            var kLieferschein_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@kLieferschein", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kLieferschein.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kLieferschein.HasValue)
            {
                kLieferschein_param.Value = global::System.DBNull.Value;
            }
            var nVerpackModus_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@nVerpackModus", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = nVerpackModus.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!nVerpackModus.HasValue)
            {
                nVerpackModus_param.Value = global::System.DBNull.Value;
            }
            // As with the other methods, the return status rather than an exception is what
            // reports the procedure's outcome to the caller.
            var procResult_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output };
            // The EXEC text has no OUTPUT placeholders, so nothing besides the return status is
            // read after the call.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [WMS].[spWMSBestandUndPicklisteBuchen] @kBestellung, @kPickliste, @kPlattform, @kBenutzer, @cKommentar, @kBuchungsart, @kLieferschein, @nVerpackModus", kBestellung_param, kPickliste_param, kPlattform_param, kBenutzer_param, cKommentar_param, kBuchungsart_param, kLieferschein_param, nVerpackModus_param, procResult_param);
            return (int) procResult_param.Value;
        }

        /// <summary>
        /// Creates a pick list through [WMS].[spWMSPicklisteAnlegen]. The new pick list key and an
        /// error code come back through out parameters, alongside the return status. The method
        /// does not throw on a nonzero error code, so callers must inspect nErrorCode and the
        /// result themselves.
        /// </summary>
        public int WMS_SpWmsPicklisteAnlegen(global::System.Nullable<int> kBestellung, global::System.Nullable<int> kWarenlager, global::System.Nullable<int> kBenutzer, global::System.Nullable<int> nTeilLiefErlaubt, out global::System.Nullable<int> kPickliste, out global::System.Nullable<int> nErrorCode)
        {
            var kBestellung_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@kBestellung", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kBestellung.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kBestellung.HasValue)
            {
                kBestellung_param.Value = global::System.DBNull.Value;
            }
            var kWarenlager_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@kWarenlager", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kWarenlager.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kWarenlager.HasValue)
            {
                kWarenlager_param.Value = global::System.DBNull.Value;
            }
            var kBenutzer_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@kBenutzer", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kBenutzer.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kBenutzer.HasValue)
            {
                kBenutzer_param.Value = global::System.DBNull.Value;
            }
            // This flag is passed as a plain int; the procedure alone interprets its value.
            var nTeilLiefErlaubt_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@nTeilLiefErlaubt", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = nTeilLiefErlaubt.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!nTeilLiefErlaubt.HasValue)
            {
                nTeilLiefErlaubt_param.Value = global::System.DBNull.Value;
            }
            // Both output parameters need the OUTPUT keyword in the EXEC text below, or they stay
            // empty and are returned as null.
            var kPickliste_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@kPickliste", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output, Precision = 10, Scale = 0 };
            var nErrorCode_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@nErrorCode", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output, Precision = 10, Scale = 0 };
            var procResult_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output };
            this.Database.ExecuteSqlCommand("EXEC @procResult = [WMS].[spWMSPicklisteAnlegen] @kBestellung, @kWarenlager, @kBenutzer, @nTeilLiefErlaubt, @kPickliste OUTPUT, @nErrorCode OUTPUT", kBestellung_param, kWarenlager_param, kBenutzer_param, nTeilLiefErlaubt_param, kPickliste_param, nErrorCode_param, procResult_param);
            // Each output is converted on its own, so a DBNull pick list key with an error code of
            // 3 yields kPickliste = null and nErrorCode = 3.
            if (IsSqlParameterNull(kPickliste_param))
            {
                kPickliste = default(global::System.Nullable<int>);
            }
            else
            {
                kPickliste = (int) kPickliste_param.Value;
            }

            // The error code gets the same null check, because casting a DBNull value to int would
            // throw.
            if (IsSqlParameterNull(nErrorCode_param))
            {
                nErrorCode = default(global::System.Nullable<int>);
            }
            else
            {
                nErrorCode = (int) nErrorCode_param.Value;
            }

            // The return status is returned separately from nErrorCode, so a caller may receive
            // both a status and an error code.
            return (int) procResult_param.Value;
        }

        /// <summary>
        /// Convenience overload that keeps nRet but discards the return status.
        /// </summary>
        public global::System.Collections.Generic.List<global::Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_SpWmsVerpackeEazyshippingReturnModel> WMS_SpWmsVerpackeEazyshipping(global::System.Nullable<int> kPickliste, global::System.Nullable<int> kBenutzer, global::System.Nullable<int> kBestellung, global::System.Nullable<global::System.DateTime> dTimestamp, global::System.Nullable<int> kWarenlager, string cLieferscheinNr, global::System.Nullable<int> nVerpackModus, string cKommentar, global::System.Nullable<int> teilmengenWePlatz, out global::System.Nullable<int> nRet)
        {
            int procResult;
	        return WMS_SpWmsVerpackeEazyshipping(kPickliste, kBenutzer, kBestellung, dTimestamp, kWarenlager, cLieferscheinNr, nVerpackModus, cKommentar, teilmengenWePlatz, out nRet, out procResult);
        }
        /// <summary>
        /// Packs a pick list through [WMS].[spWMSVerpackeEazyshipping]. It takes nine inputs, maps
        /// the result rows onto the return model, and hands back nRet and the return status through
        /// out parameters.
        /// </summary>
        public global::System.Collections.Generic.List<global::Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_SpWmsVerpackeEazyshippingReturnModel> WMS_SpWmsVerpackeEazyshipping(global::System.Nullable<int> kPickliste, global::System.Nullable<int> kBenutzer, global::System.Nullable<int> kBestellung, global::System.Nullable<global::System.DateTime> dTimestamp, global::System.Nullable<int> kWarenlager, string cLieferscheinNr, global::System.Nullable<int> nVerpackModus, string cKommentar, global::System.Nullable<int> teilmengenWePlatz, out global::System.Nullable<int> nRet, out int procResult)
        {
            var kPickliste_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@kPickliste", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kPickliste.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kPickliste.HasValue)
            {
                kPickliste_param.Value = global::System.DBNull.Value;
            }
            var kBenutzer_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@kBenutzer", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kBenutzer.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kBenutzer.HasValue)
            {
                kBenutzer_param.Value = global::System.DBNull.Value;
            }
            var kBestellung_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@kBestellung", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kBestellung.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kBestellung.HasValue)
            {
                kBestellung_param.Value = global::System.DBNull.Value;
            }
            // The timestamp goes out as SQL DateTime; a missing value becomes NULL, as with the
            // other nullable arguments.
            var dTimestamp_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@dTimestamp", SqlDbType = System.Data.SqlDbType.DateTime, Direction = System.Data.ParameterDirection.Input, Value = dTimestamp.GetValueOrDefault() };
            if (!dTimestamp.HasValue)
            {
                dTimestamp_param.Value = global::System.DBNull.Value;
            }
            var kWarenlager_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@kWarenlager", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kWarenlager.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!kWarenlager.HasValue)
            {
                kWarenlager_param.Value = global::System.DBNull.Value;
            }
            // Unlike the first methods, the delivery note number is sent as Unicode NVarChar,
            // still capped at Size 255.
            var cLieferscheinNr_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@cLieferscheinNr", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = cLieferscheinNr, Size = 255 };
            if (cLieferscheinNr_param.Value == null)
            {
                cLieferscheinNr_param.Value = global::System.DBNull.Value;
            }
            var nVerpackModus_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@nVerpackModus", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = nVerpackModus.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!nVerpackModus.HasValue)
            {
                nVerpackModus_param.Value = global::System.DBNull.Value;
            }
            // Here the null handling is inline. The cast to object lets ?? choose between a string
            // and DBNull, which share no other type. No Size is set, so SqlClient infers the
            // length from the value passed.
            var cKommentar_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@cKommentar", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = (object)cKommentar ?? global::System.DBNull.Value, };
            // The placeholder is @TeilmengenWEPlatz, so ParameterName must keep this exact
            // spelling to match the EXEC text.
            var teilmengenWePlatz_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@TeilmengenWEPlatz", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = teilmengenWePlatz.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!teilmengenWePlatz.HasValue)
            {
                teilmengenWePlatz_param.Value = global::System.DBNull.Value;
            }
            // nRet is a second output besides the return status and needs the OUTPUT keyword
            // below.
            var nRet_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@nRet", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output, Precision = 10, Scale = 0 };
            var procResult_param = new global::System.Data.SqlClient.SqlParameter {ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output };
            // ToList has to drain the result rows before nRet and procResult are read, because
            // their values arrive only after the reader finishes.
            var _result = this.Database.SqlQuery<global::Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_SpWmsVerpackeEazyshippingReturnModel>("EXEC @procResult = [WMS].[spWMSVerpackeEazyshipping] @kPickliste, @kBenutzer, @kBestellung, @dTimestamp, @kWarenlager, @cLieferscheinNr, @nVerpackModus, @cKommentar, @TeilmengenWEPlatz, @nRet OUTPUT", kPickliste_param, kBenutzer_param, kBestellung_param, dTimestamp_param, kWarenlager_param, cLieferscheinNr_param, nVerpackModus_param, cKommentar_param, teilmengenWePlatz_param, nRet_param, procResult_param).ToList();
            // A DBNull nRet becomes a null nullable int rather than 0, so callers can tell "no
            // value" apart from a zero code.
            if (IsSqlParameterNull(nRet_param))
            {
                nRet = default(global::System.Nullable<int>);
            }
            else
            {
                nRet = (int) nRet_param.Value;
            }

            // The return status is unboxed directly; it is set whenever the EXEC statement
            // completes.
            procResult = (int) procResult_param.Value;
            return _result;
        }
    }
}
