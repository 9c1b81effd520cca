/*
 * Wraps stored procedures in the WMS schema that act on pick lists and their positions, exposing
 * each as a typed method on the Entity Framework context. Every method takes the same path: each
 * nullable argument becomes an input SqlParameter holding DBNull.Value when null, output
 * parameters are declared, an EXEC statement stores the procedure's return code in @procResult,
 * and after the call the output values are copied into out arguments. Procedures that yield rows
 * run through Database.SqlQuery and are read in full with ToList before any output is touched. The
 * others run through Database.ExecuteSqlCommand and return the code directly. Overloads without an
 * out procResult call the full version and drop the code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Security.AccessControl;
using SharedJtlWawiDb1_0.Ef;
using SharedJtlWawiDb1_0.Ef.UserDefinedTypes;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.Utils.ExtensionMethods;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext, IDisposable
    {
        /// <summary>
        /// Runs [WMS].[spPicklistenPerformanceTest] for one kWarenlager key and maps each returned
        /// row onto WMS_SpPicklistenPerformanceTestReturnModel, handing the procedure's return code
        /// back through procResult. A null key is still sent, as SQL NULL, so the procedure always
        /// receives the parameter.
        /// </summary>
        public List<WMS_SpPicklistenPerformanceTestReturnModel> WMS_SpPicklistenPerformanceTest(int? kWarenlager, out int procResult)
        {
            // Precision 10 and Scale 0 match a SQL int. The cast to object boxes the underlying
            // int so it can share the conditional with DBNull.Value: 3 goes out as 3, null goes
            // out as NULL.
            var kWarenlagerParam = new SqlParameter
            {
                ParameterName = "@kWarenlager",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlager != null ? (object) kWarenlager : System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };

            // It does not appear in the argument list. The 'EXEC @procResult =' prefix fills it by
            // storing the procedure's integer return code in this output parameter.
            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // Arguments are positional, so their order must follow the procedure's own parameter
            // order. Each @name must also match a SqlParameter passed below, or SQL Server rejects
            // the batch for an undeclared variable.
            var sqlCmd = @"EXEC @procResult = [WMS].[spPicklistenPerformanceTest] @kWarenlager";

            // SqlQuery runs lazily. ToList forces execution and reads every row to the end, which
            // closes the data reader. ADO.NET only fills output parameters after the reader is
            // closed, so this must run before the next line reads procResultParam.
            var returnValue = Database.SqlQuery<WMS_SpPicklistenPerformanceTestReturnModel>(sqlCmd, kWarenlagerParam, procResultParam).ToList();
            // The unboxing cast expects an int. SQL Server assigns a return code on every EXEC,
            // zero when the procedure has no explicit RETURN value. If the procedure raises an
            // error, the SqlException from ToList propagates and this line is never reached.
            procResult = (int) procResultParam.Value;
            return returnValue;
        }

        public int WMS_SpPicklisteposInBox(int? kPicklistePos, int? kLhm, int? kBenutzer, decimal? fPickMenge, DateTime? dTimestamp, string cMhd, string cCharge, int? nPickposStatus, IUserDefinedTableType serialNumbers, out int? nRet)
        {
            // Same int pattern as the other keys: null becomes DBNull.Value, and any value is
            // boxed and sent with int precision.
            var kPicklistePosParam = new SqlParameter
            {
                ParameterName = "@kPicklistePos",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kPicklistePos != null ? (object) kPicklistePos : System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };

            var kLhmParam = new SqlParameter
            {
                ParameterName = "@kLhm",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLhm != null ? (object) kLhm : System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };

            var kBenutzerParam = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer != null ? (object) kBenutzer : System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };

            // Declared as decimal(25,13), which allows up to 12 digits before the point and 13
            // after. A quantity of 2.5, for example, is sent as 2.5000000000000.
            var fPickMengeParam = new SqlParameter
            {
                ParameterName = "@fPickMenge",
                SqlDbType = SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fPickMenge != null ? (object) fPickMenge : System.DBNull.Value,
                Precision = 25,
                Scale = 13
            };

            // No precision is set because the type is SQL datetime. That type stores time in steps
            // of about 3 ms, so finer ticks of a .NET DateTime do not survive the round trip.
            var dTimestampParam = new SqlParameter
            {
                ParameterName = "@dTimestamp",
                SqlDbType = SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = dTimestamp != null ? (object) dTimestamp : System.DBNull.Value
            };

            // Size 255 declares the parameter as nvarchar(255). A null string becomes SQL NULL
            // through the null-coalescing operator, while an empty string is sent unchanged as an
            // empty value.
            var cMhdParam = new SqlParameter
            {
                ParameterName = "@cMhd",
                SqlDbType = SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cMhd ?? (object) System.DBNull.Value,
                Size = 255
            };

            // Same shape as @cMhd: nvarchar(255), with null mapped to SQL NULL and any other
            // string passed through.
            var cChargeParam = new SqlParameter
            {
                ParameterName = "@cCharge",
                SqlDbType = SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cCharge ?? (object) System.DBNull.Value,
                Size = 255
            };

            // An int status value with the usual null-to-DBNull mapping.
            var nPickposStatusParam = new SqlParameter
            {
                ParameterName = "@nPickposStatus",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nPickposStatus != null ? (object) nPickposStatus : System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };

            // Passed as a table-valued parameter. TypeName must name a user-defined table type
            // that exists in the database under the WMS schema, or the call fails at the server.
            // The serialNumbers object is handed to SqlClient as it is, and becomes DBNull.Value
            // when null.
            var serialNumbersParam = new SqlParameter
            {
                ParameterName = "@SerialNumbers",
                SqlDbType = SqlDbType.Structured,
                Direction = ParameterDirection.Input,
                Value = serialNumbers ?? (object) System.DBNull.Value,
                TypeName = "WMS.TYPE_spPlatzUmbuchenAusfuehren_SerialNumber"
            };

            // The procedure writes this output. It reaches the parameter only because the EXEC
            // text marks @nRet OUTPUT; without that keyword it would stay unset after the call.
            var nRetParam = new SqlParameter
            {
                ParameterName = "@nRet",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0
            };

            // Receives the procedure's return code, separate from @nRet.
            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // Two values come back: the return code via @procResult, and a second status value via
            // @nRet OUTPUT.
            var sqlCmd =
                @"EXEC @procResult = [WMS].[spPicklisteposInBox] @kPicklistePos, @kLhm, @kBenutzer, @fPickMenge, @dTimestamp, @cMhd, @cCharge, @nPickposStatus, @SerialNumbers, @nRet OUTPUT";

            // ExecuteSqlCommand runs the statement at once and returns an affected-row count,
            // which is ignored. Output parameters can be read as soon as it returns.
            Database.ExecuteSqlCommand(
                sqlCmd,
                kPicklistePosParam, kLhmParam, kBenutzerParam, fPickMengeParam, dTimestampParam, cMhdParam, cChargeParam, nPickposStatusParam, serialNumbersParam, nRetParam, procResultParam);
            // IsSqlParameterNull decides whether @nRet came back empty. The value is unboxed only
            // otherwise, so an empty output yields a null nRet instead of a failed cast.
            nRet = IsSqlParameterNull(nRetParam) ? (int?) null : (int) nRetParam.Value;
            // The procedure's return code becomes the method result.
            return (int) procResultParam.Value;
        }

        /// <summary>
        /// Overload for callers that don't need the return code. It forwards every argument
        /// unchanged to the full overload.
        /// </summary>
        public List<WMS_SpPicklisteposPickenReturnModel> WMS_SpPicklisteposPicken(int? kPicklistePos, int? kLhm, int? kBenutzer, decimal? fPickMenge, DateTime? dTimestamp, int? nRestmengeLoeschen, int? nStatusNachPick, IUserDefinedTableType serialNumbers)
        {
            // Exists only to satisfy the out argument; its value is discarded when the method
            // returns.
            int procResult;
            return WMS_SpPicklisteposPicken(kPicklistePos, kLhm, kBenutzer, fPickMenge, dTimestamp, nRestmengeLoeschen, nStatusNachPick, serialNumbers, out procResult);
        }
        public List<WMS_SpPicklisteposPickenReturnModel> WMS_SpPicklisteposPicken(int? kPicklistePos, int? kLhm, int? kBenutzer, decimal? fPickMenge, DateTime? dTimestamp, int? nRestmengeLoeschen, int? nStatusNachPick, IUserDefinedTableType serialNumbers, out int procResult)
        {
            var kPicklistePosParam = new SqlParameter
            {
                ParameterName = "@kPicklistePos",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kPicklistePos != null ? (object) kPicklistePos : System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };

            var kLhmParam = new SqlParameter
            {
                ParameterName = "@kLhm",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLhm != null ? (object) kLhm : System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };

            var kBenutzerParam = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer != null ? (object) kBenutzer : System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };

            // Same decimal(25,13) quantity as in WMS_SpPicklisteposInBox: 12 integer digits and 13
            // fractional digits.
            var fPickMengeParam = new SqlParameter
            {
                ParameterName = "@fPickMenge",
                SqlDbType = SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fPickMenge != null ? (object) fPickMenge : System.DBNull.Value,
                Precision = 25,
                Scale = 13
            };

            var dTimestampParam = new SqlParameter
            {
                ParameterName = "@dTimestamp",
                SqlDbType = SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = dTimestamp != null ? (object) dTimestamp : System.DBNull.Value
            };

            // Sent as an int, not a bit, so callers pass a number here; null becomes SQL NULL.
            var nRestmengeLoeschenParam = new SqlParameter
            {
                ParameterName = "@nRestmengeLoeschen",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nRestmengeLoeschen != null ? (object) nRestmengeLoeschen : System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };

            // Another int flag, forwarded as given or as SQL NULL.
            var nStatusNachPickParam = new SqlParameter
            {
                ParameterName = "@nStatusNachPick",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nStatusNachPick != null ? (object) nStatusNachPick : System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };

            // Uses the same table type name as WMS_SpPicklisteposInBox, so serial numbers for both
            // procedures share one row shape.
            var serialNumbersParam = new SqlParameter
            {
                ParameterName = "@SerialNumbers",
                SqlDbType = SqlDbType.Structured,
                Direction = ParameterDirection.Input,
                Value = serialNumbers ?? (object) System.DBNull.Value,
                TypeName = "WMS.TYPE_spPlatzUmbuchenAusfuehren_SerialNumber"
            };

            // Filled through the 'EXEC @procResult =' prefix.
            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            var sqlCmd =
                @"EXEC @procResult = [WMS].[spPicklisteposPicken] @kPicklistePos, @kLhm, @kBenutzer, @fPickMenge, @dTimestamp, @nRestmengeLoeschen, @nStatusNachPick, @SerialNumbers";

            // ToList reads the whole result set before procResultParam is read on the next line.
            // Before the reader closes, the output parameter would still hold no value.
            var returnValue = Database.SqlQuery<WMS_SpPicklisteposPickenReturnModel>(sqlCmd, kPicklistePosParam, kLhmParam, kBenutzerParam, fPickMengeParam, dTimestampParam, nRestmengeLoeschenParam, nStatusNachPickParam, serialNumbersParam, procResultParam).ToList();
            procResult = (int) procResultParam.Value;
            return returnValue;
        }

        public int WMS_SpPicklistePosSplitten(int? kPicklistePos, decimal? nMenge, out int? kNewPicklistePos, out int? nRet)
        {
            var kPicklistePosParam = new SqlParameter
            {
                ParameterName = "@kPicklistePos",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kPicklistePos != null ? (object) kPicklistePos : System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };

            // Same decimal(25,13) declaration as the other quantity parameters.
            var nMengeParam = new SqlParameter
            {
                ParameterName = "@nMenge",
                SqlDbType = SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = nMenge != null ? (object) nMenge : System.DBNull.Value,
                Precision = 25,
                Scale = 13
            };

            // Output-only, so no Value is set. SqlClient fills it after execution because the EXEC
            // text marks it OUTPUT.
            var kNewPicklistePosParam = new SqlParameter
            {
                ParameterName = "@kNewPicklistePos",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0
            };

            var nRetParam = new SqlParameter
            {
                ParameterName = "@nRet",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0
            };

            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // Both out values need the OUTPUT keyword. The order here, key, quantity, new key,
            // nRet, must match the procedure's parameter list.
            var sqlCmd =
                @"EXEC @procResult = [WMS].[spPicklistePosSplitten] @kPicklistePos, @nMenge, @kNewPicklistePos OUTPUT, @nRet OUTPUT";

            // Runs without a result set. The ignored affected-row count is separate from the
            // return code.
            Database.ExecuteSqlCommand(
                sqlCmd,
                kPicklistePosParam,	nMengeParam, kNewPicklistePosParam, nRetParam, procResultParam);
            // Each output is tested on its own, so a NULL in one does not affect how the other is
            // mapped.
            kNewPicklistePos = IsSqlParameterNull(kNewPicklistePosParam) ? (int?) null : (int) kNewPicklistePosParam.Value;
            nRet = IsSqlParameterNull(nRetParam) ? (int?) null : (int) nRetParam.Value;
            // Cast directly because EXEC always assigns a return code.
            return (int) procResultParam.Value;
        }

        /// <summary>
        /// Overload that hides procResult and returns only the rows from the full version.
        /// </summary>
        public List<WMS_SpPicklisteposStatusAendernReturnModel> WMS_SpPicklisteposStatusAendern(int? kPicklistePos, int? nNewStatus, int? kBenutzer, DateTime? dTimestamp)
        {
            int procResult;
            return WMS_SpPicklisteposStatusAendern(kPicklistePos, nNewStatus, kBenutzer, dTimestamp, out procResult);
        }
        /// <summary>
        /// Runs [WMS].[spPicklisteposStatusAendern] with one position key, a new status value, the
        /// user and a timestamp, and reads its rows into
        /// WMS_SpPicklisteposStatusAendernReturnModel.
        /// </summary>
        public List<WMS_SpPicklisteposStatusAendernReturnModel> WMS_SpPicklisteposStatusAendern(int? kPicklistePos, int? nNewStatus, int? kBenutzer, DateTime? dTimestamp, out int procResult)
        {
            var kPicklistePosParam = new SqlParameter
            {
                ParameterName = "@kPicklistePos",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kPicklistePos != null ? (object) kPicklistePos : System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };

            var nNewStatusParam = new SqlParameter
            {
                ParameterName = "@nNewStatus",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nNewStatus != null ? (object) nNewStatus : System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };

            var kBenutzerParam = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer != null ? (object) kBenutzer : System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };

            var dTimestampParam = new SqlParameter
            {
                ParameterName = "@dTimestamp",
                SqlDbType = SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = dTimestamp != null ? (object) dTimestamp : System.DBNull.Value
            };

            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            var sqlCmd =
                @"EXEC @procResult = [WMS].[spPicklisteposStatusAendern] @kPicklistePos, @nNewStatus, @kBenutzer, @dTimestamp";

            // Rows are read in full first, so the output parameter is populated by the time the
            // next line reads it.
            var returnValue = Database.SqlQuery<WMS_SpPicklisteposStatusAendernReturnModel>(sqlCmd, kPicklistePosParam, nNewStatusParam, kBenutzerParam, dTimestampParam, procResultParam).ToList();
            procResult = (int) procResultParam.Value;
            return returnValue;
        }

        /// <summary>
        /// Takes the same four arguments as WMS_SpPicklisteposStatusAendern but calls
        /// [WMS].[spPicklisteposStatusAendernManuell]. It runs through ExecuteSqlCommand, so no
        /// rows are read and only the return code is returned.
        /// </summary>
        public int WMS_SpPicklisteposStatusAendernManuell(int? kPicklistePos, int? nNewStatus, int? kBenutzer, DateTime? dTimestamp)
        {
            var kPicklistePosParam = new SqlParameter
            {
                ParameterName = "@kPicklistePos",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kPicklistePos != null ? (object) kPicklistePos : System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };

            var nNewStatusParam = new SqlParameter
            {
                ParameterName = "@nNewStatus",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nNewStatus != null ? (object) nNewStatus : System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };

            var kBenutzerParam = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer != null ? (object) kBenutzer : System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };

            var dTimestampParam = new SqlParameter
            {
                ParameterName = "@dTimestamp",
                SqlDbType = SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = dTimestamp != null ? (object) dTimestamp : System.DBNull.Value
            };

            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            var sqlCmd =
                @"EXEC @procResult = [WMS].[spPicklisteposStatusAendernManuell] @kPicklistePos, @nNewStatus, @kBenutzer, @dTimestamp";

            // The input order matches the placeholders in the EXEC text.
            Database.ExecuteSqlCommand(
                sqlCmd,
                kPicklistePosParam,	nNewStatusParam, kBenutzerParam, dTimestampParam, procResultParam);
            // The return code is the only result, since no other output parameters are declared.
            return (int) procResultParam.Value;
        }

        /// <summary>
        /// Executes [WMS].[spPickPosAusVorreservierungAnpassen] with an old and a new
        /// kWarenlagerEingang key, a new kWarenlagerplatz key and a decimal quantity. It has no
        /// OUTPUT parameters, so the return code is all that comes back.
        /// </summary>
        public int WMS_SpPickPosAusVorreservierungAnpassen(int? kWarenlagerEingang, int? kWarenlagerEingangNeu, int? kWarenlagerplatzNeu, decimal? fAnzahlUmbuchen)
        {
            var kWarenlagerEingangParam = new SqlParameter
            {
                ParameterName = "@kWarenlagerEingang",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlagerEingang != null ? (object) kWarenlagerEingang : System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };

            var kWarenlagerEingangNeuParam = new SqlParameter
            {
                ParameterName = "@kWarenlagerEingangNeu",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlagerEingangNeu != null ? (object) kWarenlagerEingangNeu : System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };

            var kWarenlagerplatzNeuParam = new SqlParameter
            {
                ParameterName = "@kWarenlagerplatzNeu",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlagerplatzNeu != null ? (object) kWarenlagerplatzNeu : System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };

            // Declared as decimal(25,13), like the quantities in the pick methods.
            var fAnzahlUmbuchenParam = new SqlParameter
            {
                ParameterName = "@fAnzahlUmbuchen",
                SqlDbType = SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fAnzahlUmbuchen != null ? (object) fAnzahlUmbuchen : System.DBNull.Value,
                Precision = 25,
                Scale = 13
            };

            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            var sqlCmd =
                @"EXEC @procResult = [WMS].[spPickPosAusVorreservierungAnpassen] @kWarenlagerEingang, @kWarenlagerEingangNeu, @kWarenlagerplatzNeu, @fAnzahlUmbuchen";

            // Runs the statement and ignores the affected-row count.
            Database.ExecuteSqlCommand(
                sqlCmd,
                kWarenlagerEingangParam, kWarenlagerEingangNeuParam, kWarenlagerplatzNeuParam, fAnzahlUmbuchenParam, procResultParam);
            return (int) procResultParam.Value;
        }

        /// <summary>
        /// Overload that drops only procResult. nRet is still passed through to the caller.
        /// </summary>
        public List<WMS_SpPickposNeuReservierenReturnModel> WMS_SpPickposNeuReservieren(long? kPicklistePos, int? kBenutzer, string cSubsetNumberNeuReservieren, string cWarenlagerPlatz, out int? nRet)
        {
            int procResult;
            return WMS_SpPickposNeuReservieren(kPicklistePos, kBenutzer, cSubsetNumberNeuReservieren, cWarenlagerPlatz, out nRet, out procResult);
        }
        public List<WMS_SpPickposNeuReservierenReturnModel> WMS_SpPickposNeuReservieren(long? kPicklistePos, int? kBenutzer, string cSubsetNumberNeuReservieren, string cWarenlagerPlatz, out int? nRet, out int procResult)
        {
            // Precision 19 is the digit count of the largest 64-bit integer, 9223372036854775807.
            var kPicklistePosParam = new SqlParameter
            {
                ParameterName = "@kPicklistePos",
                SqlDbType = SqlDbType.BigInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = kPicklistePos != null ? (object) kPicklistePos : System.DBNull.Value,
                Precision = 19,
                Scale = 0
            };

            var kBenutzerParam = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer != null ? (object) kBenutzer : System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };

            // Size 100 declares nvarchar(100), with null mapped to SQL NULL.
            var cSubsetNumberNeuReservierenParam = new SqlParameter
            {
                ParameterName = "@cSubsetNumberNeuReservieren",
                SqlDbType = SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cSubsetNumberNeuReservieren ?? (object) System.DBNull.Value,
                Size = 100
            };

            // Size 3000 declares nvarchar(3000), much wider than the other string parameters; null
            // is still sent as SQL NULL.
            var cWarenlagerPlatzParam = new SqlParameter
            {
                ParameterName = "@cWarenlagerPlatz",
                SqlDbType = SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cWarenlagerPlatz ?? (object) System.DBNull.Value,
                Size = 3000
            };

            var nRetParam = new SqlParameter
            {
                ParameterName = "@nRet",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0
            };

            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            var sqlCmd =
                @"EXEC @procResult = [WMS].[spPickposNeuReservieren] @kPicklistePos, @kBenutzer, @cSubsetNumberNeuReservieren, @cWarenlagerPlatz, @nRet OUTPUT";

            // Rows are read in full first. @nRet and @procResult are read only after ToList,
            // because output parameters stay empty until the reader is closed.
            var returnValue = Database.SqlQuery<WMS_SpPickposNeuReservierenReturnModel>(sqlCmd, kPicklistePosParam, kBenutzerParam, cSubsetNumberNeuReservierenParam, cWarenlagerPlatzParam, nRetParam, procResultParam).ToList();
            // A NULL output becomes a null nRet. procResult, by contrast, is cast directly on the
            // next line.
            nRet = IsSqlParameterNull(nRetParam) ? (int?) null : (int) nRetParam.Value;
            procResult = (int) procResultParam.Value;
            return returnValue;
        }

    }
}
