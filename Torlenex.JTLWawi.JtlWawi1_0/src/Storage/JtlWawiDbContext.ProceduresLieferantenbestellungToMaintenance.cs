/*
 * Exposes SQL Server stored procedures from the Lieferantenbestellung, Logging and Maintenance
 * schemas as typed methods on the partial Entity Framework context. Every method builds a fresh
 * list of SqlParameter objects with explicit SQL types, sizes and precisions, turns each null
 * argument into SQL NULL, and runs a single "EXEC @procResult = ..." statement through the
 * context's Database. Procedures that return rows go through SqlQuery and are read to the end with
 * ToList before the return status is taken; all others use ExecuteSqlCommand and return only that
 * status. The methods share no state beyond the context's connection, so they need no particular
 * call order. Overloads without an out procResult call the full overload and discard the status.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Ef = SharedJtlWawiDb1_0.Ef;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext
    {
        ///<Summary>Stored Procedure Lieferantenbestellung_SpLieferantenBestellungPosErstellen-Import</Summary>

        public int Lieferantenbestellung_SpLieferantenBestellungPosErstellen(int? kLieferantenbestellung,  string xLieferantenbestellungPos,  int? nStatus,  int? kArtikel,  string cArtNr,  string cLieferantenArtNr,  string cName,  string cLieferantenBezeichnung,  decimal? fUst,  decimal? fMenge,  string cHinweis,  decimal? fEkNetto,  int? nPosTyp,  string cNameLieferant,  int? nLiefertage,  DateTime? dLieferdatum,  int? nSort,  int? kLieferscheinPos,  string cVpeEinheit,  decimal? nVpeMenge, out int? kLieferantenbestellungPos)
        {
            // The array built from this list is bound by parameter name to the @placeholders in
            // the EXEC text, not by list order. The placeholders themselves are passed
            // positionally, so their order in the text must follow the procedure's own parameter
            // order.
            var parameters = new List<SqlParameter>();

            // A null key reaches SQL Server as NULL through the ?? fallback. Int is declared with
            // precision 10 and scale 0, which is the digit range of a 32-bit int, so a value such
            // as 2147483647 still fits.
            var param0 = new SqlParameter {ParameterName = "@kLieferantenbestellung",SqlDbType = System.Data. SqlDbType.Int,Direction = System.Data. ParameterDirection.Input, Value = kLieferantenbestellung  ?? ((object) System.DBNull.Value) , Precision = ((byte) 10), Scale = ((byte) 0)};
            if (!kLieferantenbestellung.HasValue)
            {
                param0.Value=System.DBNull.Value;
            }
            parameters.Add(param0);

            // The position XML arrives as a string but is typed Xml, so SQL Server parses it on
            // arrival. Malformed XML makes the call throw instead of reaching the procedure as
            // text, and a null string is sent as SQL NULL.
            var param1 = new SqlParameter {ParameterName = "@xLieferantenbestellungPos",SqlDbType = System.Data. SqlDbType.Xml,Direction = System.Data. ParameterDirection.Input, Value = xLieferantenbestellungPos  ?? ((object) System.DBNull.Value) };
            parameters.Add(param1);

            var param2 = new SqlParameter {ParameterName = "@nStatus",SqlDbType = System.Data. SqlDbType.Int,Direction = System.Data. ParameterDirection.Input, Value = nStatus  ?? ((object) System.DBNull.Value) , Precision = ((byte) 10), Scale = ((byte) 0)};
            if (!nStatus.HasValue)
            {
                param2.Value=System.DBNull.Value;
            }
            parameters.Add(param2);

            var param3 = new SqlParameter {ParameterName = "@kArtikel",SqlDbType = System.Data. SqlDbType.Int,Direction = System.Data. ParameterDirection.Input, Value = kArtikel  ?? ((object) System.DBNull.Value) , Precision = ((byte) 10), Scale = ((byte) 0)};
            if (!kArtikel.HasValue)
            {
                param3.Value=System.DBNull.Value;
            }
            parameters.Add(param3);

            // With Size 255, SqlClient sends at most 255 characters of an input string. A longer
            // article number is cut off, not rejected, and the same rule applies to the other
            // 255-sized names below.
            var param4 = new SqlParameter {ParameterName = "@cArtNr",SqlDbType = System.Data. SqlDbType.NVarChar,Direction = System.Data. ParameterDirection.Input, Value = cArtNr  ?? ((object) System.DBNull.Value) , Size = ((int) 255)};
            parameters.Add(param4);

            var param5 = new SqlParameter {ParameterName = "@cLieferantenArtNr",SqlDbType = System.Data. SqlDbType.NVarChar,Direction = System.Data. ParameterDirection.Input, Value = cLieferantenArtNr  ?? ((object) System.DBNull.Value) , Size = ((int) 255)};
            parameters.Add(param5);

            var param6 = new SqlParameter {ParameterName = "@cName",SqlDbType = System.Data. SqlDbType.NVarChar,Direction = System.Data. ParameterDirection.Input, Value = cName  ?? ((object) System.DBNull.Value) , Size = ((int) 255)};
            parameters.Add(param6);

            var param7 = new SqlParameter {ParameterName = "@cLieferantenBezeichnung",SqlDbType = System.Data. SqlDbType.NVarChar,Direction = System.Data. ParameterDirection.Input, Value = cLieferantenBezeichnung  ?? ((object) System.DBNull.Value) , Size = ((int) 255)};
            parameters.Add(param7);

            // Amounts are declared as decimal(25,13), which allows 12 digits before the point and
            // 13 after it. A tax rate of 19, for example, is sent as 19.0000000000000.
            var param8 = new SqlParameter {ParameterName = "@fUST",SqlDbType = System.Data. SqlDbType.Decimal,Direction = System.Data. ParameterDirection.Input, Value = fUst  ?? ((object) System.DBNull.Value) , Precision = ((byte) 25), Scale = ((byte) 13)};
            if (!fUst.HasValue)
            {
                param8.Value=System.DBNull.Value;
            }
            parameters.Add(param8);

            // The quantity uses the same decimal(25,13) shape as the tax rate, so fractional
            // quantities such as 2.5 are kept.
            var param9 = new SqlParameter {ParameterName = "@fMenge",SqlDbType = System.Data. SqlDbType.Decimal,Direction = System.Data. ParameterDirection.Input, Value = fMenge  ?? ((object) System.DBNull.Value) , Precision = ((byte) 25), Scale = ((byte) 13)};
            if (!fMenge.HasValue)
            {
                param9.Value=System.DBNull.Value;
            }
            parameters.Add(param9);

            // The note allows up to 2000 characters, far more than the 255 used for names, and the
            // same truncation rule applies at that larger limit.
            var param10 = new SqlParameter {ParameterName = "@cHinweis",SqlDbType = System.Data. SqlDbType.NVarChar,Direction = System.Data. ParameterDirection.Input, Value = cHinweis  ?? ((object) System.DBNull.Value) , Size = ((int) 2000)};
            parameters.Add(param10);

            // The net purchase price uses the placeholder @fEKNetto, and that exact spelling must
            // stay identical in the parameter name and in the EXEC text, whatever the C# argument
            // is called.
            var param11 = new SqlParameter {ParameterName = "@fEKNetto",SqlDbType = System.Data. SqlDbType.Decimal,Direction = System.Data. ParameterDirection.Input, Value = fEkNetto  ?? ((object) System.DBNull.Value) , Precision = ((byte) 25), Scale = ((byte) 13)};
            if (!fEkNetto.HasValue)
            {
                param11.Value=System.DBNull.Value;
            }
            parameters.Add(param11);

            var param12 = new SqlParameter {ParameterName = "@nPosTyp",SqlDbType = System.Data. SqlDbType.Int,Direction = System.Data. ParameterDirection.Input, Value = nPosTyp  ?? ((object) System.DBNull.Value) , Precision = ((byte) 10), Scale = ((byte) 0)};
            if (!nPosTyp.HasValue)
            {
                param12.Value=System.DBNull.Value;
            }
            parameters.Add(param12);

            var param13 = new SqlParameter {ParameterName = "@cNameLieferant",SqlDbType = System.Data. SqlDbType.NVarChar,Direction = System.Data. ParameterDirection.Input, Value = cNameLieferant  ?? ((object) System.DBNull.Value) , Size = ((int) 255)};
            parameters.Add(param13);

            var param14 = new SqlParameter {ParameterName = "@nLiefertage",SqlDbType = System.Data. SqlDbType.Int,Direction = System.Data. ParameterDirection.Input, Value = nLiefertage  ?? ((object) System.DBNull.Value) , Precision = ((byte) 10), Scale = ((byte) 0)};
            if (!nLiefertage.HasValue)
            {
                param14.Value=System.DBNull.Value;
            }
            parameters.Add(param14);

            // SqlDbType.DateTime only covers the years 1753 to 9999. A default DateTime, which
            // falls in year 1, is therefore rejected when the command runs, so pass null when
            // there is no delivery date.
            var param15 = new SqlParameter {ParameterName = "@dLieferdatum",SqlDbType = System.Data. SqlDbType.DateTime,Direction = System.Data. ParameterDirection.Input, Value = dLieferdatum  ?? ((object) System.DBNull.Value) };
            if (!dLieferdatum.HasValue)
            {
                param15.Value=System.DBNull.Value;
            }
            parameters.Add(param15);

            var param16 = new SqlParameter {ParameterName = "@nSort",SqlDbType = System.Data. SqlDbType.Int,Direction = System.Data. ParameterDirection.Input, Value = nSort  ?? ((object) System.DBNull.Value) , Precision = ((byte) 10), Scale = ((byte) 0)};
            if (!nSort.HasValue)
            {
                param16.Value=System.DBNull.Value;
            }
            parameters.Add(param16);

            // The delivery note position key is optional here, and null is forwarded as SQL NULL
            // like the other keys.
            var param17 = new SqlParameter {ParameterName = "@kLieferscheinPos",SqlDbType = System.Data. SqlDbType.Int,Direction = System.Data. ParameterDirection.Input, Value = kLieferscheinPos  ?? ((object) System.DBNull.Value) , Precision = ((byte) 10), Scale = ((byte) 0)};
            if (!kLieferscheinPos.HasValue)
            {
                param17.Value=System.DBNull.Value;
            }
            parameters.Add(param17);

            var param18 = new SqlParameter {ParameterName = "@cVPEEinheit",SqlDbType = System.Data. SqlDbType.NVarChar,Direction = System.Data. ParameterDirection.Input, Value = cVpeEinheit  ?? ((object) System.DBNull.Value) , Size = ((int) 255)};
            parameters.Add(param18);

            // The packaging quantity is sent as decimal(25,13), so fractional values such as 0.5
            // pass through unchanged.
            var param19 = new SqlParameter {ParameterName = "@nVPEMenge",SqlDbType = System.Data. SqlDbType.Decimal,Direction = System.Data. ParameterDirection.Input, Value = nVpeMenge  ?? ((object) System.DBNull.Value) , Precision = ((byte) 25), Scale = ((byte) 13)};
            if (!nVpeMenge.HasValue)
            {
                param19.Value=System.DBNull.Value;
            }
            parameters.Add(param19);

            // This parameter is output-only, so no Value is set. It is filled only because it has
            // Output direction and the EXEC text also marks its placeholder OUTPUT; without either
            // one it stays DBNull after the call.
            var param20 = new SqlParameter {ParameterName = "@kLieferantenbestellungPos",SqlDbType = System.Data. SqlDbType.Int,Direction = System.Data. ParameterDirection.Output, Precision = ((byte) 10), Scale = ((byte) 0)};
            parameters.Add(param20);

            // @procResult receives the procedure's RETURN status through the "EXEC @procResult ="
            // form. SQL Server returns 0 when a procedure ends without an explicit RETURN value,
            // so the status always holds an int once the command completes.
            var param21 = new SqlParameter {ParameterName = "@procResult",SqlDbType = System.Data. SqlDbType.Int,Direction = System.Data. ParameterDirection.Output};
            parameters.Add(param21);

            // ExecuteSqlCommand runs synchronously and its affected-row count is discarded. Output
            // values can only be read after this call returns.
            Database.ExecuteSqlCommand(@"EXEC @procResult = [Lieferantenbestellung].[spLieferantenBestellungPosErstellen] @kLieferantenbestellung, @xLieferantenbestellungPos, @nStatus, @kArtikel, @cArtNr, @cLieferantenArtNr, @cName, @cLieferantenBezeichnung, @fUST, @fMenge, @cHinweis, @fEKNetto, @nPosTyp, @cNameLieferant, @nLiefertage, @dLieferdatum, @nSort, @kLieferscheinPos, @cVPEEinheit, @nVPEMenge, @kLieferantenbestellungPos OUTPUT", parameters.ToArray());

            // The procedure may leave the new position key unset, in which case it comes back as
            // DBNull. The IsSqlParameterNull check decides whether null is returned instead of
            // casting, because casting DBNull to int? throws.
            kLieferantenbestellungPos = (IsSqlParameterNull(param20)) ? null : (int?) param20.Value;
            // The procedure's return status is the method's result, so callers receive the new
            // position key only through the out argument.
            return (int)param21.Value;
        }
        ///<Summary>Stored Procedure Lieferantenbestellung_SpLieferantenBestellungPosLoeschen-Import</Summary>

        public int Lieferantenbestellung_SpLieferantenBestellungPosLoeschen( string xLieferantenbestellungPos,  int? kLieferantenbestellungPos)
        {
            // Both inputs are optional at this layer. Each null becomes SQL NULL, and nothing here
            // requires that either the XML or the key is set.
            var parameters = new List<SqlParameter>();

            // As in the create method, the XML string is typed Xml, so SQL Server parses it and
            // rejects malformed content with an exception.
            var param0 = new SqlParameter {ParameterName = "@xLieferantenbestellungPos",SqlDbType = System.Data. SqlDbType.Xml,Direction = System.Data. ParameterDirection.Input, Value = xLieferantenbestellungPos  ?? ((object) System.DBNull.Value) };
            parameters.Add(param0);

            var param1 = new SqlParameter {ParameterName = "@kLieferantenbestellungPos",SqlDbType = System.Data. SqlDbType.Int,Direction = System.Data. ParameterDirection.Input, Value = kLieferantenbestellungPos  ?? ((object) System.DBNull.Value) , Precision = ((byte) 10), Scale = ((byte) 0)};
            if (!kLieferantenbestellungPos.HasValue)
            {
                param1.Value=System.DBNull.Value;
            }
            parameters.Add(param1);

            var param2 = new SqlParameter {ParameterName = "@procResult",SqlDbType = System.Data. SqlDbType.Int,Direction = System.Data. ParameterDirection.Output};
            parameters.Add(param2);

            // The placeholders follow the procedure's positional order: the XML first, then the
            // single key.
            Database.ExecuteSqlCommand(@"EXEC @procResult = [Lieferantenbestellung].[spLieferantenBestellungPosLoeschen] @xLieferantenbestellungPos, @kLieferantenbestellungPos", parameters.ToArray());


            // The row count from ExecuteSqlCommand is dropped, so the return status is all the
            // caller learns about the deletion.
            return (int)param2.Value;
        }
        ///<Summary>Stored Procedure Lieferantenbestellung_SpLieferantenBestellungStatusAendern-Import</Summary>

        public int Lieferantenbestellung_SpLieferantenBestellungStatusAendern( int? kLieferantenBestellung,  int? nStatus)
        {
            var parameters = new List<SqlParameter>();

            // Here the parameter name and its placeholder are both spelled @kLieferantenBestellung
            // with a capital B. Keep the two identical when editing, because binding uses this
            // exact name.
            var param0 = new SqlParameter {ParameterName = "@kLieferantenBestellung",SqlDbType = System.Data. SqlDbType.Int,Direction = System.Data. ParameterDirection.Input, Value = kLieferantenBestellung  ?? ((object) System.DBNull.Value) , Precision = ((byte) 10), Scale = ((byte) 0)};
            if (!kLieferantenBestellung.HasValue)
            {
                param0.Value=System.DBNull.Value;
            }
            parameters.Add(param0);

            // The new status is passed as a plain int. No range check happens on this side, so any
            // value, or NULL, reaches the procedure.
            var param1 = new SqlParameter {ParameterName = "@nStatus",SqlDbType = System.Data. SqlDbType.Int,Direction = System.Data. ParameterDirection.Input, Value = nStatus  ?? ((object) System.DBNull.Value) , Precision = ((byte) 10), Scale = ((byte) 0)};
            if (!nStatus.HasValue)
            {
                param1.Value=System.DBNull.Value;
            }
            parameters.Add(param1);

            var param2 = new SqlParameter {ParameterName = "@procResult",SqlDbType = System.Data. SqlDbType.Int,Direction = System.Data. ParameterDirection.Output};
            parameters.Add(param2);

            // The order of the order key and the status in the text matches the procedure's
            // parameter order.
            Database.ExecuteSqlCommand(@"EXEC @procResult = [Lieferantenbestellung].[spLieferantenBestellungStatusAendern] @kLieferantenBestellung, @nStatus", parameters.ToArray());


            // The returned value is the procedure's status code, not the number of rows changed.
            return (int)param2.Value;
        }
        ///<Summary>Stored Procedure Lieferantenbestellung_SpLieferantenBestellungStatusUpdate-Import</Summary>

        public int Lieferantenbestellung_SpLieferantenBestellungStatusUpdate( int? kLieferantenbestellung,  int? nStatusAuchZuruecksetzten,  int? kArtikelForUpdate)
        {
            var parameters = new List<SqlParameter>();

            // This method spells the key placeholder with a lowercase b, unlike the status-change
            // method above. Each method's parameter name matches only its own EXEC text.
            var param0 = new SqlParameter {ParameterName = "@kLieferantenbestellung",SqlDbType = System.Data. SqlDbType.Int,Direction = System.Data. ParameterDirection.Input, Value = kLieferantenbestellung  ?? ((object) System.DBNull.Value) , Precision = ((byte) 10), Scale = ((byte) 0)};
            if (!kLieferantenbestellung.HasValue)
            {
                param0.Value=System.DBNull.Value;
            }
            parameters.Add(param0);

            // The flag is an int, not a bit, so any integer value is forwarded unchanged, and null
            // becomes SQL NULL.
            var param1 = new SqlParameter {ParameterName = "@nStatusAuchZuruecksetzten",SqlDbType = System.Data. SqlDbType.Int,Direction = System.Data. ParameterDirection.Input, Value = nStatusAuchZuruecksetzten  ?? ((object) System.DBNull.Value) , Precision = ((byte) 10), Scale = ((byte) 0)};
            if (!nStatusAuchZuruecksetzten.HasValue)
            {
                param1.Value=System.DBNull.Value;
            }
            parameters.Add(param1);

            // The article key is an optional third input, forwarded as SQL NULL when it is absent.
            var param2 = new SqlParameter {ParameterName = "@kArtikelForUpdate",SqlDbType = System.Data. SqlDbType.Int,Direction = System.Data. ParameterDirection.Input, Value = kArtikelForUpdate  ?? ((object) System.DBNull.Value) , Precision = ((byte) 10), Scale = ((byte) 0)};
            if (!kArtikelForUpdate.HasValue)
            {
                param2.Value=System.DBNull.Value;
            }
            parameters.Add(param2);

            var param3 = new SqlParameter {ParameterName = "@procResult",SqlDbType = System.Data. SqlDbType.Int,Direction = System.Data. ParameterDirection.Output};
            parameters.Add(param3);

            Database.ExecuteSqlCommand(@"EXEC @procResult = [Lieferantenbestellung].[spLieferantenBestellungStatusUpdate] @kLieferantenbestellung, @nStatusAuchZuruecksetzten, @kArtikelForUpdate", parameters.ToArray());


            // Only the status is returned, and any rows the procedure selects are not read by
            // ExecuteSqlCommand.
            return (int)param3.Value;
        }
        ///<Summary>Stored Procedure Logging_SpSearchAllLogs-Import</Summary>
        public List<Logging_SpSearchAllLogsReturnModel> Logging_SpSearchAllLogs( int? nTageVorher,  string cSuchText,  DateTime? dDatumVon,  DateTime? dDatumBis,  string cTabellenWeglassen,  bool? debug)
        {
            // This overload discards the return status. Use the out overload when the caller needs
            // it.
            int procResult;
            return Logging_SpSearchAllLogs( nTageVorher,  cSuchText,  dDatumVon,  dDatumBis,  cTabellenWeglassen,  debug, out procResult);
        }

        ///<Summary>Stored Procedure Logging_SpSearchAllLogs-Import</Summary>
        public List<Logging_SpSearchAllLogsReturnModel> Logging_SpSearchAllLogs( int? nTageVorher,  string cSuchText,  DateTime? dDatumVon,  DateTime? dDatumBis,  string cTabellenWeglassen,  bool? debug, out int procResult)
        {
            var parameters = new List<SqlParameter>();

            // The days-back value and the two date bounds are independent inputs. All three are
            // sent as given, or as NULL, and none is derived from another here.
            var param0 = new SqlParameter {ParameterName = "@nTageVorher",SqlDbType = System.Data. SqlDbType.Int,Direction = System.Data. ParameterDirection.Input, Value = nTageVorher  ?? ((object) System.DBNull.Value) , Precision = ((byte) 10), Scale = ((byte) 0)};
            if (!nTageVorher.HasValue)
            {
                param0.Value=System.DBNull.Value;
            }
            parameters.Add(param0);

            // The search text is capped at 255 characters by Size.
            var param1 = new SqlParameter {ParameterName = "@cSuchText",SqlDbType = System.Data. SqlDbType.NVarChar,Direction = System.Data. ParameterDirection.Input, Value = cSuchText  ?? ((object) System.DBNull.Value) , Size = ((int) 255)};
            parameters.Add(param1);

            // Both date bounds use SqlDbType.DateTime, so dates before 1753 cannot be sent.
            var param2 = new SqlParameter {ParameterName = "@dDatumVon",SqlDbType = System.Data. SqlDbType.DateTime,Direction = System.Data. ParameterDirection.Input, Value = dDatumVon  ?? ((object) System.DBNull.Value) };
            if (!dDatumVon.HasValue)
            {
                param2.Value=System.DBNull.Value;
            }
            parameters.Add(param2);

            var param3 = new SqlParameter {ParameterName = "@dDatumBis",SqlDbType = System.Data. SqlDbType.DateTime,Direction = System.Data. ParameterDirection.Input, Value = dDatumBis  ?? ((object) System.DBNull.Value) };
            if (!dDatumBis.HasValue)
            {
                param3.Value=System.DBNull.Value;
            }
            parameters.Add(param3);

            // The list of tables to leave out may run to 4000 characters, the largest NVarChar
            // size in this file.
            var param4 = new SqlParameter {ParameterName = "@cTabellenWeglassen",SqlDbType = System.Data. SqlDbType.NVarChar,Direction = System.Data. ParameterDirection.Input, Value = cTabellenWeglassen  ?? ((object) System.DBNull.Value) , Size = ((int) 4000)};
            parameters.Add(param4);

            // A bool? maps to Bit: true is sent as 1, false as 0, and null as SQL NULL.
            var param5 = new SqlParameter {ParameterName = "@Debug",SqlDbType = System.Data. SqlDbType.Bit,Direction = System.Data. ParameterDirection.Input, Value = debug  ?? ((object) System.DBNull.Value) };
            if (!debug.HasValue)
            {
                param5.Value=System.DBNull.Value;
            }
            parameters.Add(param5);

            var param6 = new SqlParameter {ParameterName = "@procResult",SqlDbType = System.Data. SqlDbType.Int,Direction = System.Data. ParameterDirection.Output};
            parameters.Add(param6);

            // SqlQuery is deferred, and ToList reads every row and closes the reader. SqlClient
            // only fills output parameters after the reader closes, so the status must be read
            // after this line. Result columns are mapped onto Logging_SpSearchAllLogsReturnModel
            // properties by name.
            var _result = Database.SqlQuery<Logging_SpSearchAllLogsReturnModel>(@"EXEC @procResult = [Logging].[spSearchAllLogs] @nTageVorher, @cSuchText, @dDatumVon, @dDatumBis, @cTabellenWeglassen, @Debug", parameters.ToArray()).ToList();


            // Because the reader has been fully consumed, the status is available even when the
            // result list is empty.
            procResult = (int)param6.Value;
            return _result;
        }
        ///<Summary>Stored Procedure Maintenance_SpBestandAktualisieren-Import</Summary>

        public int Maintenance_SpBestandAktualisieren( int? kArtikel,  string cArtNr)
        {
            var parameters = new List<SqlParameter>();

            // Either the article key or the article number may be given, and each missing one is
            // sent as NULL.
            var param0 = new SqlParameter {ParameterName = "@kArtikel",SqlDbType = System.Data. SqlDbType.Int,Direction = System.Data. ParameterDirection.Input, Value = kArtikel  ?? ((object) System.DBNull.Value) , Precision = ((byte) 10), Scale = ((byte) 0)};
            if (!kArtikel.HasValue)
            {
                param0.Value=System.DBNull.Value;
            }
            parameters.Add(param0);

            // The article number here has a limit of 100 characters, not the 255 used when
            // creating order positions. A number longer than 100 characters is cut at 100 in this
            // call.
            var param1 = new SqlParameter {ParameterName = "@cArtNr",SqlDbType = System.Data. SqlDbType.NVarChar,Direction = System.Data. ParameterDirection.Input, Value = cArtNr  ?? ((object) System.DBNull.Value) , Size = ((int) 100)};
            parameters.Add(param1);

            var param2 = new SqlParameter {ParameterName = "@procResult",SqlDbType = System.Data. SqlDbType.Int,Direction = System.Data. ParameterDirection.Output};
            parameters.Add(param2);

            // Only the status comes back, and the count of changed rows is not surfaced.
            Database.ExecuteSqlCommand(@"EXEC @procResult = [Maintenance].[spBestandAktualisieren] @kArtikel, @cArtNr", parameters.ToArray());


            return (int)param2.Value;
        }
        ///<Summary>Stored Procedure Maintenance_SpCopyUserSettings-Import</Summary>

        public int Maintenance_SpCopyUserSettings( int? kBenutzerQuelle,  int? kBenutzerZiel,  byte? nType)
        {
            var parameters = new List<SqlParameter>();

            // The source and target user keys are sent in that order, followed by the type,
            // matching the positional order in the EXEC text.
            var param0 = new SqlParameter {ParameterName = "@kBenutzerQuelle",SqlDbType = System.Data. SqlDbType.Int,Direction = System.Data. ParameterDirection.Input, Value = kBenutzerQuelle  ?? ((object) System.DBNull.Value) , Precision = ((byte) 10), Scale = ((byte) 0)};
            if (!kBenutzerQuelle.HasValue)
            {
                param0.Value=System.DBNull.Value;
            }
            parameters.Add(param0);

            var param1 = new SqlParameter {ParameterName = "@kBenutzerZiel",SqlDbType = System.Data. SqlDbType.Int,Direction = System.Data. ParameterDirection.Input, Value = kBenutzerZiel  ?? ((object) System.DBNull.Value) , Precision = ((byte) 10), Scale = ((byte) 0)};
            if (!kBenutzerZiel.HasValue)
            {
                param1.Value=System.DBNull.Value;
            }
            parameters.Add(param1);

            // nType is a byte sent as TinyInt, so only 0 to 255 can be expressed. Precision 3
            // covers those three digits.
            var param2 = new SqlParameter {ParameterName = "@nType",SqlDbType = System.Data. SqlDbType.TinyInt,Direction = System.Data. ParameterDirection.Input, Value = nType  ?? ((object) System.DBNull.Value) , Precision = ((byte) 3), Scale = ((byte) 0)};
            if (!nType.HasValue)
            {
                param2.Value=System.DBNull.Value;
            }
            parameters.Add(param2);

            var param3 = new SqlParameter {ParameterName = "@procResult",SqlDbType = System.Data. SqlDbType.Int,Direction = System.Data. ParameterDirection.Output};
            parameters.Add(param3);

            Database.ExecuteSqlCommand(@"EXEC @procResult = [Maintenance].[spCopyUserSettings] @kBenutzerQuelle, @kBenutzerZiel, @nType", parameters.ToArray());


            // The return status is the only feedback about the copy.
            return (int)param3.Value;
        }
        ///<Summary>Stored Procedure Maintenance_SpDeadlocksFromDisk-Import</Summary>
        public List<Maintenance_SpDeadlocksFromDiskReturnModel> Maintenance_SpDeadlocksFromDisk()
        {
            // This overload discards the return status from the full overload below.
            int procResult;
            return Maintenance_SpDeadlocksFromDisk( out procResult);
        }

        ///<Summary>Stored Procedure Maintenance_SpDeadlocksFromDisk-Import</Summary>
        public List<Maintenance_SpDeadlocksFromDiskReturnModel> Maintenance_SpDeadlocksFromDisk( out int procResult)
        {
            // The procedure takes no inputs, so the list holds only the return-status parameter.
            var parameters = new List<SqlParameter>();

            var param0 = new SqlParameter {ParameterName = "@procResult",SqlDbType = System.Data. SqlDbType.Int,Direction = System.Data. ParameterDirection.Output};
            parameters.Add(param0);

            // This follows the same deferred SqlQuery pattern as the log search: ToList must
            // finish before the output parameter is read. Rows are mapped by column name onto
            // Maintenance_SpDeadlocksFromDiskReturnModel.
            var _result = Database.SqlQuery<Maintenance_SpDeadlocksFromDiskReturnModel>(@"EXEC @procResult = [Maintenance].[spDeadlocksFromDisk] ", parameters.ToArray()).ToList();


            // The status is read only after ToList has consumed all rows, which is when SqlClient
            // supplies it.
            procResult = (int)param0.Value;
            return _result;
        }
        ///<Summary>Stored Procedure Maintenance_SpGarbageCollection-Import</Summary>

        public int Maintenance_SpGarbageCollection()
        {
            // Each garbage-collection method runs one parameterless procedure and returns only its
            // status. The methods are independent, and this class imposes no order between them.
            var parameters = new List<SqlParameter>();

            var param0 = new SqlParameter {ParameterName = "@procResult",SqlDbType = System.Data. SqlDbType.Int,Direction = System.Data. ParameterDirection.Output};
            parameters.Add(param0);

            // Any rows the procedure selects are discarded by ExecuteSqlCommand.
            Database.ExecuteSqlCommand(@"EXEC @procResult = [Maintenance].[spGarbageCollection] ", parameters.ToArray());


            return (int)param0.Value;
        }
        ///<Summary>Stored Procedure Maintenance_SpGarbageCollectionUnreferenzierteBilderLoeschen-Import</Summary>

        public int Maintenance_SpGarbageCollectionUnreferenzierteBilderLoeschen()
        {
            var parameters = new List<SqlParameter>();

            var param0 = new SqlParameter {ParameterName = "@procResult",SqlDbType = System.Data. SqlDbType.Int,Direction = System.Data. ParameterDirection.Output};
            parameters.Add(param0);

            // The procedure name includes an underscore segment, and the C# method name drops it,
            // so search by the SQL name when looking for callers.
            Database.ExecuteSqlCommand(@"EXEC @procResult = [Maintenance].[spGarbageCollection_UnreferenzierteBilderLoeschen] ", parameters.ToArray());


            return (int)param0.Value;
        }
        ///<Summary>Stored Procedure Maintenance_SpGarbageCollectionUnreferenzierteFilesLoeschen-Import</Summary>

        public int Maintenance_SpGarbageCollectionUnreferenzierteFilesLoeschen()
        {
            var parameters = new List<SqlParameter>();

            var param0 = new SqlParameter {ParameterName = "@procResult",SqlDbType = System.Data. SqlDbType.Int,Direction = System.Data. ParameterDirection.Output};
            parameters.Add(param0);

            // Like the image clean-up, this runs without inputs and reports only its status.
            Database.ExecuteSqlCommand(@"EXEC @procResult = [Maintenance].[spGarbageCollection_UnreferenzierteFilesLoeschen] ", parameters.ToArray());


            return (int)param0.Value;
        }
        ///<Summary>Stored Procedure Maintenance_SpGarbageCollectionVerwaistePicklistenLoeschen-Import</Summary>

        public int Maintenance_SpGarbageCollectionVerwaistePicklistenLoeschen()
        {
            var parameters = new List<SqlParameter>();

            var param0 = new SqlParameter {ParameterName = "@procResult",SqlDbType = System.Data. SqlDbType.Int,Direction = System.Data. ParameterDirection.Output};
            parameters.Add(param0);

            // A zero or nonzero status is all the caller gets back.
            Database.ExecuteSqlCommand(@"EXEC @procResult = [Maintenance].[spGarbageCollection_VerwaistePicklistenLoeschen] ", parameters.ToArray());


            return (int)param0.Value;
        }
        ///<Summary>Stored Procedure Maintenance_SpHealthCheck-Import</Summary>

        public int Maintenance_SpHealthCheck( bool? nShowResults)
        {
            var parameters = new List<SqlParameter>();

            // nShowResults is sent as Bit. Because the call uses ExecuteSqlCommand, any result
            // sets the procedure produces are not returned to the caller, only the status.
            var param0 = new SqlParameter {ParameterName = "@nShowResults",SqlDbType = System.Data. SqlDbType.Bit,Direction = System.Data. ParameterDirection.Input, Value = nShowResults  ?? ((object) System.DBNull.Value) };
            if (!nShowResults.HasValue)
            {
                param0.Value=System.DBNull.Value;
            }
            parameters.Add(param0);

            var param1 = new SqlParameter {ParameterName = "@procResult",SqlDbType = System.Data. SqlDbType.Int,Direction = System.Data. ParameterDirection.Output};
            parameters.Add(param1);

            Database.ExecuteSqlCommand(@"EXEC @procResult = [Maintenance].[spHealthCheck] @nShowResults", parameters.ToArray());


            return (int)param1.Value;
        }
        ///<Summary>Stored Procedure Maintenance_SpHealthCheckCompareSchema-Import</Summary>

        public int Maintenance_SpHealthCheckCompareSchema( string cReferenzObjekt,  int? nHealthCheckCheckId)
        {
            var parameters = new List<SqlParameter>();

            // The reference object name is capped at 255 characters like the other names.
            var param0 = new SqlParameter {ParameterName = "@cReferenzObjekt",SqlDbType = System.Data. SqlDbType.NVarChar,Direction = System.Data. ParameterDirection.Input, Value = cReferenzObjekt  ?? ((object) System.DBNull.Value) , Size = ((int) 255)};
            parameters.Add(param0);

            // The C# argument nHealthCheckCheckId binds through the placeholder
            // @nHealthCheckCheckID. The SQL-side spelling is the one that must match the EXEC
            // text.
            var param1 = new SqlParameter {ParameterName = "@nHealthCheckCheckID",SqlDbType = System.Data. SqlDbType.Int,Direction = System.Data. ParameterDirection.Input, Value = nHealthCheckCheckId  ?? ((object) System.DBNull.Value) , Precision = ((byte) 10), Scale = ((byte) 0)};
            if (!nHealthCheckCheckId.HasValue)
            {
                param1.Value=System.DBNull.Value;
            }
            parameters.Add(param1);

            var param2 = new SqlParameter {ParameterName = "@procResult",SqlDbType = System.Data. SqlDbType.Int,Direction = System.Data. ParameterDirection.Output};
            parameters.Add(param2);

            // The reference object name and the check id are passed in the procedure's positional
            // order.
            Database.ExecuteSqlCommand(@"EXEC @procResult = [Maintenance].[spHealthCheck_CompareSchema] @cReferenzObjekt, @nHealthCheckCheckID", parameters.ToArray());


            return (int)param2.Value;
        }
        ///<Summary>Stored Procedure Maintenance_SpKundenDatenDelete-Import</Summary>

        public int Maintenance_SpKundenDatenDelete( SharedJtlWawiDb1_0.Ef.IUserDefinedTableType kunden)
        {
            var parameters = new List<SqlParameter>();

            // Structured sends a table-valued parameter. TypeName must name the server-side table
            // type exactly, and the supplied object goes to SqlClient unchanged, so at runtime it
            // must be a form SqlClient accepts for structured values: a DataTable, a DbDataReader
            // or an IEnumerable of SqlDataRecord.
            var param0 = new SqlParameter {ParameterName = "@Kunden",SqlDbType = System.Data. SqlDbType.Structured,Direction = System.Data. ParameterDirection.Input, Value = (object) kunden ?? System.DBNull.Value, TypeName = "Maintenance.TYPE_spKundenDatenDelete"};
            if (kunden == null)
            {
                // A null argument is sent as DBNull rather than as a table.
                param0.Value = System.DBNull.Value;
            }parameters.Add(param0);

            var param1 = new SqlParameter {ParameterName = "@procResult",SqlDbType = System.Data. SqlDbType.Int,Direction = System.Data. ParameterDirection.Output};
            parameters.Add(param1);

            // The single table-valued argument carries every row to the procedure in one call,
            // instead of one call per row.
            Database.ExecuteSqlCommand(@"EXEC @procResult = [Maintenance].[spKundenDatenDelete] @Kunden", parameters.ToArray());


            // The return status is the only result. The number of affected rows reported by
            // ExecuteSqlCommand is not passed on.
            return (int)param1.Value;
        }
	}
}
