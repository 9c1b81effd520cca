/*
 * Wraps stored procedures in the WMS schema as typed methods on the Entity Framework 6 context.
 * The methods that build parameters turn each argument into a SqlParameter, sending DBNull where
 * the argument is null, then run the procedure and hand back its return code, output values or
 * mapped rows. Procedures whose rows are not read go through Database.ExecuteSqlCommand with an
 * EXEC batch that stores the return code in an output parameter. WMS_SpPicklisteErstellen maps one
 * row set through Database.SqlQuery, and the procedure with ten row sets is driven through a raw
 * DbCommand and reader, with each set mapped by ObjectContext.Translate. The methods share only
 * the context's connection; the reader-based method opens it if needed and closes it only when it
 * opened it itself.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Objects;
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
        public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
        {
                /// <summary>
                /// Runs [WMS].[spHoleDailyWMSTestServerAuswertung] and fills ResultSet1 through
                /// ResultSet10 of the returned model from the procedure's row sets, in the order
                /// they arrive. The procedure's return code is not read here.
                /// </summary>
                public WMS_SpHoleDailyWmsTestServerAuswertungReturnModel WMS_SpHoleDailyWmsTestServerAuswertung(byte? nHoleAlles)
                {
                        // TinyInt holds 0 to 255, so Precision 3 covers its widest value, 255,
                        // with no decimals.
                        var nHoleAllesParameter = new SqlParameter
                        {
                                ParameterName = "@nHoleAlles",
                                SqlDbType = System.Data.SqlDbType.TinyInt,
                                Direction = System.Data.ParameterDirection.Input,
                                Value = nHoleAlles,
                                Precision = 3,
                                Scale = 0
                        };
                        // SqlClient treats a parameter whose Value is null as not supplied, so a
                        // missing argument is replaced with DBNull.Value to send an explicit SQL
                        // NULL instead.
                        if (!nHoleAlles.HasValue)
                            nHoleAllesParameter.Value = DBNull.Value;
                        // Created before the query runs. If any step throws, the finally block
                        // still cleans up and the exception propagates, so a partly filled model
                        // never reaches the caller.
                        var result = new WMS_SpHoleDailyWmsTestServerAuswertungReturnModel();

                        // A raw command is used because SqlQuery maps only the first row set,
                        // while this procedure yields ten. The command comes from the context's
                        // own connection, so it runs in whatever state that connection is in.
                        var cmd = Database.Connection.CreateCommand();
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        // With CommandType StoredProcedure the text is just the procedure name,
                        // and parameters bind by name, not by position as in the EXEC batches
                        // further down.
                        cmd.CommandText = "[WMS].[spHoleDailyWMSTestServerAuswertung]";
                        cmd.Parameters.Add(nHoleAllesParameter);

                        // Records whether this method opened the connection. The finally block
                        // then closes only a connection opened here and leaves one that was
                        // already open, for example by the caller, as it was.
                        var wasOpened = false;
                        DbDataReader reader = null;
                        try
                        {
                                if (Database.Connection.State != System.Data.ConnectionState.Open)
                                {
                                        Database.Connection.Open();
                                        wasOpened = true;
                                }

                                // The reader starts positioned on the first row set.
                                reader = cmd.ExecuteReader();
                                // Translate, which maps reader columns onto properties by name, is
                                // defined on the ObjectContext under this DbContext, not on
                                // DbContext itself.
                                var objectContext = ((IObjectContextAdapter)this).ObjectContext;
                                // ToList drains the current row set before NextResult moves on.
                                // Translate enumerates lazily over the live reader, so advancing
                                // before enumeration would leave this set unmapped.
                                result.ResultSet1 = objectContext.Translate<WMS_SpHoleDailyWmsTestServerAuswertungReturnModel.ResultSetModel1>(reader).ToList();

                                // Row sets are taken strictly in procedure order: the second set
                                // maps to ResultSetModel2, the third to ResultSetModel3, and so
                                // on. Reordering these pairs, or the SELECTs inside the procedure,
                                // shifts every later mapping.
                                reader.NextResult();
                                result.ResultSet2 = objectContext.Translate<WMS_SpHoleDailyWmsTestServerAuswertungReturnModel.ResultSetModel2>(reader).ToList();

                                reader.NextResult();
                                result.ResultSet3 = objectContext.Translate<WMS_SpHoleDailyWmsTestServerAuswertungReturnModel.ResultSetModel3>(reader).ToList();

                                reader.NextResult();
                                result.ResultSet4 = objectContext.Translate<WMS_SpHoleDailyWmsTestServerAuswertungReturnModel.ResultSetModel4>(reader).ToList();

                                reader.NextResult();
                                result.ResultSet5 = objectContext.Translate<WMS_SpHoleDailyWmsTestServerAuswertungReturnModel.ResultSetModel5>(reader).ToList();

                                reader.NextResult();
                                result.ResultSet6 = objectContext.Translate<WMS_SpHoleDailyWmsTestServerAuswertungReturnModel.ResultSetModel6>(reader).ToList();

                                reader.NextResult();
                                result.ResultSet7 = objectContext.Translate<WMS_SpHoleDailyWmsTestServerAuswertungReturnModel.ResultSetModel7>(reader).ToList();

                                reader.NextResult();
                                result.ResultSet8 = objectContext.Translate<WMS_SpHoleDailyWmsTestServerAuswertungReturnModel.ResultSetModel8>(reader).ToList();

                                reader.NextResult();
                                result.ResultSet9 = objectContext.Translate<WMS_SpHoleDailyWmsTestServerAuswertungReturnModel.ResultSetModel9>(reader).ToList();

                                reader.NextResult();
                                // Tenth and last set. Any further sets the procedure returns are
                                // not read before the reader is disposed.
                                result.ResultSet10 = objectContext.Translate<WMS_SpHoleDailyWmsTestServerAuswertungReturnModel.ResultSetModel10>(reader).ToList();

                        }
                        finally
                        {
                                // reader is still null if Open or ExecuteReader threw, hence the
                                // check. The reader is disposed before the command and before the
                                // connection closes, because an open reader keeps the connection
                                // busy.
                                if (reader != null)
                                        reader.Dispose();
                                cmd.Dispose();
                                // Closes only what this method opened. For example, if the
                                // connection was already open on entry, wasOpened stays false and
                                // it remains open for the caller.
                                if (wasOpened)
                                        Database.Connection.Close();
                        }

                        return result;
                }

                public int WMS_SpInventurBuchen(int? kWmsInventur, int? kBenutzer, int? kWarenlager, DateTime? dBuchungsDatum, out int? nRet)
                {
                        // SQL int reaches 2,147,483,647, which has ten digits, hence Precision 10
                        // and Scale 0 on every int parameter in this class.
                        var kWmsInventurParameter = new SqlParameter
                        {
                                ParameterName = "@kWmsInventur",
                                SqlDbType = System.Data.SqlDbType.Int,
                                Direction = System.Data.ParameterDirection.Input,
                                Value = kWmsInventur,
                                Precision = 10,
                                Scale = 0
                        };
                        if (!kWmsInventur.HasValue)
                            kWmsInventurParameter.Value = DBNull.Value;
                        var kBenutzerParameter = new SqlParameter
                        {
                                ParameterName = "@kBenutzer",
                                SqlDbType = System.Data.SqlDbType.Int,
                                Direction = System.Data.ParameterDirection.Input,
                                Value = kBenutzer,
                                Precision = 10,
                                Scale = 0
                        };
                        if (!kBenutzer.HasValue)
                            kBenutzerParameter.Value = DBNull.Value;
                        var kWarenlagerParameter = new SqlParameter
                        {
                                ParameterName = "@kWarenlager",
                                SqlDbType = System.Data.SqlDbType.Int,
                                Direction = System.Data.ParameterDirection.Input,
                                Value = kWarenlager,
                                Precision = 10,
                                Scale = 0
                        };
                        if (!kWarenlager.HasValue)
                            kWarenlagerParameter.Value = DBNull.Value;
                        // Precision and Scale are omitted because they describe numeric types, and
                        // this parameter is a datetime.
                        var dBuchungsDatumParameter = new SqlParameter
                        {
                                ParameterName = "@dBuchungsDatum",
                                SqlDbType = System.Data.SqlDbType.DateTime,
                                Direction = System.Data.ParameterDirection.Input,
                                Value = dBuchungsDatum
                        };
                        if (!dBuchungsDatum.HasValue)
                            dBuchungsDatumParameter.Value = DBNull.Value;
                        // Output only, so no Value is set. The procedure writes into it, and the
                        // OUTPUT keyword after @nRet in the EXEC text is what copies that value
                        // back into this parameter.
                        var nRetParameter = new SqlParameter
                        {
                                ParameterName = "@nRet",
                                SqlDbType = System.Data.SqlDbType.Int,
                                Direction = System.Data.ParameterDirection.Output,
                                Precision = 10,
                                Scale = 0
                        };
                        // The EXEC text assigns the procedure's return code to @procResult, and as
                        // an output parameter it carries the code back. SQL Server returns 0 from
                        // a procedure that ends without an explicit RETURN value.
                        var procResultParameter = new SqlParameter
                        {
                                ParameterName = "@procResult",
                                SqlDbType = System.Data.SqlDbType.Int,
                                Direction = System.Data.ParameterDirection.Output
                        };
                        
                        // EXEC arguments are positional, so their order in the text must follow
                        // the procedure's declared parameter order. The SqlParameter objects after
                        // the text bind by name, so their order in the argument list does not
                        // matter.
                        Database.ExecuteSqlCommand("EXEC @procResult = [WMS].[spInventurBuchen] @kWmsInventur, @kBenutzer, @kWarenlager, @dBuchungsDatum, @nRet OUTPUT", kWmsInventurParameter, kBenutzerParameter, kWarenlagerParameter, dBuchungsDatumParameter, nRetParameter, procResultParameter);

                        // A direct cast of a DBNull value to int would throw InvalidCastException.
                        // When IsSqlParameterNull reports the output as null, the caller gets a
                        // null nRet instead.
                        if (IsSqlParameterNull(nRetParameter))
                                nRet = null;
                        else
                                nRet = (int) nRetParameter.Value;
                        // Returns the procedure's return code. ExecuteSqlCommand's own result, the
                        // affected-row count, is discarded.
                        return (int) procResultParameter.Value;
                }

                /// <summary>
                /// Runs [WMS].[spLieferavisPaketEinbuchen] with six inputs and returns its return
                /// code. No rows or output values are read.
                /// </summary>
                public int WMS_SpLieferavisPaketEinbuchen(int? kBenutzer, int? kWarenlagerPlatz, int? kLieferavisPaket, int? nMhdChargeSerNoAktiv, string cLieferscheinNr, int? kSessionId)
                {
                        var kBenutzerParameter = new SqlParameter
                        {
                                ParameterName = "@kBenutzer",
                                SqlDbType = System.Data.SqlDbType.Int,
                                Direction = System.Data.ParameterDirection.Input,
                                Value = kBenutzer,
                                Precision = 10,
                                Scale = 0
                        };
                        if (!kBenutzer.HasValue)
                            kBenutzerParameter.Value = DBNull.Value;
                        var kWarenlagerPlatzParameter = new SqlParameter
                        {
                                ParameterName = "@kWarenlagerPlatz",
                                SqlDbType = System.Data.SqlDbType.Int,
                                Direction = System.Data.ParameterDirection.Input,
                                Value = kWarenlagerPlatz,
                                Precision = 10,
                                Scale = 0
                        };
                        if (!kWarenlagerPlatz.HasValue)
                            kWarenlagerPlatzParameter.Value = DBNull.Value;
                        var kLieferavisPaketParameter = new SqlParameter
                        {
                                ParameterName = "@kLieferavisPaket",
                                SqlDbType = System.Data.SqlDbType.Int,
                                Direction = System.Data.ParameterDirection.Input,
                                Value = kLieferavisPaket,
                                Precision = 10,
                                Scale = 0
                        };
                        if (!kLieferavisPaket.HasValue)
                            kLieferavisPaketParameter.Value = DBNull.Value;
                        // ParameterName is spelled @nMHDChargeSerNoAktiv to match the placeholder
                        // in the EXEC text exactly, even though the C# argument is cased
                        // differently. The two names must be changed together.
                        var nMhdChargeSerNoAktivParameter = new SqlParameter
                        {
                                ParameterName = "@nMHDChargeSerNoAktiv",
                                SqlDbType = System.Data.SqlDbType.Int,
                                Direction = System.Data.ParameterDirection.Input,
                                Value = nMhdChargeSerNoAktiv,
                                Precision = 10,
                                Scale = 0
                        };
                        if (!nMhdChargeSerNoAktiv.HasValue)
                            nMhdChargeSerNoAktivParameter.Value = DBNull.Value;
                        // A string is a reference type, so null is checked on the assigned Value
                        // rather than with HasValue. Size 255 declares the NVarChar length in
                        // characters.
                        var cLieferscheinNrParameter = new SqlParameter
                        {
                                ParameterName = "@cLieferscheinNr",
                                SqlDbType = System.Data.SqlDbType.NVarChar,
                                Direction = System.Data.ParameterDirection.Input,
                                Value = cLieferscheinNr,
                                Size = 255
                        };
                        if (cLieferscheinNrParameter.Value == null)
                            cLieferscheinNrParameter.Value = DBNull.Value;
                        var kSessionIdParameter = new SqlParameter
                        {
                                ParameterName = "@kSessionId",
                                SqlDbType = System.Data.SqlDbType.Int,
                                Direction = System.Data.ParameterDirection.Input,
                                Value = kSessionId,
                                Precision = 10,
                                Scale = 0
                        };
                        if (!kSessionId.HasValue)
                            kSessionIdParameter.Value = DBNull.Value;
                        var procResultParameter = new SqlParameter
                        {
                                ParameterName = "@procResult",
                                SqlDbType = System.Data.SqlDbType.Int,
                                Direction = System.Data.ParameterDirection.Output
                        };
                        
                        // The six placeholders follow the procedure's declared order. @procResult
                        // sits outside the argument list because it receives the return code.
                        Database.ExecuteSqlCommand("EXEC @procResult = [WMS].[spLieferavisPaketEinbuchen] @kBenutzer, @kWarenlagerPlatz, @kLieferavisPaket, @nMHDChargeSerNoAktiv, @cLieferscheinNr, @kSessionId", kBenutzerParameter, kWarenlagerPlatzParameter, kLieferavisPaketParameter, nMhdChargeSerNoAktivParameter, cLieferscheinNrParameter, kSessionIdParameter, procResultParameter);

                        return (int) procResultParameter.Value;
                }

                /// <summary>
                /// Same arguments, parameter setup and flow as WMS_SpLieferavisPaketEinbuchen; only
                /// the called procedure differs. A change to one method's parameters is not picked
                /// up by the other.
                /// </summary>
                public int WMS_SpLieferavisPaketEinbuchenSerNo20(int? kBenutzer, int? kWarenlagerPlatz, int? kLieferavisPaket, int? nMhdChargeSerNoAktiv, string cLieferscheinNr, int? kSessionId)
                {
                        var kBenutzerParameter = new SqlParameter
                        {
                                ParameterName = "@kBenutzer",
                                SqlDbType = System.Data.SqlDbType.Int,
                                Direction = System.Data.ParameterDirection.Input,
                                Value = kBenutzer,
                                Precision = 10,
                                Scale = 0
                        };
                        if (!kBenutzer.HasValue)
                            kBenutzerParameter.Value = DBNull.Value;
                        var kWarenlagerPlatzParameter = new SqlParameter
                        {
                                ParameterName = "@kWarenlagerPlatz",
                                SqlDbType = System.Data.SqlDbType.Int,
                                Direction = System.Data.ParameterDirection.Input,
                                Value = kWarenlagerPlatz,
                                Precision = 10,
                                Scale = 0
                        };
                        if (!kWarenlagerPlatz.HasValue)
                            kWarenlagerPlatzParameter.Value = DBNull.Value;
                        var kLieferavisPaketParameter = new SqlParameter
                        {
                                ParameterName = "@kLieferavisPaket",
                                SqlDbType = System.Data.SqlDbType.Int,
                                Direction = System.Data.ParameterDirection.Input,
                                Value = kLieferavisPaket,
                                Precision = 10,
                                Scale = 0
                        };
                        if (!kLieferavisPaket.HasValue)
                            kLieferavisPaketParameter.Value = DBNull.Value;
                        var nMhdChargeSerNoAktivParameter = new SqlParameter
                        {
                                ParameterName = "@nMHDChargeSerNoAktiv",
                                SqlDbType = System.Data.SqlDbType.Int,
                                Direction = System.Data.ParameterDirection.Input,
                                Value = nMhdChargeSerNoAktiv,
                                Precision = 10,
                                Scale = 0
                        };
                        if (!nMhdChargeSerNoAktiv.HasValue)
                            nMhdChargeSerNoAktivParameter.Value = DBNull.Value;
                        // Same conversion as in the sibling method: a null string becomes DBNull,
                        // and the declared length is 255 characters.
                        var cLieferscheinNrParameter = new SqlParameter
                        {
                                ParameterName = "@cLieferscheinNr",
                                SqlDbType = System.Data.SqlDbType.NVarChar,
                                Direction = System.Data.ParameterDirection.Input,
                                Value = cLieferscheinNr,
                                Size = 255
                        };
                        if (cLieferscheinNrParameter.Value == null)
                            cLieferscheinNrParameter.Value = DBNull.Value;
                        var kSessionIdParameter = new SqlParameter
                        {
                                ParameterName = "@kSessionId",
                                SqlDbType = System.Data.SqlDbType.Int,
                                Direction = System.Data.ParameterDirection.Input,
                                Value = kSessionId,
                                Precision = 10,
                                Scale = 0
                        };
                        if (!kSessionId.HasValue)
                            kSessionIdParameter.Value = DBNull.Value;
                        var procResultParameter = new SqlParameter
                        {
                                ParameterName = "@procResult",
                                SqlDbType = System.Data.SqlDbType.Int,
                                Direction = System.Data.ParameterDirection.Output
                        };
                        
                        // Differs from the sibling call only in the procedure name,
                        // [WMS].[spLieferavisPaketEinbuchen_SerNo20]. The six positional arguments
                        // are in the same order.
                        Database.ExecuteSqlCommand("EXEC @procResult = [WMS].[spLieferavisPaketEinbuchen_SerNo20] @kBenutzer, @kWarenlagerPlatz, @kLieferavisPaket, @nMHDChargeSerNoAktiv, @cLieferscheinNr, @kSessionId", kBenutzerParameter, kWarenlagerPlatzParameter, kLieferavisPaketParameter, nMhdChargeSerNoAktivParameter, cLieferscheinNrParameter, kSessionIdParameter, procResultParameter);

                        return (int) procResultParameter.Value;
                }

                /// <summary>
                /// Runs [WMS].[spNachschubVorschlaegeBerechnen] with ten inputs and returns only
                /// its return code. ExecuteSqlCommand does not read any rows the procedure selects.
                /// </summary>
                public int WMS_SpNachschubVorschlaegeBerechnen(int? kWarenlager, string cArtikel, int? nNurKommPlatz, int? nVerkaufsArtikel, int? nVerkaufsTage, string cWarengruppenAsList, int? nTageFuerVorschlagBerechnung, int? nPufferFuerVorschlagBerechnung, int? nLetzeTageFuerVorschlagBerechnung, int? nNurArtikelMitLagerbestandBetrachten)
                {
                        var kWarenlagerParameter = new SqlParameter
                        {
                                ParameterName = "@kWarenlager",
                                SqlDbType = System.Data.SqlDbType.Int,
                                Direction = System.Data.ParameterDirection.Input,
                                Value = kWarenlager,
                                Precision = 10,
                                Scale = 0
                        };
                        if (!kWarenlager.HasValue)
                            kWarenlagerParameter.Value = DBNull.Value;
                        // Declared as NVarChar with length 500, longer than the 255 used for
                        // @cLieferscheinNr.
                        var cArtikelParameter = new SqlParameter
                        {
                                ParameterName = "@cArtikel",
                                SqlDbType = System.Data.SqlDbType.NVarChar,
                                Direction = System.Data.ParameterDirection.Input,
                                Value = cArtikel,
                                Size = 500
                        };
                        if (cArtikelParameter.Value == null)
                            cArtikelParameter.Value = DBNull.Value;
                        var nNurKommPlatzParameter = new SqlParameter
                        {
                                ParameterName = "@nNurKommPlatz",
                                SqlDbType = System.Data.SqlDbType.Int,
                                Direction = System.Data.ParameterDirection.Input,
                                Value = nNurKommPlatz,
                                Precision = 10,
                                Scale = 0
                        };
                        if (!nNurKommPlatz.HasValue)
                            nNurKommPlatzParameter.Value = DBNull.Value;
                        var nVerkaufsArtikelParameter = new SqlParameter
                        {
                                ParameterName = "@nVerkaufsArtikel",
                                SqlDbType = System.Data.SqlDbType.Int,
                                Direction = System.Data.ParameterDirection.Input,
                                Value = nVerkaufsArtikel,
                                Precision = 10,
                                Scale = 0
                        };
                        if (!nVerkaufsArtikel.HasValue)
                            nVerkaufsArtikelParameter.Value = DBNull.Value;
                        var nVerkaufsTageParameter = new SqlParameter
                        {
                                ParameterName = "@nVerkaufsTage",
                                SqlDbType = System.Data.SqlDbType.Int,
                                Direction = System.Data.ParameterDirection.Input,
                                Value = nVerkaufsTage,
                                Precision = 10,
                                Scale = 0
                        };
                        if (!nVerkaufsTage.HasValue)
                            nVerkaufsTageParameter.Value = DBNull.Value;
                        // No Size is set, so SqlClient derives the parameter length from the
                        // string passed on each call.
                        var cWarengruppenAsListParameter = new SqlParameter
                        {
                                ParameterName = "@cWarengruppenAsList",
                                SqlDbType = System.Data.SqlDbType.NVarChar,
                                Direction = System.Data.ParameterDirection.Input,
                                Value = cWarengruppenAsList
                        };
                        if (cWarengruppenAsListParameter.Value == null)
                            cWarengruppenAsListParameter.Value = DBNull.Value;
                        var nTageFuerVorschlagBerechnungParameter = new SqlParameter
                        {
                                ParameterName = "@nTageFuerVorschlagBerechnung",
                                SqlDbType = System.Data.SqlDbType.Int,
                                Direction = System.Data.ParameterDirection.Input,
                                Value = nTageFuerVorschlagBerechnung,
                                Precision = 10,
                                Scale = 0
                        };
                        if (!nTageFuerVorschlagBerechnung.HasValue)
                            nTageFuerVorschlagBerechnungParameter.Value = DBNull.Value;
                        var nPufferFuerVorschlagBerechnungParameter = new SqlParameter
                        {
                                ParameterName = "@nPufferFuerVorschlagBerechnung",
                                SqlDbType = System.Data.SqlDbType.Int,
                                Direction = System.Data.ParameterDirection.Input,
                                Value = nPufferFuerVorschlagBerechnung,
                                Precision = 10,
                                Scale = 0
                        };
                        if (!nPufferFuerVorschlagBerechnung.HasValue)
                            nPufferFuerVorschlagBerechnungParameter.Value = DBNull.Value;
                        var nLetzeTageFuerVorschlagBerechnungParameter = new SqlParameter
                        {
                                ParameterName = "@nLetzeTageFuerVorschlagBerechnung",
                                SqlDbType = System.Data.SqlDbType.Int,
                                Direction = System.Data.ParameterDirection.Input,
                                Value = nLetzeTageFuerVorschlagBerechnung,
                                Precision = 10,
                                Scale = 0
                        };
                        if (!nLetzeTageFuerVorschlagBerechnung.HasValue)
                            nLetzeTageFuerVorschlagBerechnungParameter.Value = DBNull.Value;
                        var nNurArtikelMitLagerbestandBetrachtenParameter = new SqlParameter
                        {
                                ParameterName = "@nNurArtikelMitLagerbestandBetrachten",
                                SqlDbType = System.Data.SqlDbType.Int,
                                Direction = System.Data.ParameterDirection.Input,
                                Value = nNurArtikelMitLagerbestandBetrachten,
                                Precision = 10,
                                Scale = 0
                        };
                        if (!nNurArtikelMitLagerbestandBetrachten.HasValue)
                            nNurArtikelMitLagerbestandBetrachtenParameter.Value = DBNull.Value;
                        var procResultParameter = new SqlParameter
                        {
                                ParameterName = "@procResult",
                                SqlDbType = System.Data.SqlDbType.Int,
                                Direction = System.Data.ParameterDirection.Output
                        };
                        
                        // All ten arguments are positional and must follow the procedure's
                        // declared order. For example, swapping @nVerkaufsTage and
                        // @nTageFuerVorschlagBerechnung here would silently pass each value into
                        // the other's slot, since both are int.
                        Database.ExecuteSqlCommand("EXEC @procResult = [WMS].[spNachschubVorschlaegeBerechnen] @kWarenlager, @cArtikel, @nNurKommPlatz, @nVerkaufsArtikel, @nVerkaufsTage, @cWarengruppenAsList, @nTageFuerVorschlagBerechnung, @nPufferFuerVorschlagBerechnung, @nLetzeTageFuerVorschlagBerechnung, @nNurArtikelMitLagerbestandBetrachten", kWarenlagerParameter, cArtikelParameter, nNurKommPlatzParameter, nVerkaufsArtikelParameter, nVerkaufsTageParameter, cWarengruppenAsListParameter, nTageFuerVorschlagBerechnungParameter, nPufferFuerVorschlagBerechnungParameter, nLetzeTageFuerVorschlagBerechnungParameter, nNurArtikelMitLagerbestandBetrachtenParameter, procResultParameter);

                        // Unboxes the return code captured by EXEC @procResult. The row count
                        // returned by ExecuteSqlCommand is ignored.
                        return (int) procResultParameter.Value;
                }

                /// <summary>
                /// Overload for callers that do not need the return code. It forwards all six
                /// arguments to the overload with out procResult.
                /// </summary>
                public List<WMS_SpPicklisteErstellenReturnModel> WMS_SpPicklisteErstellen(int? kWarenlager, int? kPicklisteVorlage, int? kBenutzer, int? kSessionId, int? nDebug, int? kRollendeKommissionierungWagen)
                {
                        // Exists only to satisfy the out parameter of the forwarded call; its
                        // value is dropped.
                        int procResult;
                        return WMS_SpPicklisteErstellen(kWarenlager, kPicklisteVorlage, kBenutzer, kSessionId, nDebug, kRollendeKommissionierungWagen, out procResult);
                }

                /// <summary>
                /// Runs [WMS].[spPicklisteErstellen] and maps its first row set to
                /// WMS_SpPicklisteErstellenReturnModel objects by column name. The return code
                /// comes back through procResult.
                /// </summary>
                public List<WMS_SpPicklisteErstellenReturnModel> WMS_SpPicklisteErstellen(int? kWarenlager, int? kPicklisteVorlage, int? kBenutzer, int? kSessionId, int? nDebug, int? kRollendeKommissionierungWagen, out int procResult)
                {
                        var kWarenlagerParameter = new SqlParameter
                        {
                                ParameterName = "@kWarenlager",
                                SqlDbType = System.Data.SqlDbType.Int,
                                Direction = System.Data.ParameterDirection.Input,
                                Value = kWarenlager,
                                Precision = 10,
                                Scale = 0
                        };
                        if (!kWarenlager.HasValue)
                            kWarenlagerParameter.Value = DBNull.Value;
                        var kPicklisteVorlageParameter = new SqlParameter
                        {
                                ParameterName = "@kPicklisteVorlage",
                                SqlDbType = System.Data.SqlDbType.Int,
                                Direction = System.Data.ParameterDirection.Input,
                                Value = kPicklisteVorlage,
                                Precision = 10,
                                Scale = 0
                        };
                        if (!kPicklisteVorlage.HasValue)
                            kPicklisteVorlageParameter.Value = DBNull.Value;
                        var kBenutzerParameter = new SqlParameter
                        {
                                ParameterName = "@kBenutzer",
                                SqlDbType = System.Data.SqlDbType.Int,
                                Direction = System.Data.ParameterDirection.Input,
                                Value = kBenutzer,
                                Precision = 10,
                                Scale = 0
                        };
                        if (!kBenutzer.HasValue)
                            kBenutzerParameter.Value = DBNull.Value;
                        // ParameterName is @kSessionID with an upper-case D to match the EXEC
                        // text, while the C# argument is kSessionId. The placeholder and this name
                        // must stay identical.
                        var kSessionIDParameter = new SqlParameter
                        {
                                ParameterName = "@kSessionID",
                                SqlDbType = System.Data.SqlDbType.Int,
                                Direction = System.Data.ParameterDirection.Input,
                                Value = kSessionId,
                                Precision = 10,
                                Scale = 0
                        };
                        if (!kSessionId.HasValue)
                            kSessionIDParameter.Value = DBNull.Value;
                        // nDebug goes to the procedure as given. This method does not act on it,
                        // and the rows are mapped the same way whatever its value.
                        var nDebugParameter = new SqlParameter
                        {
                                ParameterName = "@nDebug",
                                SqlDbType = System.Data.SqlDbType.Int,
                                Direction = System.Data.ParameterDirection.Input,
                                Value = nDebug,
                                Precision = 10,
                                Scale = 0
                        };
                        if (!nDebug.HasValue)
                            nDebugParameter.Value = DBNull.Value;
                        var kRollendeKommissionierungWagenParameter = new SqlParameter
                        {
                                ParameterName = "@kRollendeKommissionierungWagen",
                                SqlDbType = System.Data.SqlDbType.Int,
                                Direction = System.Data.ParameterDirection.Input,
                                Value = kRollendeKommissionierungWagen,
                                Precision = 10,
                                Scale = 0
                        };
                        if (!kRollendeKommissionierungWagen.HasValue)
                            kRollendeKommissionierungWagenParameter.Value = DBNull.Value;
                        var procResultParameter = new SqlParameter
                        {
                                ParameterName = "@procResult",
                                SqlDbType = System.Data.SqlDbType.Int,
                                Direction = System.Data.ParameterDirection.Output
                        };
                        
                        // SqlQuery maps a single row set. ToList enumerates it fully, and
                        // SqlClient fills output and return-value parameters only after the reader
                        // has been read through and closed. Reading procResultParameter before
                        // this line would find no value yet.
                        var list = Database.SqlQuery<WMS_SpPicklisteErstellenReturnModel>("EXEC @procResult = [WMS].[spPicklisteErstellen] @kWarenlager, @kPicklisteVorlage, @kBenutzer, @kSessionID, @nDebug, @kRollendeKommissionierungWagen", kWarenlagerParameter, kPicklisteVorlageParameter, kBenutzerParameter, kSessionIDParameter, nDebugParameter, kRollendeKommissionierungWagenParameter, procResultParameter).ToList();

                        // Read only after ToList, for the reason above. An empty row set still
                        // comes back as an empty list, not null.
                        procResult = (int) procResultParameter.Value;
                        return list;
                }

                /// <summary>
                /// Overload without the return code. It forwards to the overload that also has out
                /// procResult, passes kAnzahl straight through, and drops the return code.
                /// </summary>
                public List<WMS_SpPicklisteErstellenTestReturnModel> WMS_SpPicklisteErstellenTest(int? kWarenlager, int? kPicklisteVorlage, int? kBenutzer, int? kSessionId, out int? kAnzahl)
                {
                        // Receives the forwarded call's return code and is discarded when this
                        // method returns.
                        int procResult;
                        return WMS_SpPicklisteErstellenTest(kWarenlager, kPicklisteVorlage, kBenutzer, kSessionId, out kAnzahl, out procResult);
                }
        }
}
