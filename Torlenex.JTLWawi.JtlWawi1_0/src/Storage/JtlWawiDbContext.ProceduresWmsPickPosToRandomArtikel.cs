/*
 * Calls stored procedures in the WMS schema through the Entity Framework Database object of this
 * context, one method per procedure. Each method turns its C# arguments into typed SqlParameter
 * objects and swaps a missing value for DBNull.Value. It adds an output parameter that catches the
 * procedure's return status through the "EXEC @procResult = ..." form, then runs the command.
 * Procedures without a result set go through ExecuteSqlCommand and return that status. Those with
 * rows go through SqlQuery, are read fully with ToList, and only then have their output parameters
 * read. The methods keep no state of their own and call one another only within the overload
 * pairs.
 */
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext : IJtlWawiDbContext
    {
        /// <summary>
        /// Runs [WMS].[spPickPosAusVorreservierungAnpassen] without reading rows and returns the
        /// procedure's integer return status, not a row count. The four arguments are passed in the
        /// order the EXEC text lists them, and each one is sent as SQL NULL when the caller passes
        /// null.
        /// </summary>
        public Int32 WMS_SpPickPosAusVorreservierungAnpassen(Nullable<Int32> kWarenlagerEingang, Nullable<Int32> kWarenlagerEingangNeu, Nullable<Int32> kWarenlagerplatzNeu, Nullable<decimal> fAnzahlUmbuchen)
        {
            // GetValueOrDefault puts 0 into Value when kWarenlagerEingang is null, and the check
            // below then replaces it, so no 0 reaches the procedure for a missing key. Precision
            // 10 and Scale 0 match a SQL int, which holds up to ten digits.
            var kWarenlagerEingangParam = new SqlParameter
            {
                ParameterName = "@kWarenlagerEingang",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlagerEingang.GetValueOrDefault(), Precision = 10, Scale = 0
            };
            // Neither a CLR null nor the leftover 0 means SQL NULL; DBNull.Value is what SqlClient
            // sends as NULL. Example: kWarenlagerEingang = null gives Value 0 above, then
            // DBNull.Value here.
            if (!kWarenlagerEingang.HasValue)
                kWarenlagerEingangParam.Value = DBNull.Value;
            // Built the same way as @kWarenlagerEingang. Every nullable input in this file follows
            // this build-then-replace pattern, so a change to one parameter should keep both
            // steps.
            var kWarenlagerEingangNeuParam = new SqlParameter
            {
                ParameterName = "@kWarenlagerEingangNeu",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlagerEingangNeu.GetValueOrDefault(), Precision = 10, Scale = 0
            };
            if (!kWarenlagerEingangNeu.HasValue)
                kWarenlagerEingangNeuParam.Value = DBNull.Value;
            var kWarenlagerplatzNeuParam = new SqlParameter
            {
                ParameterName = "@kWarenlagerplatzNeu",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlagerplatzNeu.GetValueOrDefault(), Precision = 10, Scale = 0
            };
            if (!kWarenlagerplatzNeu.HasValue)
                kWarenlagerplatzNeuParam.Value = DBNull.Value;
            // Decimal with precision 25 and scale 13 leaves 12 digits before the point and 13
            // after; a quantity of 2.5 is sent as 2.5000000000000. A value with more than 12
            // integer digits does not fit the declared type.
            var fAnzahlUmbuchenParam = new SqlParameter
            {
                ParameterName = "@fAnzahlUmbuchen",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fAnzahlUmbuchen.GetValueOrDefault(), Precision = 25, Scale = 13
            };
            // A null quantity is sent as SQL NULL, while a caller that passes 0 explicitly still
            // sends 0, so the procedure can tell the two apart.
            if (!fAnzahlUmbuchen.HasValue)
                fAnzahlUmbuchenParam.Value = DBNull.Value;
            // No Value is set, because SqlClient fills this output parameter after the command
            // runs. The name must match the variable on the left of "= [WMS]..." in the EXEC text.
            var procResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };            

            // The argument names after the procedure are passed by position, so their order in
            // this string must match the procedure's own parameter order. The SqlParameter array
            // after it binds by name, and its order does not matter. procResult receives the
            // RETURN value, not the affected row count that ExecuteSqlCommand itself returns and
            // this code discards.
            Database.ExecuteSqlCommand("EXEC @procResult = [WMS].[spPickPosAusVorreservierungAnpassen] @kWarenlagerEingang, @kWarenlagerEingangNeu, @kWarenlagerplatzNeu, @fAnzahlUmbuchen", kWarenlagerEingangParam, kWarenlagerEingangNeuParam, kWarenlagerplatzNeuParam, fAnzahlUmbuchenParam, procResult);
            
            // The unboxing cast expects the output to come back as an int. It is read only after
            // ExecuteSqlCommand has returned, which is when the value is present.
            return (Int32) procResult.Value;
        }

        /// <summary>
        /// Overload for callers that do not need the return status. It declares a throwaway local
        /// and forwards to the full overload below, so both share one code path.
        /// </summary>
        public List<WMS_SpPickposNeuReservierenReturnModel> WMS_SpPickposNeuReservieren(Nullable<Int64> kPicklistePos, Nullable<Int32> kBenutzer, string cSubsetNumberNeuReservieren, string cWarenlagerPlatz, out Nullable<Int32> nRet)
        {
            // Never read after the call; it exists only to fill the out slot the full overload
            // requires.
            int procResult;
            return WMS_SpPickposNeuReservieren(kPicklistePos, kBenutzer, cSubsetNumberNeuReservieren, cWarenlagerPlatz, out nRet, out procResult);
        }
        
        /// <summary>
        /// Runs [WMS].[spPickposNeuReservieren] and returns its result rows as
        /// WMS_SpPickposNeuReservierenReturnModel objects. It hands back two extra values: nRet
        /// from the procedure's OUTPUT parameter and procResult from its RETURN status.
        /// </summary>
        public List<WMS_SpPickposNeuReservierenReturnModel> WMS_SpPickposNeuReservieren(Nullable<Int64> kPicklistePos, Nullable<Int32> kBenutzer, string cSubsetNumberNeuReservieren, string cWarenlagerPlatz, out Nullable<Int32> nRet, out Int32 procResult)
        {
            // BigInt with precision 19 matches a 64-bit key, since kPicklistePos is an Int64,
            // unlike the Int32 keys elsewhere in this file.
            var kPicklistePosParam = new SqlParameter
            {
                ParameterName = "@kPicklistePos",
                SqlDbType = System.Data.SqlDbType.BigInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = kPicklistePos.GetValueOrDefault(), Precision = 19, Scale = 0
            };
            if (!kPicklistePos.HasValue)
                kPicklistePosParam.Value = DBNull.Value;
            var kBenutzerParam = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer.GetValueOrDefault(), Precision = 10, Scale = 0
            };
            if (!kBenutzer.HasValue)
                kBenutzerParam.Value = DBNull.Value;
            // Strings need no GetValueOrDefault: Value takes the reference directly, and the check
            // below swaps null for DBNull.Value. Size 100 caps what is transmitted, so a longer
            // string is cut to its first 100 characters rather than rejected.
            var cSubsetNumberNeuReservierenParam = new SqlParameter
            {
                ParameterName = "@cSubsetNumberNeuReservieren",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cSubsetNumberNeuReservieren,
                Size = 100
            };
            // An empty string is not null, so it passes through as an empty NVarChar rather than
            // SQL NULL.
            if (cSubsetNumberNeuReservierenParam.Value == null)
                cSubsetNumberNeuReservierenParam.Value = DBNull.Value;
            // Size 3000 allows a much longer text here than the other string parameters in this
            // file allow; anything beyond 3000 characters is cut off before sending.
            var cWarenlagerPlatzParam = new SqlParameter
            {
                ParameterName = "@cWarenlagerPlatz",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cWarenlagerPlatz,
                Size = 3000
            };
            if (cWarenlagerPlatzParam.Value == null)
                cWarenlagerPlatzParam.Value = DBNull.Value;
            // Output-only, with no initial value. The EXEC text marks @nRet with OUTPUT, so the
            // value the procedure assigns comes back into this parameter.
            var nRetParam = new SqlParameter
            {
                ParameterName = "@nRet",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output, Precision = 10, Scale = 0
            };
            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };            

            // SqlQuery only builds a deferred query; ToList executes it and reads every row. SQL
            // Server's output and return values become available only once the rows have been read
            // and the reader closed. ToList must therefore run before nRetParam and
            // procResultParam are inspected below.
            var results0 = Database.SqlQuery<WMS_SpPickposNeuReservierenReturnModel>("EXEC @procResult = [WMS].[spPickposNeuReservieren] @kPicklistePos, @kBenutzer, @cSubsetNumberNeuReservieren, @cWarenlagerPlatz, @nRet OUTPUT", kPicklistePosParam, kBenutzerParam, cSubsetNumberNeuReservierenParam, cWarenlagerPlatzParam, nRetParam, procResultParam).ToList();
            // IsSqlParameterNull decides whether @nRet came back unset. In that case nRet becomes
            // null instead of the cast throwing on DBNull.Value; otherwise the boxed int is
            // unboxed.
            nRet = IsSqlParameterNull(nRetParam) ? (int?) null : (int) nRetParam.Value;
            // procResult is cast directly without the null check that nRet gets.
            procResult = (int) procResultParam.Value;
            
            // The list is empty when the procedure returns no rows. It is never null here, because
            // ToList always builds a list.
            return results0;
        }

        /// <summary>
        /// Runs [WMS].[spPlatzUmbuchenAusfuehren_Serialnumber] with a table of serial numbers and
        /// returns the procedure's RETURN status. kWarenlagerEingangNeu passes back the key the
        /// procedure writes to its OUTPUT parameter, or null when the helper finds it unset.
        /// </summary>
        public Int32 WMS_SpPlatzUmbuchenAusfuehrenSerialnumber(Nullable<Int32> kWarenlagerEingang, Nullable<decimal> fAnzahl, Nullable<Int32> kWarenlagerPlatzNeu, Nullable<Int32> kLhm, Nullable<Int32> kBuchungsart, Nullable<Boolean> callerIsPickliste, Nullable<Int32> kBenutzer, string cKommentar, SharedJtlWawiDb1_0.Ef.IUserDefinedTableType serialNumbers, out Nullable<Int32> kWarenlagerEingangNeu)
        {
            var kWarenlagerEingangParam = new SqlParameter
            {
                ParameterName = "@kWarenlagerEingang",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlagerEingang.GetValueOrDefault(), Precision = 10, Scale = 0
            };
            if (!kWarenlagerEingang.HasValue)
                kWarenlagerEingangParam.Value = DBNull.Value;
            // Quantity uses the same decimal(25,13) shape as @fAnzahlUmbuchen above: up to 12
            // integer and 13 fractional digits.
            var fAnzahlParam = new SqlParameter
            {
                ParameterName = "@fAnzahl",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fAnzahl.GetValueOrDefault(), Precision = 25, Scale = 13
            };
            if (!fAnzahl.HasValue)
                fAnzahlParam.Value = DBNull.Value;
            var kWarenlagerPlatzNeuParam = new SqlParameter
            {
                ParameterName = "@kWarenlagerPlatzNeu",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlagerPlatzNeu.GetValueOrDefault(), Precision = 10, Scale = 0
            };
            if (!kWarenlagerPlatzNeu.HasValue)
                kWarenlagerPlatzNeuParam.Value = DBNull.Value;
            // The C# argument kLhm maps to @kLHM. The same spelling has to appear in ParameterName
            // and in the EXEC string for the parameter to bind.
            var kLhmParam = new SqlParameter
            {
                ParameterName = "@kLHM",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLhm.GetValueOrDefault(), Precision = 10, Scale = 0
            };
            if (!kLhm.HasValue)
                kLhmParam.Value = DBNull.Value;
            var kBuchungsartParam = new SqlParameter
            {
                ParameterName = "@kBuchungsart",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBuchungsart.GetValueOrDefault(), Precision = 10, Scale = 0
            };
            if (!kBuchungsart.HasValue)
                kBuchungsartParam.Value = DBNull.Value;
            // Bit takes a bool, so no Precision or Scale is set. A null callerIsPickliste first
            // becomes false through GetValueOrDefault and is then replaced with DBNull.Value.
            var callerIsPicklisteParam = new SqlParameter
            {
                ParameterName = "@callerIsPickliste",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = callerIsPickliste.GetValueOrDefault()
            };
            if (!callerIsPickliste.HasValue)
                callerIsPicklisteParam.Value = DBNull.Value;
            var kBenutzerParam = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer.GetValueOrDefault(), Precision = 10, Scale = 0
            };
            if (!kBenutzer.HasValue)
                kBenutzerParam.Value = DBNull.Value;
            var cKommentarParam = new SqlParameter
            {
                ParameterName = "@cKommentar",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cKommentar,
                Size = 255
            };
            // A null comment becomes SQL NULL. Size 255 means only the first 255 characters of a
            // longer comment are sent.
            if (cKommentarParam.Value == null)
                cKommentarParam.Value = DBNull.Value;
            // Structured sends a table-valued parameter, and TypeName names the user-defined table
            // type on the server that the rows must match. A null serialNumbers is replaced by
            // DBNull.Value below rather than by an empty table.
            var serialNumbersParam = new SqlParameter
            {
                ParameterName = "@SerialNumbers",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = serialNumbers,
                TypeName = "WMS.TYPE_spPlatzUmbuchenAusfuehren_SerialNumber"
            };
            if (serialNumbersParam.Value == null)
                serialNumbersParam.Value = DBNull.Value;
            // Receives the procedure's OUTPUT value; its Value is only meaningful after
            // ExecuteSqlCommand has returned.
            var kWarenlagerEingangNeuParam = new SqlParameter
            {
                ParameterName = "@kWarenlagerEingangNeu",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output, Precision = 10, Scale = 0
            };
            var procResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };            

            // Two outputs come back from one call: @kWarenlagerEingangNeu through the OUTPUT
            // keyword and @procResult through the RETURN assignment. ExecuteSqlCommand reads no
            // rows, so both can be read right after it returns.
            Database.ExecuteSqlCommand("EXEC @procResult = [WMS].[spPlatzUmbuchenAusfuehren_Serialnumber] @kWarenlagerEingang, @fAnzahl, @kWarenlagerPlatzNeu, @kLHM, @kBuchungsart, @callerIsPickliste, @kBenutzer, @cKommentar, @SerialNumbers, @kWarenlagerEingangNeu OUTPUT", kWarenlagerEingangParam, fAnzahlParam, kWarenlagerPlatzNeuParam, kLhmParam, kBuchungsartParam, callerIsPicklisteParam, kBenutzerParam, cKommentarParam, serialNumbersParam, kWarenlagerEingangNeuParam, procResult);
            
            // Same null mapping as nRet in WMS_SpPickposNeuReservieren: a NULL output becomes a
            // null int? instead of a failed cast.
            kWarenlagerEingangNeu = IsSqlParameterNull(kWarenlagerEingangNeuParam) ? (int?) null : (int) kWarenlagerEingangNeuParam.Value;
            return (Int32) procResult.Value;
        }

        /// <summary>
        /// Overload without the return status. It forwards to the full version and drops
        /// procResult.
        /// </summary>
        public List<WMS_SpPlatzUmlagernReturnModel> WMS_SpPlatzUmlagern(Nullable<Int32> kWarenLagerPlatzStart, Nullable<Int32> kWarenLagerPlatzZiel, Nullable<Int32> kBenutzer, string cKommentar)
        {
            int procResult;
            return WMS_SpPlatzUmlagern(kWarenLagerPlatzStart, kWarenLagerPlatzZiel, kBenutzer, cKommentar, out procResult);
        }
        
        /// <summary>
        /// Runs [WMS].[spPlatzUmlagern] with the start and target keys, the user key and a comment.
        /// It returns the rows the procedure produces as WMS_SpPlatzUmlagernReturnModel objects and
        /// puts the RETURN status in procResult.
        /// </summary>
        public List<WMS_SpPlatzUmlagernReturnModel> WMS_SpPlatzUmlagern(Nullable<Int32> kWarenLagerPlatzStart, Nullable<Int32> kWarenLagerPlatzZiel, Nullable<Int32> kBenutzer, string cKommentar, out Int32 procResult)
        {
            var kWarenLagerPlatzStartParam = new SqlParameter
            {
                ParameterName = "@kWarenLagerPlatzStart",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenLagerPlatzStart.GetValueOrDefault(), Precision = 10, Scale = 0
            };
            if (!kWarenLagerPlatzStart.HasValue)
                kWarenLagerPlatzStartParam.Value = DBNull.Value;
            var kWarenLagerPlatzZielParam = new SqlParameter
            {
                ParameterName = "@kWarenLagerPlatzZiel",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenLagerPlatzZiel.GetValueOrDefault(), Precision = 10, Scale = 0
            };
            if (!kWarenLagerPlatzZiel.HasValue)
                kWarenLagerPlatzZielParam.Value = DBNull.Value;
            var kBenutzerParam = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer.GetValueOrDefault(), Precision = 10, Scale = 0
            };
            if (!kBenutzer.HasValue)
                kBenutzerParam.Value = DBNull.Value;
            var cKommentarParam = new SqlParameter
            {
                ParameterName = "@cKommentar",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cKommentar,
                Size = 255
            };
            if (cKommentarParam.Value == null)
                cKommentarParam.Value = DBNull.Value;
            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };            

            // ToList reads all rows first, so procResultParam holds the return status by the time
            // it is read on the next line.
            var results0 = Database.SqlQuery<WMS_SpPlatzUmlagernReturnModel>("EXEC @procResult = [WMS].[spPlatzUmlagern] @kWarenLagerPlatzStart, @kWarenLagerPlatzZiel, @kBenutzer, @cKommentar", kWarenLagerPlatzStartParam, kWarenLagerPlatzZielParam, kBenutzerParam, cKommentarParam, procResultParam).ToList();
            procResult = (int) procResultParam.Value;
            
            return results0;
        }

        /// <summary>
        /// Runs [WMS].[spPlatzWarenlagerUmbuchen] with eleven inputs and returns only the RETURN
        /// status; no rows are read.
        /// </summary>
        public Int32 WMS_SpPlatzWarenlagerUmbuchen(Nullable<Int32> kArtikel, Nullable<decimal> fAnzahl, Nullable<Int32> kWarenlagerPLatzNeu, Nullable<Int32> kWarenlagerPlatzAlt, string cKommentar, Nullable<Int32> kBuchungsart, Nullable<Int32> kBenutzer, Nullable<Int32> kLhmNeu, Nullable<Int32> kLhmAlt, Nullable<System.DateTime> dMhd, string cChargenNr)
        {
            var kArtikelParam = new SqlParameter
            {
                ParameterName = "@kArtikel",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kArtikel.GetValueOrDefault(), Precision = 10, Scale = 0
            };
            if (!kArtikel.HasValue)
                kArtikelParam.Value = DBNull.Value;
            var fAnzahlParam = new SqlParameter
            {
                ParameterName = "@fAnzahl",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fAnzahl.GetValueOrDefault(), Precision = 25, Scale = 13
            };
            if (!fAnzahl.HasValue)
                fAnzahlParam.Value = DBNull.Value;
            // ParameterName keeps the spelling @kWarenlagerPLatzNeu with its upper-case L. The
            // EXEC string uses the same spelling, so both places must change together.
            var kWarenlagerPLatzNeuParam = new SqlParameter
            {
                ParameterName = "@kWarenlagerPLatzNeu",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlagerPLatzNeu.GetValueOrDefault(), Precision = 10, Scale = 0
            };
            if (!kWarenlagerPLatzNeu.HasValue)
                kWarenlagerPLatzNeuParam.Value = DBNull.Value;
            var kWarenlagerPlatzAltParam = new SqlParameter
            {
                ParameterName = "@kWarenlagerPlatzAlt",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlagerPlatzAlt.GetValueOrDefault(), Precision = 10, Scale = 0
            };
            if (!kWarenlagerPlatzAlt.HasValue)
                kWarenlagerPlatzAltParam.Value = DBNull.Value;
            var cKommentarParam = new SqlParameter
            {
                ParameterName = "@cKommentar",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cKommentar,
                Size = 255
            };
            if (cKommentarParam.Value == null)
                cKommentarParam.Value = DBNull.Value;
            var kBuchungsartParam = new SqlParameter
            {
                ParameterName = "@kBuchungsart",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBuchungsart.GetValueOrDefault(), Precision = 10, Scale = 0
            };
            if (!kBuchungsart.HasValue)
                kBuchungsartParam.Value = DBNull.Value;
            var kBenutzerParam = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer.GetValueOrDefault(), Precision = 10, Scale = 0
            };
            if (!kBenutzer.HasValue)
                kBenutzerParam.Value = DBNull.Value;
            var kLhmNeuParam = new SqlParameter
            {
                ParameterName = "@kLHMNeu",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLhmNeu.GetValueOrDefault(), Precision = 10, Scale = 0
            };
            if (!kLhmNeu.HasValue)
                kLhmNeuParam.Value = DBNull.Value;
            var kLhmAltParam = new SqlParameter
            {
                ParameterName = "@kLHMAlt",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLhmAlt.GetValueOrDefault(), Precision = 10, Scale = 0
            };
            if (!kLhmAlt.HasValue)
                kLhmAltParam.Value = DBNull.Value;
            // DateTime maps to SQL datetime. GetValueOrDefault on a null dMhd yields
            // DateTime.MinValue, which is below the smallest value SQL datetime accepts, and the
            // DBNull swap below keeps that value from being sent.
            var dMhdParam = new SqlParameter
            {
                ParameterName = "@dMhd",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = dMhd.GetValueOrDefault()
            };
            if (!dMhd.HasValue)
                dMhdParam.Value = DBNull.Value;
            // A null batch number becomes SQL NULL, while an empty string is sent as an empty
            // NVarChar.
            var cChargenNrParam = new SqlParameter
            {
                ParameterName = "@cChargenNr",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cChargenNr,
                Size = 255
            };
            if (cChargenNrParam.Value == null)
                cChargenNrParam.Value = DBNull.Value;
            var procResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };            

            // Eleven positional arguments follow the procedure name. Inserting or moving one means
            // matching the procedure's declared order and also adding the SqlParameter to the
            // array that follows.
            Database.ExecuteSqlCommand("EXEC @procResult = [WMS].[spPlatzWarenlagerUmbuchen] @kArtikel, @fAnzahl, @kWarenlagerPLatzNeu, @kWarenlagerPlatzAlt, @cKommentar, @kBuchungsart, @kBenutzer, @kLHMNeu, @kLHMAlt, @dMhd, @cChargenNr", kArtikelParam, fAnzahlParam, kWarenlagerPLatzNeuParam, kWarenlagerPlatzAltParam, cKommentarParam, kBuchungsartParam, kBenutzerParam, kLhmNeuParam, kLhmAltParam, dMhdParam, cChargenNrParam, procResult);
            
            return (Int32) procResult.Value;
        }

        /// <summary>
        /// Overload without the return status; it forwards to the full version and discards
        /// procResult.
        /// </summary>
        public List<WMS_SpPlatzWarenlagerUmlagernReturnModel> WMS_SpPlatzWarenlagerUmlagern(Nullable<Int32> kWarenLagerPlatzStart, Nullable<Int32> kWarenLagerPlatzZiel, Nullable<Int32> kBenutzer, string cKommentar)
        {
            int procResult;
            return WMS_SpPlatzWarenlagerUmlagern(kWarenLagerPlatzStart, kWarenLagerPlatzZiel, kBenutzer, cKommentar, out procResult);
        }
        
        /// <summary>
        /// Same shape as WMS_SpPlatzUmlagern, but it calls [WMS].[spPlatzWarenlagerUmlagern] and
        /// maps the rows to WMS_SpPlatzWarenlagerUmlagernReturnModel.
        /// </summary>
        public List<WMS_SpPlatzWarenlagerUmlagernReturnModel> WMS_SpPlatzWarenlagerUmlagern(Nullable<Int32> kWarenLagerPlatzStart, Nullable<Int32> kWarenLagerPlatzZiel, Nullable<Int32> kBenutzer, string cKommentar, out Int32 procResult)
        {
            var kWarenLagerPlatzStartParam = new SqlParameter
            {
                ParameterName = "@kWarenLagerPlatzStart",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenLagerPlatzStart.GetValueOrDefault(), Precision = 10, Scale = 0
            };
            if (!kWarenLagerPlatzStart.HasValue)
                kWarenLagerPlatzStartParam.Value = DBNull.Value;
            var kWarenLagerPlatzZielParam = new SqlParameter
            {
                ParameterName = "@kWarenLagerPlatzZiel",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenLagerPlatzZiel.GetValueOrDefault(), Precision = 10, Scale = 0
            };
            if (!kWarenLagerPlatzZiel.HasValue)
                kWarenLagerPlatzZielParam.Value = DBNull.Value;
            var kBenutzerParam = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer.GetValueOrDefault(), Precision = 10, Scale = 0
            };
            if (!kBenutzer.HasValue)
                kBenutzerParam.Value = DBNull.Value;
            var cKommentarParam = new SqlParameter
            {
                ParameterName = "@cKommentar",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cKommentar,
                Size = 255
            };
            if (cKommentarParam.Value == null)
                cKommentarParam.Value = DBNull.Value;
            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };            

            // ToList reads all rows before the return status is taken from procResultParam,
            // because the output value is only filled in once the reader is done.
            var results0 = Database.SqlQuery<WMS_SpPlatzWarenlagerUmlagernReturnModel>("EXEC @procResult = [WMS].[spPlatzWarenlagerUmlagern] @kWarenLagerPlatzStart, @kWarenLagerPlatzZiel, @kBenutzer, @cKommentar", kWarenLagerPlatzStartParam, kWarenLagerPlatzZielParam, kBenutzerParam, cKommentarParam, procResultParam).ToList();
            procResult = (int) procResultParam.Value;
            
            return results0;
        }

        /// <summary>
        /// Runs [WMS].[spRandomArtikelEinlagerer] and returns its RETURN status. Here fAnzahl is an
        /// Int32 sent as SQL int, so only whole quantities can be passed, unlike the decimal
        /// quantities of the other methods.
        /// </summary>
        public Int32 WMS_SpRandomArtikelEinlagerer(Nullable<Int32> kArtikel, Nullable<Int32> fAnzahl, Nullable<Int32> kWarenlager, Nullable<Int32> anzahlVerschPlaetze, string cCharge, Nullable<System.DateTime> dMhd)
        {
            var kArtikelParam = new SqlParameter
            {
                ParameterName = "@kArtikel",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kArtikel.GetValueOrDefault(), Precision = 10, Scale = 0
            };
            if (!kArtikel.HasValue)
                kArtikelParam.Value = DBNull.Value;
            // Int with precision 10 instead of the decimal(25,13) used for fAnzahl elsewhere; a
            // null count still becomes SQL NULL rather than 0.
            var fAnzahlParam = new SqlParameter
            {
                ParameterName = "@fAnzahl",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = fAnzahl.GetValueOrDefault(), Precision = 10, Scale = 0
            };
            if (!fAnzahl.HasValue)
                fAnzahlParam.Value = DBNull.Value;
            var kWarenlagerParam = new SqlParameter
            {
                ParameterName = "@kWarenlager",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlager.GetValueOrDefault(), Precision = 10, Scale = 0
            };
            if (!kWarenlager.HasValue)
                kWarenlagerParam.Value = DBNull.Value;
            // The ParameterName starts with a capital A while the C# argument does not. The EXEC
            // string uses the same @AnzahlVerschPlaetze spelling, so the binding holds.
            var anzahlVerschPlaetzeParam = new SqlParameter
            {
                ParameterName = "@AnzahlVerschPlaetze",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = anzahlVerschPlaetze.GetValueOrDefault(), Precision = 10, Scale = 0
            };
            if (!anzahlVerschPlaetze.HasValue)
                anzahlVerschPlaetzeParam.Value = DBNull.Value;
            var cChargeParam = new SqlParameter
            {
                ParameterName = "@cCharge",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cCharge,
                Size = 255
            };
            if (cChargeParam.Value == null)
                cChargeParam.Value = DBNull.Value;
            // Same DateTime.MinValue case as @dMhd in WMS_SpPlatzWarenlagerUmbuchen, and the swap
            // below sends NULL instead. The server-side name here is spelled @dMHD.
            var dMHDParam = new SqlParameter
            {
                ParameterName = "@dMHD",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = dMhd.GetValueOrDefault()
            };
            if (!dMhd.HasValue)
                dMHDParam.Value = DBNull.Value;
            var procResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };            

            // No result set is read, so procResult is populated as soon as ExecuteSqlCommand
            // returns.
            Database.ExecuteSqlCommand("EXEC @procResult = [WMS].[spRandomArtikelEinlagerer] @kArtikel, @fAnzahl, @kWarenlager, @AnzahlVerschPlaetze, @cCharge, @dMHD", kArtikelParam, fAnzahlParam, kWarenlagerParam, anzahlVerschPlaetzeParam, cChargeParam, dMHDParam, procResult);
            
            return (Int32) procResult.Value;
        }


    }
}
