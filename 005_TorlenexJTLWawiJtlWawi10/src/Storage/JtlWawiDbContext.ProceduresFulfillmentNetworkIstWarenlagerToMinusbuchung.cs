/*
 * Exposes four stored procedures of the FulfillmentNetwork schema as typed methods on the Entity
 * Framework context. Each wrapper builds one SqlParameter per procedure argument and maps null
 * inputs to DBNull.Value so the database receives SQL NULL. It adds an output parameter
 * @procResult that catches the procedure's integer return code through "EXEC @procResult = ...",
 * then runs the text through Database.ExecuteSqlCommand or Database.SqlQuery. Output values are
 * read only after that call has finished, and the methods share no state beyond the context's
 * Database connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Data;
using Catel.Data;
using Catel.Runtime.Serialization;
using Catel.Data.QueryPredicates;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;


namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        public int FulfillmentNetwork_SpIstWarenlagerAllenHaendlerVonArtikelnAufPlatzAuthorisiert(int? kWarenlagerPlatz, int? kWarenlagerZiel, out byte? ok)
        {
            // The (object) cast is needed because int? and DBNull share no common type for the ??
            // operator. A null key therefore goes out as DBNull.Value, which is SQL NULL.
            // Precision 10 with scale 0 matches SQL int.
            SqlParameter parameterKWarenlagerPlatz = new SqlParameter
            {
                ParameterName = "@kWarenlagerPlatz",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlagerPlatz ?? (object)DBNull.Value,
                Precision = ((byte)(10)),
                Scale = ((byte)(0))
            };

            SqlParameter parameterKWarenlagerZiel = new SqlParameter
            {
                ParameterName = "@kWarenlagerZiel",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlagerZiel ?? (object)DBNull.Value,
                Precision = ((byte)(10)),
                Scale = ((byte)(0))
            };

            // No Value is set because the direction is Output and the procedure writes the value.
            // Precision 3 covers TinyInt's range of 0 to 255, which is exactly the range of the C#
            // byte that ok is unboxed to.
            SqlParameter parameterOk = new SqlParameter
            {
                ParameterName = "@ok",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Output,
                Precision = ((byte)(3)),
                Scale = ((byte)(0))
            };

            // @procResult is not one of the procedure's arguments. It is the variable on the left
            // of "EXEC @procResult =", so it receives the procedure's RETURN value; SQL Server
            // returns 0 when the procedure has no explicit RETURN.
            SqlParameter parameterProcResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

            // EXEC passes the variables by position, so the order in this string must match the
            // order the procedure declares its parameters in. The order of the SqlParameter
            // arguments after the string does not matter, because binding is by name. Output
            // values are only filled in once this synchronous call returns.
            Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spIstWarenlagerAllenHaendlerVonArtikelnAufPlatzAuthorisiert] @kWarenlagerPlatz, @kWarenlagerZiel, @ok OUTPUT", parameterKWarenlagerPlatz, parameterKWarenlagerZiel, parameterOk, parameterProcResult);

            // Unboxing DBNull.Value to byte would throw InvalidCastException. The class's
            // IsSqlParameterNull check decides between the null case and the cast.
            if (IsSqlParameterNull(parameterOk))
                ok = null;
            else
                ok = (byte)parameterOk.Value;

            // Unboxes the return code. This works because "EXEC @procResult =" always assigns an
            // int once the procedure runs without raising an error.
            return (int)parameterProcResult.Value;
        }
        
        public int FulfillmentNetwork_SpIstWarenlagerAllenHaendlerVonArtikelnAuthorisiert(DataTable artikel, int? kWarenlagerZiel, out byte? ok)
        {
            // Structured with a TypeName makes this a table-valued parameter. The DataTable's
            // columns must match the user-defined table type
            // FulfillmentNetwork.TYPE_spIstWarenlagerAllenHaendlerVonArtikelnAuthorisiert in order
            // and in compatible types, otherwise the command fails.
            SqlParameter parameterArtikel = new SqlParameter
            {
                ParameterName = "@artikel",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = artikel,
                TypeName = "FulfillmentNetwork.TYPE_spIstWarenlagerAllenHaendlerVonArtikelnAuthorisiert"
            };

            // A null DataTable is replaced with DBNull.Value after construction, so a missing
            // table is sent as NULL and not left unset.
            if (parameterArtikel.Value == null)
                parameterArtikel.Value = DBNull.Value;

            SqlParameter parameterKWarenlagerZiel = new SqlParameter
            {
                ParameterName = "@kWarenlagerZiel",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlagerZiel ?? (object)DBNull.Value,
                Precision = ((byte)(10)),
                Scale = ((byte)(0))
            };

            SqlParameter parameterOk = new SqlParameter
            {
                ParameterName = "@ok",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Output,
                Precision = ((byte)(3)),
                Scale = ((byte)(0))
            };

            SqlParameter parameterProcResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

            // The table parameter comes first, then the target warehouse, then @ok with OUTPUT.
            // This positional order has to follow the procedure's own declaration.
            Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spIstWarenlagerAllenHaendlerVonArtikelnAuthorisiert] @artikel, @kWarenlagerZiel, @ok OUTPUT", parameterArtikel, parameterKWarenlagerZiel, parameterOk, parameterProcResult);

            // Same guard as in the location-based variant, so a NULL written to @ok becomes a null
            // byte? rather than an exception.
            if (IsSqlParameterNull(parameterOk))
                ok = null;
            else
                ok = (byte)parameterOk.Value;

            return (int)parameterProcResult.Value;
        }
        
        /// <summary>
        /// Calls spLieferscheinLoeschen with one key and returns only the procedure's return code.
        /// There are no other outputs, so a caller that needs to know whether anything changed can
        /// only look at that code.
        /// </summary>
        public int FulfillmentNetwork_SpLieferscheinLoeschen(int? kLieferschein)
        {
            // A null key is sent as SQL NULL. How the procedure treats that value is decided
            // entirely on the database side.
            SqlParameter parameterKLieferschein = new SqlParameter
            {
                ParameterName = "@kLieferschein",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLieferschein ?? (object)DBNull.Value,
                Precision = ((byte)(10)),
                Scale = ((byte)(0))
            };

            SqlParameter parameterProcResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

            // Only two parameters are involved: the key as the single positional argument and
            // @procResult as the EXEC target.
            Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spLieferscheinLoeschen] @kLieferschein", parameterKLieferschein, parameterProcResult);

            return (int)parameterProcResult.Value;
        }
        
        /// <summary>
        /// Convenience overload that calls the full version and throws away the return code.
        /// Callers that need the return code must use the overload with out procResult.
        /// </summary>
        public List<FulfillmentNetwork_SpMerchantOutboundShippingNotificationUpdateReturnModel> FulfillmentNetwork_SpMerchantOutboundShippingNotificationUpdate(int? kLieferschein, DataTable outboundShippingNotifications, int? kBenutzer, int? kVorgang, string cSessionId)
        {
            int procResult;
            return FulfillmentNetwork_SpMerchantOutboundShippingNotificationUpdate(kLieferschein, outboundShippingNotifications, kBenutzer, kVorgang, cSessionId, out procResult);
        }
        /// <summary>
        /// Sends a delivery key, a table of notifications, a user key, a process key and a session
        /// id to spMerchantOutboundShippingNotificationUpdate. Each row of the result set the
        /// procedure selects is mapped to
        /// FulfillmentNetwork_SpMerchantOutboundShippingNotificationUpdateReturnModel by column
        /// name.
        /// </summary>
        public List<FulfillmentNetwork_SpMerchantOutboundShippingNotificationUpdateReturnModel> FulfillmentNetwork_SpMerchantOutboundShippingNotificationUpdate(int? kLieferschein, DataTable outboundShippingNotifications, int? kBenutzer, int? kVorgang, string cSessionId, out int procResult)
        {
            SqlParameter parameterKLieferschein = new SqlParameter
            {
                ParameterName = "@kLieferschein",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLieferschein ?? (object)DBNull.Value,
                Precision = ((byte)(10)),
                Scale = ((byte)(0))
            };

            // This is a table-valued parameter. The notifications DataTable must match the
            // user-defined type
            // FulfillmentNetwork.TYPE_spMerchantOutboundShippingNotificationUpdate column for
            // column.
            SqlParameter parameterOutboundShippingNotifications = new SqlParameter
            {
                ParameterName = "@OutboundShippingNotifications",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = outboundShippingNotifications,
                TypeName = "FulfillmentNetwork.TYPE_spMerchantOutboundShippingNotificationUpdate"
            };

            // A null notifications table becomes DBNull.Value, the same way the other table and
            // string arguments are handled.
            if (parameterOutboundShippingNotifications.Value == null)
                parameterOutboundShippingNotifications.Value = DBNull.Value;
            
            SqlParameter parameterKBenutzer = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer ?? (object)DBNull.Value,
                Precision = ((byte)(10)),
                Scale = ((byte)(0))
            };
            
            SqlParameter parameterKVorgang = new SqlParameter
            {
                ParameterName = "@kVorgang",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kVorgang ?? (object)DBNull.Value,
                Precision = ((byte)(10)),
                Scale = ((byte)(0))
            };
            
            // For a VarChar input, Size caps the data sent at 100 characters, so a longer session
            // id is cut to its first 100 characters rather than rejected.
            SqlParameter parameterCSessionId = new SqlParameter
            {
                ParameterName = "@cSessionId",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cSessionId,
                Size = 100
            };

            // Strings cannot use the ?? pattern inside the initializer here, so null is replaced
            // afterwards. An empty string stays an empty string and is not turned into NULL.
            if (parameterCSessionId.Value == null)
                parameterCSessionId.Value = DBNull.Value;
            
            SqlParameter parameterProcResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

            // SqlQuery is deferred, so ToList both runs the procedure and reads every row. SQL
            // Server only delivers output and return values after the whole result set has been
            // consumed and the reader is closed, so ToList has to come before @procResult is read.
            var queryResult = Database.SqlQuery<FulfillmentNetwork_SpMerchantOutboundShippingNotificationUpdateReturnModel>("EXEC @procResult = [FulfillmentNetwork].[spMerchantOutboundShippingNotificationUpdate] @kLieferschein, @OutboundShippingNotifications, @kBenutzer, @kVorgang, @cSessionId", parameterKLieferschein, parameterOutboundShippingNotifications, parameterKBenutzer, parameterKVorgang, parameterCSessionId, parameterProcResult).ToList();
            // This read has to stay after ToList. Moved earlier, parameterProcResult.Value would
            // not yet hold the return code, and the int cast would fail.
            procResult = (int)parameterProcResult.Value;

            return queryResult;
        }
        
        /// <summary>
        /// Passes 19 arguments to spMinusbuchung and returns its return code. Any argument left
        /// null is sent as SQL NULL, so the procedure sees NULL for each optional key, flag, text
        /// or date the caller omits.
        /// </summary>
        public int FulfillmentNetwork_SpMinusbuchung(int? kArtikel, int? nSeriennummern, int? nCharge, int? nMhd, int? kWarenlagerPlatz, decimal? fAnzahlAuszubuchen, int? kBenutzer, string cKommentar, string cChargenNr, DateTime? dMhd, int? kUmlagerung, int? kMerchantStockChange, int? kVorgang, string cSeriennummer, string cSessionId, string cLogMeldung, int? kLieferscheinPos, int? kPickliste, int? nHistorieNichtSchreiben)
        {
            SqlParameter parameterKArtikel = new SqlParameter
            {
                ParameterName = "@kArtikel",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kArtikel ?? (object)DBNull.Value,
                Precision = ((byte)(10)),
                Scale = ((byte)(0))
            };

            SqlParameter parameterNSeriennummern = new SqlParameter
            {
                ParameterName = "@nSeriennummern",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nSeriennummern ?? (object)DBNull.Value,
                Precision = ((byte)(10)),
                Scale = ((byte)(0))
            };

            SqlParameter parameterNCharge = new SqlParameter
            {
                ParameterName = "@nCharge",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nCharge ?? (object)DBNull.Value,
                Precision = ((byte)(10)),
                Scale = ((byte)(0))
            };

            // The SQL name @nMHD is written with the same casing in the EXEC text. That is what
            // ties this parameter to its position in the command.
            SqlParameter parameterNMhd = new SqlParameter
            {
                ParameterName = "@nMHD",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nMhd ?? (object)DBNull.Value,
                Precision = ((byte)(10)),
                Scale = ((byte)(0))
            };

            SqlParameter parameterKWarenlagerPlatz = new SqlParameter
            {
                ParameterName = "@kWarenlagerPlatz",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlagerPlatz ?? (object)DBNull.Value,
                Precision = ((byte)(10)),
                Scale = ((byte)(0))
            };

            // Decimal(28,14) leaves 14 digits before and 14 digits after the decimal point, so a
            // quantity such as 12.5 is sent as 12.50000000000000. A magnitude of 10^14 or more
            // does not fit.
            SqlParameter parameterFAnzahlAuszubuchen = new SqlParameter
            {
                ParameterName = "@fAnzahlAuszubuchen",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fAnzahlAuszubuchen ?? (object)DBNull.Value,
                Precision = ((byte)(28)),
                Scale = ((byte)(14))
            };

            SqlParameter parameterKBenutzer = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer ?? (object)DBNull.Value,
                Precision = ((byte)(10)),
                Scale = ((byte)(0))
            };

            // Size 255 limits the comment that is sent to 255 characters; the batch number below
            // uses the same limit.
            SqlParameter parameterCKommentar = new SqlParameter
            {
                ParameterName = "@cKommentar",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cKommentar,
                Size = 255
            };

            if (parameterCKommentar.Value == null)
                parameterCKommentar.Value = DBNull.Value;
            
            SqlParameter parameterCChargenNr = new SqlParameter
            {
                ParameterName = "@cChargenNr",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cChargenNr,
                Size = 255
            };

            if (parameterCChargenNr.Value == null)
                parameterCChargenNr.Value = DBNull.Value;
            
            // SQL datetime covers a narrower range than .NET DateTime, so a value such as
            // DateTime.MinValue is outside it and is rejected when the command runs. Times are
            // also rounded to datetime's precision of about 3 ms.
            SqlParameter parameterDMhd = new SqlParameter
            {
                ParameterName = "@dMHD",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = dMhd ?? (object)DBNull.Value
            };

            SqlParameter parameterKUmlagerung = new SqlParameter
            {
                ParameterName = "@kUmlagerung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kUmlagerung ?? (object)DBNull.Value,
                Precision = ((byte)(10)),
                Scale = ((byte)(0))
            };

            SqlParameter parameterKMerchantStockChange = new SqlParameter
            {
                ParameterName = "@kMerchantStockChange",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kMerchantStockChange ?? (object)DBNull.Value,
                Precision = ((byte)(10)),
                Scale = ((byte)(0))
            };
            
            SqlParameter parameterKVorgang = new SqlParameter
            {
                ParameterName = "@kVorgang",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kVorgang ?? (object)DBNull.Value,
                Precision = ((byte)(10)),
                Scale = ((byte)(0))
            };

            // Size 128 limits the serial number sent to 128 characters.
            SqlParameter parameterCSeriennummer = new SqlParameter
            {
                ParameterName = "@cSeriennummer",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cSeriennummer,
                Size = 128
            };

            if (parameterCSeriennummer.Value == null)
                parameterCSeriennummer.Value = DBNull.Value;
            
            SqlParameter parameterCSessionId = new SqlParameter
            {
                ParameterName = "@cSessionId",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cSessionId,
                Size = 100
            };

            if (parameterCSessionId.Value == null)
                parameterCSessionId.Value = DBNull.Value;
            
            // 8000 is the largest explicit size a non-max varchar can take, so the log text is
            // sent with up to 8000 characters.
            SqlParameter parameterCLogMeldung = new SqlParameter
            {
                ParameterName = "@cLogMeldung",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cLogMeldung,
                Size = 8000
            };

            if (parameterCLogMeldung.Value == null)
                parameterCLogMeldung.Value = DBNull.Value;
            
            SqlParameter parameterKLieferscheinPos = new SqlParameter
            {
                ParameterName = "@kLieferscheinPos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLieferscheinPos ?? (object)DBNull.Value,
                Precision = ((byte)(10)),
                Scale = ((byte)(0))
            };

            SqlParameter parameterKPickliste = new SqlParameter
            {
                ParameterName = "@kPickliste",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kPickliste ?? (object)DBNull.Value,
                Precision = ((byte)(10)),
                Scale = ((byte)(0))
            };

            // This flag goes out as a plain int, and a null sends NULL. The procedure, not this
            // method, decides which values take effect.
            SqlParameter parameterNHistorieNichtSchreiben = new SqlParameter
            {
                ParameterName = "@nHistorieNichtSchreiben",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nHistorieNichtSchreiben ?? (object)DBNull.Value,
                Precision = ((byte)(10)),
                Scale = ((byte)(0))
            };

            SqlParameter parameterProcResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // All 19 arguments are bound by position in the EXEC text, so adding or reordering a
            // procedure parameter means updating this string in the declared order. The procedure
            // writes no output besides the return code.
            Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spMinusbuchung] @kArtikel, @nSeriennummern, @nCharge, @nMHD, @kWarenlagerPlatz, @fAnzahlAuszubuchen, @kBenutzer, @cKommentar, @cChargenNr, @dMHD, @kUmlagerung, @kMerchantStockChange, @kVorgang, @cSeriennummer, @cSessionId, @cLogMeldung, @kLieferscheinPos, @kPickliste, @nHistorieNichtSchreiben", parameterKArtikel, parameterNSeriennummern, parameterNCharge, parameterNMhd, parameterKWarenlagerPlatz, parameterFAnzahlAuszubuchen, parameterKBenutzer, parameterCKommentar, parameterCChargenNr, parameterDMhd, parameterKUmlagerung, parameterKMerchantStockChange, parameterKVorgang, parameterCSeriennummer, parameterCSessionId, parameterCLogMeldung, parameterKLieferscheinPos, parameterKPickliste, parameterNHistorieNichtSchreiben, parameterProcResult);

            // The return code is the only result the caller gets from this procedure.
            return (int)parameterProcResult.Value;
        }
    }
}
