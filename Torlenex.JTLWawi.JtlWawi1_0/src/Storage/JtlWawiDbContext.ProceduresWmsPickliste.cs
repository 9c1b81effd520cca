/*
 * Wraps stored procedures in the WMS schema that work on pick lists and their positions, one C#
 * method per procedure, all on this context's Database connection. Each method builds one typed
 * SqlParameter per argument, sends a null argument as SQL NULL, and runs an EXEC text that stores
 * the procedure's return status in @procResult. Procedures that return rows go through SqlQuery
 * and are read to the end with ToList before any output value is read. Procedures without rows go
 * through ExecuteSqlCommand and return the status as int. The methods share no state besides the
 * context, so they can be called in any order.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Catel.Logging;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.SqlClient;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
	/// <summary>
	/// JtlWawiDbContext
	/// </summary>
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        public List<WMS_SpPicklisteErstellenTestReturnModel> WMS_SpPicklisteErstellenTest(int? kWarenlager, int? kPicklisteVorlage, int? kBenutzer, int? kSessionId, out int? kAnzahl, out int procResult)
        {
			// The (object) cast gives both sides of ?? a common type, so a null kWarenlager is
			// sent as DBNull.Value (SQL NULL) and 5 is sent as a boxed 5. Precision 10 and scale 0
			// match the SQL int type.
			var kWarenlagerParam = new SqlParameter
			{
				ParameterName = "@kWarenlager",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = kWarenlager ?? (object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var kPicklisteVorlageParam = new SqlParameter
			{
				ParameterName = "@kPicklisteVorlage",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = kPicklisteVorlage ?? (object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var kBenutzerParam = new SqlParameter
			{
				ParameterName = "@kBenutzer",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = kBenutzer ?? (object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var kSessionIdParam = new SqlParameter
			{
				ParameterName = "@kSessionID",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = kSessionId ?? (object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			// No Value is set because this parameter only receives data. The procedure writes it,
			// and it can be read only after the call has completed.
			var kAnzahlParam = new SqlParameter
			{
				ParameterName = "@kAnzahl",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Output,
				Precision = 10,
				Scale = 0
			};
			// Receives the integer that the EXEC statement assigns from the procedure's return
			// status. A T-SQL procedure always yields an int status, and it is 0 when no RETURN is
			// reached.
			var procResultParam = new SqlParameter
			{
				ParameterName = "@procResult",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Output,
			};
        
			// SqlQuery is deferred, so ToList both runs the procedure and reads every row. Output
			// parameters are filled only after the reader has been consumed, so this must come
			// before kAnzahlParam and procResultParam are read. The SqlParameter objects bind by
			// name to the @ placeholders, but the procedure receives them by position, so the
			// order in the text must match its declaration.
			var sqlResult = Database.SqlQuery<WMS_SpPicklisteErstellenTestReturnModel>("EXEC @procResult = [WMS].[spPicklisteErstellenTest] @kWarenlager, @kPicklisteVorlage, @kBenutzer, @kSessionID, @kAnzahl OUTPUT", kWarenlagerParam, kPicklisteVorlageParam, kBenutzerParam, kSessionIdParam, kAnzahlParam, procResultParam).ToList();
			// The IsSqlParameterNull helper decides between returning null and unboxing the stored
			// int. A bare (int?) cast of a DBNull value would fail.
			if (IsSqlParameterNull(kAnzahlParam))
				kAnzahl = (int?) null; 
			else 
				kAnzahl = (int?) kAnzahlParam.Value;
			// Reports the procedure's return status separately from the rows and from the @kAnzahl
			// count.
			procResult = (int) procResultParam.Value;
			return sqlResult;
        }

        public int WMS_SpPicklisteInBox(int? kPickliste, int? kArtikel, string cMhd, string cCharge, string cSubsetNumber, decimal? nMenge, int? kBestellung, int? kBenutzer, int? kLhm, int? kWarenlagerPlatz, int? nPickPosStatus, int? kLieferschein, out int? nRet)
        {
			var kPicklisteParam = new SqlParameter
			{
				ParameterName = "@kPickliste",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = kPickliste ?? (object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var kArtikelParam = new SqlParameter
			{
				ParameterName = "@kArtikel",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = kArtikel ?? (object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			// The size caps the text at 255 NVarChar characters. A null string is sent as SQL NULL
			// rather than as an empty string.
			var cMhdParam = new SqlParameter
			{
				ParameterName = "@cMhd",
				SqlDbType = System.Data.SqlDbType.NVarChar,
				Direction = System.Data.ParameterDirection.Input,
				Value = cMhd ?? (object)DBNull.Value,
				Size = 255
			};
			var cChargeParam = new SqlParameter
			{
				ParameterName = "@cCharge",
				SqlDbType = System.Data.SqlDbType.NVarChar,
				Direction = System.Data.ParameterDirection.Input,
				Value = cCharge ?? (object)DBNull.Value,
				Size = 255
			};
			var cSubsetNumberParam = new SqlParameter
			{
				ParameterName = "@cSubsetNumber",
				SqlDbType = System.Data.SqlDbType.NVarChar,
				Direction = System.Data.ParameterDirection.Input,
				Value = cSubsetNumber ?? (object)DBNull.Value,
				Size = 255
			};
			// Precision 25 with scale 13 allows 13 digits after the point and 12 before it. For
			// example, a quantity of 2.5 travels as 2.5000000000000.
			var nMengeParam = new SqlParameter
			{
				ParameterName = "@nMenge",
				SqlDbType = System.Data.SqlDbType.Decimal,
				Direction = System.Data.ParameterDirection.Input,
				Value = nMenge ?? (object)DBNull.Value,
				Precision = 25,
				Scale = 13
			};
			var kBestellungParam = new SqlParameter
			{
				ParameterName = "@kBestellung",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = kBestellung ?? (object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var kBenutzerParam = new SqlParameter
			{
				ParameterName = "@kBenutzer",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = kBenutzer ?? (object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var kLhmParam = new SqlParameter
			{
				ParameterName = "@kLhm",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = kLhm ?? (object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var kWarenlagerPlatzParam = new SqlParameter
			{
				ParameterName = "@kWarenlagerPlatz",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = kWarenlagerPlatz ?? (object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var nPickPosStatusParam = new SqlParameter
			{
				ParameterName = "@nPickPosStatus",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = nPickPosStatus ?? (object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var kLieferscheinParam = new SqlParameter
			{
				ParameterName = "@kLieferschein",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = kLieferschein ?? (object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			// The second result channel besides the return status. It stays unset until the
			// command finishes, and the procedure may leave it NULL.
			var nRetParam = new SqlParameter
			{
				ParameterName = "@nRet",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Output,
				Precision = 10,
				Scale = 0
			};
			var procResultParam = new SqlParameter
			{
				ParameterName = "@procResult",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Output,
			};
        
			// ExecuteSqlCommand runs at once and reads no rows, so the output values are ready on
			// the next line. The text passes positionally in the procedure's order, and
			// procResultParam is bound only through "EXEC @procResult =".
			Database.ExecuteSqlCommand("EXEC @procResult = [WMS].[spPicklisteInBox] @kPickliste, @kArtikel, @cMhd, @cCharge, @cSubsetNumber, @nMenge, @kBestellung, @kBenutzer, @kLhm, @kWarenlagerPlatz, @nPickPosStatus, @kLieferschein, @nRet OUTPUT", kPicklisteParam, kArtikelParam, cMhdParam, cChargeParam, cSubsetNumberParam, nMengeParam, kBestellungParam, kBenutzerParam, kLhmParam, kWarenlagerPlatzParam, nPickPosStatusParam, kLieferscheinParam, nRetParam, procResultParam);
			// Converts a missing output into null so that callers can tell "not set" apart from a
			// value such as 0.
			if (IsSqlParameterNull(nRetParam))
				nRet = (int?) null; 
			else 
				nRet = (int?) nRetParam.Value;
			// The return value of this method is the procedure's status, not an affected-row count
			// as ExecuteSqlCommand would return on its own.
			return (int) procResultParam.Value;
        }

        /// <param name="kWarenlager">Warenlager, für das die Picktimes ermittelt werden sollen</param>
        public List<WMS_SpPicklistenPerformanceTestReturnModel> WMS_SpPicklistenPerformanceTest(int? kWarenlager)
        {
            // The status is collected only to satisfy the out signature and is discarded.
            int procResult;
			// Delegates to the overload below, so both overloads run the same procedure with the
			// same parameters.
			return WMS_SpPicklistenPerformanceTest(kWarenlager, out procResult);
		}
        /// <summary>
        /// Returns the pick times by ctntainer.
        /// </summary>
        /// <param name="kWarenlager">Warenlager, für das die Picktimes ermittelt werden sollen</param>
        public List<WMS_SpPicklistenPerformanceTestReturnModel> WMS_SpPicklistenPerformanceTest(int? kWarenlager, out int procResult)
        {
			var kWarenlagerParam = new SqlParameter
			{
				ParameterName = "@kWarenlager",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = kWarenlager ?? (object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var procResultParam = new SqlParameter
			{
				ParameterName = "@procResult",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Output,
			};
        
			// Takes only the warehouse key. ToList reads every row before @procResult is read on
			// the next line, because the status is not available while the reader is still open.
			var sqlResult = Database.SqlQuery<WMS_SpPicklistenPerformanceTestReturnModel>("EXEC @procResult = [WMS].[spPicklistenPerformanceTest] @kWarenlager", kWarenlagerParam, procResultParam).ToList();
			// Read only after the rows have been fully consumed by ToList.
			procResult = (int) procResultParam.Value;
			return sqlResult;
        }

        public int WMS_SpPicklisteposInBox(int? kPicklistePos, int? kLhm, int? kBenutzer, decimal? fPickMenge, DateTime? dTimestamp, string cMhd, string cCharge, int? nPickposStatus, out int? nRet)
        {
			var kPicklistePosParam = new SqlParameter
			{
				ParameterName = "@kPicklistePos",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = kPicklistePos ?? (object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var kLhmParam = new SqlParameter
			{
				ParameterName = "@kLhm",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = kLhm ?? (object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var kBenutzerParam = new SqlParameter
			{
				ParameterName = "@kBenutzer",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = kBenutzer ?? (object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var fPickMengeParam = new SqlParameter
			{
				ParameterName = "@fPickMenge",
				SqlDbType = System.Data.SqlDbType.Decimal,
				Direction = System.Data.ParameterDirection.Input,
				Value = fPickMenge ?? (object)DBNull.Value,
				Precision = 25,
				Scale = 13
			};
			// No size or precision is set. SQL datetime has a narrower range and coarser
			// fractional precision than .NET DateTime, so the stored timestamp can differ slightly
			// from the value passed.
			var dTimestampParam = new SqlParameter
			{
				ParameterName = "@dTimestamp",
				SqlDbType = System.Data.SqlDbType.DateTime,
				Direction = System.Data.ParameterDirection.Input,
				Value = dTimestamp ?? (object)DBNull.Value
			};
			var cMhdParam = new SqlParameter
			{
				ParameterName = "@cMhd",
				SqlDbType = System.Data.SqlDbType.NVarChar,
				Direction = System.Data.ParameterDirection.Input,
				Value = cMhd ?? (object)DBNull.Value,
				Size = 255
			};
			var cChargeParam = new SqlParameter
			{
				ParameterName = "@cCharge",
				SqlDbType = System.Data.SqlDbType.NVarChar,
				Direction = System.Data.ParameterDirection.Input,
				Value = cCharge ?? (object)DBNull.Value,
				Size = 255
			};
			var nPickposStatusParam = new SqlParameter
			{
				ParameterName = "@nPickposStatus",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = nPickposStatus ?? (object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var nRetParam = new SqlParameter
			{
				ParameterName = "@nRet",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Output,
				Precision = 10,
				Scale = 0
			};
			var procResultParam = new SqlParameter
			{
				ParameterName = "@procResult",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Output,
			};
        
			// The nine input names follow the procedure's parameter order, and @nRet is marked
			// OUTPUT so that the procedure's assignment flows back. Without OUTPUT in the text the
			// value would stay unset.
			Database.ExecuteSqlCommand("EXEC @procResult = [WMS].[spPicklisteposInBox] @kPicklistePos, @kLhm, @kBenutzer, @fPickMenge, @dTimestamp, @cMhd, @cCharge, @nPickposStatus, @nRet OUTPUT", kPicklistePosParam, kLhmParam, kBenutzerParam, fPickMengeParam, dTimestampParam, cMhdParam, cChargeParam, nPickposStatusParam, nRetParam, procResultParam);
			if (IsSqlParameterNull(nRetParam))
				nRet = (int?) null; 
			else 
				nRet = (int?) nRetParam.Value;
			return (int) procResultParam.Value;
        }

        /// <summary>
        /// Convenience overload for callers that need only the rows. It forwards every argument and
        /// drops the status.
        /// </summary>
        public List<WMS_SpPicklisteposPickenReturnModel> WMS_SpPicklisteposPicken(int? kPicklistePos, int? kLhm, int? kBenutzer, decimal? fPickMenge, DateTime? dTimestamp, int? nRestmengeLoeschen, int? nStatusNachPick)
        {
            int procResult;
			return WMS_SpPicklisteposPicken(kPicklistePos, kLhm, kBenutzer, fPickMenge, dTimestamp, nRestmengeLoeschen, nStatusNachPick, out procResult);
		}
        /// <summary>
        /// Runs spPicklisteposPicken and returns its rows. This procedure has no output parameter
        /// other than the status, which is placed in procResult once all rows have been read.
        /// </summary>
        public List<WMS_SpPicklisteposPickenReturnModel> WMS_SpPicklisteposPicken(int? kPicklistePos, int? kLhm, int? kBenutzer, decimal? fPickMenge, DateTime? dTimestamp, int? nRestmengeLoeschen, int? nStatusNachPick, out int procResult)
        {
			var kPicklistePosParam = new SqlParameter
			{
				ParameterName = "@kPicklistePos",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = kPicklistePos ?? (object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var kLhmParam = new SqlParameter
			{
				ParameterName = "@kLhm",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = kLhm ?? (object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var kBenutzerParam = new SqlParameter
			{
				ParameterName = "@kBenutzer",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = kBenutzer ?? (object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var fPickMengeParam = new SqlParameter
			{
				ParameterName = "@fPickMenge",
				SqlDbType = System.Data.SqlDbType.Decimal,
				Direction = System.Data.ParameterDirection.Input,
				Value = fPickMenge ?? (object)DBNull.Value,
				Precision = 25,
				Scale = 13
			};
			var dTimestampParam = new SqlParameter
			{
				ParameterName = "@dTimestamp",
				SqlDbType = System.Data.SqlDbType.DateTime,
				Direction = System.Data.ParameterDirection.Input,
				Value = dTimestamp ?? (object)DBNull.Value
			};
			// Sent as int like the other flags. What the procedure does with 0, 1 or NULL is
			// decided on the server, not here.
			var nRestmengeLoeschenParam = new SqlParameter
			{
				ParameterName = "@nRestmengeLoeschen",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = nRestmengeLoeschen ?? (object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var nStatusNachPickParam = new SqlParameter
			{
				ParameterName = "@nStatusNachPick",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = nStatusNachPick ?? (object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var procResultParam = new SqlParameter
			{
				ParameterName = "@procResult",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Output,
			};
        
			// The seven inputs are listed in the procedure's declared order. ToList forces
			// execution and drains the reader, which is required before procResultParam holds the
			// return status.
			var sqlResult = Database.SqlQuery<WMS_SpPicklisteposPickenReturnModel>("EXEC @procResult = [WMS].[spPicklisteposPicken] @kPicklistePos, @kLhm, @kBenutzer, @fPickMenge, @dTimestamp, @nRestmengeLoeschen, @nStatusNachPick", kPicklistePosParam, kLhmParam, kBenutzerParam, fPickMengeParam, dTimestampParam, nRestmengeLoeschenParam, nStatusNachPickParam, procResultParam).ToList();
			procResult = (int) procResultParam.Value;
			return sqlResult;
        }

        /// <summary>
        /// Runs spPicklistePosSplitten with a position key and a quantity. It hands back two
        /// outputs, kNewPicklistePos and nRet, and returns the status.
        /// </summary>
        public int WMS_SpPicklistePosSplitten(int? kPicklistePos, decimal? nMenge, out int? kNewPicklistePos, out int? nRet)
        {
			var kPicklistePosParam = new SqlParameter
			{
				ParameterName = "@kPicklistePos",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = kPicklistePos ?? (object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var nMengeParam = new SqlParameter
			{
				ParameterName = "@nMenge",
				SqlDbType = System.Data.SqlDbType.Decimal,
				Direction = System.Data.ParameterDirection.Input,
				Value = nMenge ?? (object)DBNull.Value,
				Precision = 25,
				Scale = 13
			};
			// Receives the key the procedure reports for the new position. It may stay NULL, in
			// which case kNewPicklistePos is null.
			var kNewPicklistePosParam = new SqlParameter
			{
				ParameterName = "@kNewPicklistePos",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Output,
				Precision = 10,
				Scale = 0
			};
			var nRetParam = new SqlParameter
			{
				ParameterName = "@nRet",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Output,
				Precision = 10,
				Scale = 0
			};
			var procResultParam = new SqlParameter
			{
				ParameterName = "@procResult",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Output,
			};
        
			// Both outputs are marked OUTPUT in the text. Because ExecuteSqlCommand completes
			// synchronously, both can be read directly afterwards.
			Database.ExecuteSqlCommand("EXEC @procResult = [WMS].[spPicklistePosSplitten] @kPicklistePos, @nMenge, @kNewPicklistePos OUTPUT, @nRet OUTPUT", kPicklistePosParam, nMengeParam, kNewPicklistePosParam, nRetParam, procResultParam);
			// Each output is checked on its own, so one can be null while the other carries a
			// value.
			if (IsSqlParameterNull(kNewPicklistePosParam))
				kNewPicklistePos = (int?) null; 
			else 
				kNewPicklistePos = (int?) kNewPicklistePosParam.Value;
			if (IsSqlParameterNull(nRetParam))
				nRet = (int?) null; 
			else 
				nRet = (int?) nRetParam.Value;
			// The status is returned independently of the two out values, so callers may need to
			// check all three.
			return (int) procResultParam.Value;
        }

        /// <summary>
        /// Rows-only overload that forwards to the version below and discards the status.
        /// </summary>
        public List<WMS_SpPicklisteposStatusAendernReturnModel> WMS_SpPicklisteposStatusAendern(int? kPicklistePos, int? nNewStatus, int? kBenutzer, DateTime? dTimestamp)
        {
            int procResult;
			return WMS_SpPicklisteposStatusAendern(kPicklistePos, nNewStatus, kBenutzer, dTimestamp, out procResult);
		}
        /// <summary>
        /// Runs spPicklisteposStatusAendern with a position, a new status, a user and a timestamp.
        /// It returns the rows and places the return status in procResult.
        /// </summary>
        public List<WMS_SpPicklisteposStatusAendernReturnModel> WMS_SpPicklisteposStatusAendern(int? kPicklistePos, int? nNewStatus, int? kBenutzer, DateTime? dTimestamp, out int procResult)
        {
			var kPicklistePosParam = new SqlParameter
			{
				ParameterName = "@kPicklistePos",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = kPicklistePos ?? (object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var nNewStatusParam = new SqlParameter
			{
				ParameterName = "@nNewStatus",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = nNewStatus ?? (object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var kBenutzerParam = new SqlParameter
			{
				ParameterName = "@kBenutzer",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = kBenutzer ?? (object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			// A null timestamp is sent as SQL NULL.
			var dTimestampParam = new SqlParameter
			{
				ParameterName = "@dTimestamp",
				SqlDbType = System.Data.SqlDbType.DateTime,
				Direction = System.Data.ParameterDirection.Input,
				Value = dTimestamp ?? (object)DBNull.Value
			};
			var procResultParam = new SqlParameter
			{
				ParameterName = "@procResult",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Output,
			};
        
			// No OUTPUT markers appear here. The return status is the only value read after ToList
			// has consumed all rows.
			var sqlResult = Database.SqlQuery<WMS_SpPicklisteposStatusAendernReturnModel>("EXEC @procResult = [WMS].[spPicklisteposStatusAendern] @kPicklistePos, @nNewStatus, @kBenutzer, @dTimestamp", kPicklistePosParam, nNewStatusParam, kBenutzerParam, dTimestampParam, procResultParam).ToList();
			procResult = (int) procResultParam.Value;
			return sqlResult;
        }

        /// <summary>
        /// Runs spPicklisteposStatusAendernManuell with the same four inputs as the method above.
        /// It expects no rows and returns only the procedure's status.
        /// </summary>
        public int WMS_SpPicklisteposStatusAendernManuell(int? kPicklistePos, int? nNewStatus, int? kBenutzer, DateTime? dTimestamp)
        {
			var kPicklistePosParam = new SqlParameter
			{
				ParameterName = "@kPicklistePos",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = kPicklistePos ?? (object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var nNewStatusParam = new SqlParameter
			{
				ParameterName = "@nNewStatus",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = nNewStatus ?? (object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var kBenutzerParam = new SqlParameter
			{
				ParameterName = "@kBenutzer",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = kBenutzer ?? (object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var dTimestampParam = new SqlParameter
			{
				ParameterName = "@dTimestamp",
				SqlDbType = System.Data.SqlDbType.DateTime,
				Direction = System.Data.ParameterDirection.Input,
				Value = dTimestamp ?? (object)DBNull.Value
			};
			var procResultParam = new SqlParameter
			{
				ParameterName = "@procResult",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Output,
			};
        
			// Executed as a non-query. Any rows the procedure produces are not read.
			Database.ExecuteSqlCommand("EXEC @procResult = [WMS].[spPicklisteposStatusAendernManuell] @kPicklistePos, @nNewStatus, @kBenutzer, @dTimestamp", kPicklistePosParam, nNewStatusParam, kBenutzerParam, dTimestampParam, procResultParam);
			// The return value is whatever the procedure returned, or 0 when it ended without a
			// RETURN value.
			return (int) procResultParam.Value;
        }

    }
}
