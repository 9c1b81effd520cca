/*
 * Wraps two stored procedures in the DBA schema, [DBA].[sp_BlitzLock] and [DBA].[sp_BlitzWho], as
 * methods on the partial JtlWawiDbContext, so callers pass typed, nullable C# arguments instead of
 * writing SQL. Each method builds one SqlParameter per argument, turns every null into a database
 * NULL, and runs an EXEC text that binds the parameters by position and captures the RETURN value
 * into @procResult. sp_BlitzLock goes through Database.ExecuteSqlCommand and returns only the
 * status code. sp_BlitzWho goes through Database.SqlQuery, maps each row to
 * DBA_SpBlitzWhoReturnModel, and has a shorter overload that drops the status code. In both
 * methods the output parameters @Version, @VersionDate and @procResult are read only after the
 * command has fully run, and the SqlParameter objects are the only state shared between building
 * the call and reading its results.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Data.SqlClient;
using System.Linq;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        /// <summary>
        /// Runs the deadlock analysis procedure and returns its status code; version and
        /// versionDate are filled only after the call completes.
        /// </summary>
        public int DBA_SpBlitzLock(int? top, string databaseName, DateTime? startDate, DateTime? endDate, string objectName, string storedProcName, string appName, string hostName, string loginName, string eventSessionPath, bool? victimsOnly, bool? debug, bool? help, out string version, out DateTime? versionDate, bool? versionCheckMode, string outputDatabaseName, string outputSchemaName, string outputTableName, bool? exportToExcel)
        {
            // Every argument left null reaches the procedure as an explicit database NULL, not as
            // an omitted parameter, so a default declared in the procedure does not apply and NULL
            // is what it sees.
            System.Data.SqlClient.SqlParameter topParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Top",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = top ?? (object) DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // The initializer has already stored DBNull for a null top, so this check gives the
            // same Value; for top = 5 the boxed int 5 from the initializer stays unchanged.
            if (!top.HasValue)
                topParameter.Value = DBNull.Value;
            // A database name longer than 256 characters is cut to 256 when sent, so the procedure
            // would filter on a shortened name. An empty string is not null and is sent as empty
            // text, not as NULL.
            System.Data.SqlClient.SqlParameter databaseNameParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@DatabaseName",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = databaseName ?? (object) DBNull.Value,
                Size = 256
            };
            // Only a null reference becomes NULL; an empty or whitespace name still passes through
            // as text.
            if (databaseName == null)
                databaseNameParameter.Value = DBNull.Value;
            // SqlDbType.DateTime accepts only dates from 1753 onward, so a value such as
            // DateTime.MinValue makes the command fail when it runs instead of being clamped.
            System.Data.SqlClient.SqlParameter startDateParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@StartDate",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = startDate ?? (object) DBNull.Value
            };
            // A start date with a value is sent as its clock time. The DateTime Kind is not part
            // of a DateTime parameter, so a local and a UTC value with the same clock time reach
            // the server the same way.
            if (!startDate.HasValue)
                startDateParameter.Value = DBNull.Value;
            // Nothing in this method compares endDate with startDate, so a range with the end
            // before the start is passed on as given.
            System.Data.SqlClient.SqlParameter endDateParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@EndDate",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = endDate ?? (object) DBNull.Value
            };
            // Same null rule as the start date, and the same lower date limit applies to this
            // value.
            if (!endDate.HasValue)
                endDateParameter.Value = DBNull.Value;
            // Object names get 1000 characters, more than the 256 used for the other names here,
            // so a long qualified name fits before truncation applies.
            System.Data.SqlClient.SqlParameter objectNameParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@ObjectName",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = objectName ?? (object) DBNull.Value,
                Size = 1000
            };
            // A null object name is sent as NULL, so no object filter value reaches the procedure.
            if (objectName == null)
                objectNameParameter.Value = DBNull.Value;
            // Stored procedure names share the 1000-character limit of the object name.
            System.Data.SqlClient.SqlParameter storedProcNameParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@StoredProcName",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = storedProcName ?? (object) DBNull.Value,
                Size = 1000
            };
            if (storedProcName == null)
                storedProcNameParameter.Value = DBNull.Value;
            // Application, host and login names below each allow 256 Unicode characters; longer
            // input is truncated when sent.
            System.Data.SqlClient.SqlParameter appNameParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@AppName",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = appName ?? (object) DBNull.Value,
                Size = 256
            };
            if (appName == null)
                appNameParameter.Value = DBNull.Value;
            // Host name follows the same NVarChar(256) rule as the application name.
            System.Data.SqlClient.SqlParameter hostNameParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@HostName",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = hostName ?? (object) DBNull.Value,
                Size = 256
            };
            if (hostName == null)
                hostNameParameter.Value = DBNull.Value;
            // Login name uses the same size and the same null handling as the two names before it.
            System.Data.SqlClient.SqlParameter loginNameParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@LoginName",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = loginName ?? (object) DBNull.Value,
                Size = 256
            };
            // The eventSessionPath parameter is built right after this check; it is the only
            // non-Unicode string input in this method.
            if (loginName == null)
                loginNameParameter.Value = DBNull.Value;
            // VarChar is not Unicode, so characters outside the server's code page in the path can
            // be replaced during conversion.
            System.Data.SqlClient.SqlParameter eventSessionPathParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@EventSessionPath",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = eventSessionPath ?? (object) DBNull.Value,
                Size = 256
            };
            if (eventSessionPath == null)
                eventSessionPathParameter.Value = DBNull.Value;
            // A bool? maps to Bit: true is sent as 1, false as 0 and null as NULL, so all three
            // states reach the procedure.
            System.Data.SqlClient.SqlParameter victimsOnlyParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@VictimsOnly",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = victimsOnly ?? (object) DBNull.Value
            };
            if (!victimsOnly.HasValue)
                victimsOnlyParameter.Value = DBNull.Value;
            // Same three-state Bit mapping as victimsOnly.
            System.Data.SqlClient.SqlParameter debugParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Debug",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = debug ?? (object) DBNull.Value
            };
            if (!debug.HasValue)
                debugParameter.Value = DBNull.Value;
            // Same three-state Bit mapping; this argument is independent of the two flags before
            // it.
            System.Data.SqlClient.SqlParameter helpParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Help",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = help ?? (object) DBNull.Value
            };
            if (!help.HasValue)
                helpParameter.Value = DBNull.Value;
            // Output parameter without a Value; a reported version longer than 30 characters comes
            // back cut to 30.
            System.Data.SqlClient.SqlParameter versionParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Version",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Output,
                Size = 30
            };
            // Output DateTime with no input value. If the procedure leaves it unassigned, it comes
            // back as a database null and ends up as a null versionDate.
            System.Data.SqlClient.SqlParameter versionDateParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@VersionDate",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Output
            };
            // This input sits between the two outputs and the output table names, matching its
            // place in the EXEC text below; moving the object alone does not change binding, but
            // moving its name in the EXEC text does.
            System.Data.SqlClient.SqlParameter versionCheckModeParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@VersionCheckMode",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = versionCheckMode ?? (object) DBNull.Value
            };
            if (!versionCheckMode.HasValue)
                versionCheckModeParameter.Value = DBNull.Value;
            // The output database, schema and table names are three separate NVarChar(256) values;
            // nothing here checks that they are all set or all null together, so any mix is passed
            // as given.
            System.Data.SqlClient.SqlParameter outputDatabaseNameParameter = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@OutputDatabaseName",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = outputDatabaseName ?? (object) DBNull.Value,
                Size = 256
            };
            if (outputDatabaseName == null)
                outputDatabaseNameParameter.Value = DBNull.Value;
            // Schema name, same size and null handling as the output database name.
            System.Data.SqlClient.SqlParameter outputSchemaNameParameter = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@OutputSchemaName",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = outputSchemaName ?? (object) DBNull.Value,
                Size = 256
            };
            if (outputSchemaName == null)
                outputSchemaNameParameter.Value = DBNull.Value;
            // Table name, same size and null handling as the two names before it.
            System.Data.SqlClient.SqlParameter outputTableNameParameter = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@OutputTableName",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = outputTableName ?? (object) DBNull.Value,
                Size = 256
            };
            if (outputTableName == null)
                outputTableNameParameter.Value = DBNull.Value;
            // Last input argument; it must stay last in the EXEC text to line up with the
            // procedure's final parameter.
            System.Data.SqlClient.SqlParameter exportToExcelParameter = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@ExportToExcel",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = exportToExcel ?? (object) DBNull.Value
            };
            // @procResult is added to the argument array after this parameter; its position in the
            // array does not matter because it is not a procedure argument but the target of the
            // EXEC assignment.
            if (!exportToExcel.HasValue)
                exportToExcelParameter.Value = DBNull.Value;
            // Receives the procedure's RETURN value through the "EXEC @procResult =" form, which
            // always assigns it, so the cast on the way out does not meet a database null.
            System.Data.SqlClient.SqlParameter procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            // The procedure arguments are bound by position, not by name; the names after the
            // procedure only refer to the SqlParameter objects. This list must keep the
            // procedure's declared parameter order, because swapping two entries of the same type
            // passes the wrong values without any error. ExecuteSqlCommand runs to completion, so
            // the output values can be read straight after it.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [DBA].[sp_BlitzLock] @Top, @DatabaseName, @StartDate, @EndDate, @ObjectName, @StoredProcName, @AppName, @HostName, @LoginName, @EventSessionPath, @VictimsOnly, @Debug, @Help, @Version OUTPUT, @VersionDate OUTPUT, @VersionCheckMode, @OutputDatabaseName, @OutputSchemaName, @OutputTableName, @ExportToExcel", topParameter, databaseNameParameter, startDateParameter, endDateParameter, objectNameParameter, storedProcNameParameter, appNameParameter, hostNameParameter, loginNameParameter, eventSessionPathParameter, victimsOnlyParameter, debugParameter, helpParameter, versionParameter, versionDateParameter, versionCheckModeParameter, outputDatabaseNameParameter, outputSchemaNameParameter, outputTableNameParameter, exportToExcelParameter, procResultParameter);
            // A database null comes back as DBNull rather than null, so each output is checked
            // before the cast; a direct cast of DBNull to string or DateTime would throw.
            version = IsSqlParameterNull(versionParameter) ? (string)null : (string)versionParameter.Value;
            // The two outputs are checked separately, so version can be null while versionDate
            // holds a value, or the other way round.
            versionDate = IsSqlParameterNull(versionDateParameter) ? new DateTime?() : new DateTime?((DateTime)versionDateParameter.Value);
            // Negative or non-zero codes are passed through unchanged; the caller decides what
            // they mean.
            return (int)procResultParameter.Value;
        }
        
        /// <summary>
        /// Convenience overload for callers that do not need the return code; it forwards every
        /// argument unchanged and drops the code.
        /// </summary>
        public List<DBA_SpBlitzWhoReturnModel> DBA_SpBlitzWho(byte? help, byte? showSleepingSpiDs, bool? expertMode, bool? debug, string outputDatabaseName, string outputSchemaName, string outputTableName, byte? outputTableRetentionDays, int? minElapsedSeconds, int? minCpuTime, int? minLogicalReads, int? minPhysicalReads, int? minWrites, int? minTempdbMb, int? minRequestedMemoryKb, int? minBlockingSeconds, DateTimeOffset? checkDateOverride, bool? showActualParameters, bool? getOuterCommand, bool? getLiveQueryPlan, out string version, out DateTime? versionDate, bool? versionCheckMode, string sortOrder)
        {
            // Receives the return code only to satisfy the out parameter; its value is never used.
            int procResult;
            // Forwards to the overload that ends with out int procResult. Many neighbouring
            // parameters share a type, for example the seven int? thresholds, so a swap in this
            // call would still compile and pass wrong values without any error.
            return this.DBA_SpBlitzWho(help, showSleepingSpiDs, expertMode, debug, outputDatabaseName, outputSchemaName, outputTableName, outputTableRetentionDays, minElapsedSeconds, minCpuTime, minLogicalReads, minPhysicalReads, minWrites, minTempdbMb, minRequestedMemoryKb, minBlockingSeconds, checkDateOverride, showActualParameters, getOuterCommand, getLiveQueryPlan, out version, out versionDate, versionCheckMode, sortOrder, out procResult);
        }

        /// <summary>
        /// Lists active sessions through the session listing procedure and also returns its status
        /// code through procResult. version, versionDate and procResult are set only after every
        /// row has been read.
        /// </summary>
        public List<DBA_SpBlitzWhoReturnModel> DBA_SpBlitzWho(byte? help, byte? showSleepingSpiDs, bool? expertMode, bool? debug, string outputDatabaseName, string outputSchemaName, string outputTableName, byte? outputTableRetentionDays, int? minElapsedSeconds, int? minCpuTime, int? minLogicalReads, int? minPhysicalReads, int? minWrites, int? minTempdbMb, int? minRequestedMemoryKb, int? minBlockingSeconds, DateTimeOffset? checkDateOverride, bool? showActualParameters, bool? getOuterCommand, bool? getLiveQueryPlan, out string version, out DateTime? versionDate, bool? versionCheckMode, string sortOrder, out int procResult)
        {
            // TinyInt matches byte, so the full 0 to 255 range of the argument fits without
            // conversion errors.
            System.Data.SqlClient.SqlParameter helpParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Help",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = help ?? (object) DBNull.Value,
                Precision = 3,
                Scale = 0
            };
            // Like every optional argument here, a null becomes an explicit database NULL, which
            // overrides any default the procedure declares.
            if (!help.HasValue)
                helpParameter.Value = DBNull.Value;
            // Same TinyInt mapping as @Help: a byte such as 1 is sent as 1, and null is sent as
            // NULL.
            System.Data.SqlClient.SqlParameter showSleepingSpiDsParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@ShowSleepingSPIDs",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = showSleepingSpiDs ?? (object) DBNull.Value,
                Precision = 3,
                Scale = 0
            };
            if (!showSleepingSpiDs.HasValue)
                showSleepingSpiDsParameter.Value = DBNull.Value;
            // Same three-state Bit mapping as in the lock method: true becomes 1, false becomes 0,
            // null becomes NULL.
            System.Data.SqlClient.SqlParameter expertModeParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@ExpertMode",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = expertMode ?? (object) DBNull.Value
            };
            if (!expertMode.HasValue)
                expertModeParameter.Value = DBNull.Value;
            System.Data.SqlClient.SqlParameter debugParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Debug",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = debug ?? (object) DBNull.Value
            };
            if (!debug.HasValue)
                debugParameter.Value = DBNull.Value;
            // Output database, schema and table names are passed independently, as in
            // sp_BlitzLock; any combination of null and non-null values is sent as given.
            System.Data.SqlClient.SqlParameter outputDatabaseNameParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@OutputDatabaseName",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = outputDatabaseName ?? (object) DBNull.Value,
                Size = 256
            };
            if (outputDatabaseName == null)
                outputDatabaseNameParameter.Value = DBNull.Value;
            // Schema name, NVarChar(256), truncated when longer.
            System.Data.SqlClient.SqlParameter outputSchemaNameParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@OutputSchemaName",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = outputSchemaName ?? (object) DBNull.Value,
                Size = 256
            };
            if (outputSchemaName == null)
                outputSchemaNameParameter.Value = DBNull.Value;
            // Table name, NVarChar(256), truncated when longer.
            System.Data.SqlClient.SqlParameter outputTableNameParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@OutputTableName",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = outputTableName ?? (object) DBNull.Value,
                Size = 256
            };
            if (outputTableName == null)
                outputTableNameParameter.Value = DBNull.Value;
            // The retention days go as TinyInt, so 255 is the largest value that can be sent.
            System.Data.SqlClient.SqlParameter outputTableRetentionDaysParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@OutputTableRetentionDays",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = outputTableRetentionDays ?? (object) DBNull.Value,
                Precision = 3,
                Scale = 0
            };
            if (!outputTableRetentionDays.HasValue)
                outputTableRetentionDaysParameter.Value = DBNull.Value;
            // The minimum thresholds below are all sent as Int. A null threshold reaches the
            // procedure as NULL, not 0, so null and 0 are different arguments to it.
            System.Data.SqlClient.SqlParameter minElapsedSecondsParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@MinElapsedSeconds",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = minElapsedSeconds ?? (object) DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!minElapsedSeconds.HasValue)
                minElapsedSecondsParameter.Value = DBNull.Value;
            // A CPU time threshold, Int like the others; a value above int range cannot occur
            // because the argument is int?.
            System.Data.SqlClient.SqlParameter minCpuTimeParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@MinCPUTime",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = minCpuTime ?? (object) DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!minCpuTime.HasValue)
                minCpuTimeParameter.Value = DBNull.Value;
            // Logical and physical read thresholds follow the same Int and null rule.
            System.Data.SqlClient.SqlParameter minLogicalReadsParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@MinLogicalReads",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = minLogicalReads ?? (object) DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!minLogicalReads.HasValue)
                minLogicalReadsParameter.Value = DBNull.Value;
            System.Data.SqlClient.SqlParameter minPhysicalReadsParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@MinPhysicalReads",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = minPhysicalReads ?? (object) DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!minPhysicalReads.HasValue)
                minPhysicalReadsParameter.Value = DBNull.Value;
            // Writes threshold, same Int and null rule.
            System.Data.SqlClient.SqlParameter minWritesParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@MinWrites",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = minWrites ?? (object) DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!minWrites.HasValue)
                minWritesParameter.Value = DBNull.Value;
            // Tempdb threshold in the unit named by @MinTempdbMB, sent unchanged as Int.
            System.Data.SqlClient.SqlParameter minTempdbMbParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@MinTempdbMB",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = minTempdbMb ?? (object) DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!minTempdbMb.HasValue)
                minTempdbMbParameter.Value = DBNull.Value;
            // Requested memory threshold in the unit named by @MinRequestedMemoryKB, sent
            // unchanged as Int.
            System.Data.SqlClient.SqlParameter minRequestedMemoryKbParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@MinRequestedMemoryKB",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = minRequestedMemoryKb ?? (object) DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!minRequestedMemoryKb.HasValue)
                minRequestedMemoryKbParameter.Value = DBNull.Value;
            // Blocking threshold; last of the Int filters in the positional list.
            System.Data.SqlClient.SqlParameter minBlockingSecondsParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@MinBlockingSeconds",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = minBlockingSeconds ?? (object) DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (!minBlockingSeconds.HasValue)
                minBlockingSecondsParameter.Value = DBNull.Value;
            // Sent as DateTimeOffset so the offset of the supplied time reaches the server instead
            // of being lost.
            System.Data.SqlClient.SqlParameter checkDateOverrideParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@CheckDateOverride",
                SqlDbType = System.Data.SqlDbType.DateTimeOffset,
                Direction = System.Data.ParameterDirection.Input,
                Value = checkDateOverride ?? (object) DBNull.Value
            };
            if (!checkDateOverride.HasValue)
                checkDateOverrideParameter.Value = DBNull.Value;
            // Show-actual-parameters, outer-command and live-plan flags use the same three-state
            // Bit mapping.
            System.Data.SqlClient.SqlParameter showActualParametersParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@ShowActualParameters",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = showActualParameters ?? (object) DBNull.Value
            };
            if (!showActualParameters.HasValue)
                showActualParametersParameter.Value = DBNull.Value;
            System.Data.SqlClient.SqlParameter getOuterCommandParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@GetOuterCommand",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = getOuterCommand ?? (object) DBNull.Value
            };
            if (!getOuterCommand.HasValue)
                getOuterCommandParameter.Value = DBNull.Value;
            System.Data.SqlClient.SqlParameter getLiveQueryPlanParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@GetLiveQueryPlan",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = getLiveQueryPlan ?? (object) DBNull.Value
            };
            if (!getLiveQueryPlan.HasValue)
                getLiveQueryPlanParameter.Value = DBNull.Value;
            // The reported version is limited to 30 characters; anything longer is truncated.
            System.Data.SqlClient.SqlParameter versionParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Version",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Output,
                Size = 30
            };
            // Output DateTime without an input value; it is turned into a nullable value only
            // after the rows have been read.
            System.Data.SqlClient.SqlParameter versionDateParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@VersionDate",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Output
            };
            // Placed after the two outputs in both the parameter list and the EXEC text, so the
            // position of VersionCheckMode must be kept in both.
            System.Data.SqlClient.SqlParameter versionCheckModeParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@VersionCheckMode",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = versionCheckMode ?? (object) DBNull.Value
            };
            if (!versionCheckMode.HasValue)
                versionCheckModeParameter.Value = DBNull.Value;
            // Strings longer than 256 characters are cut to that size when sent, so a long sort
            // expression can arrive shortened.
            System.Data.SqlClient.SqlParameter sortOrderParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@SortOrder",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = sortOrder ?? (object) DBNull.Value,
                Size = 256
            };
            if (sortOrder == null)
                sortOrderParameter.Value = DBNull.Value;
            // The return code is cast to int directly at the end without a null check; it holds a
            // value only after the EXEC assignment has run and the result has been consumed.
            System.Data.SqlClient.SqlParameter procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            // Arguments are bound by position in the EXEC text, so the order must follow the
            // procedure's parameter list. ToList must run before the outputs are read: SqlClient
            // fills output and return values only after the result rows are fully read and the
            // reader is closed. Reading them from a query that has not been enumerated yet leaves
            // them unset. An empty result gives an empty list, not null.
            List<DBA_SpBlitzWhoReturnModel> list = this.Database.SqlQuery<DBA_SpBlitzWhoReturnModel>("EXEC @procResult = [DBA].[sp_BlitzWho] @Help, @ShowSleepingSPIDs, @ExpertMode, @Debug, @OutputDatabaseName, @OutputSchemaName, @OutputTableName, @OutputTableRetentionDays, @MinElapsedSeconds, @MinCPUTime, @MinLogicalReads, @MinPhysicalReads, @MinWrites, @MinTempdbMB, @MinRequestedMemoryKB, @MinBlockingSeconds, @CheckDateOverride, @ShowActualParameters, @GetOuterCommand, @GetLiveQueryPlan, @Version OUTPUT, @VersionDate OUTPUT, @VersionCheckMode, @SortOrder", helpParameter, showSleepingSpiDsParameter, expertModeParameter, debugParameter, outputDatabaseNameParameter, outputSchemaNameParameter, outputTableNameParameter, outputTableRetentionDaysParameter, minElapsedSecondsParameter, minCpuTimeParameter, minLogicalReadsParameter, minPhysicalReadsParameter, minWritesParameter, minTempdbMbParameter, minRequestedMemoryKbParameter, minBlockingSecondsParameter, checkDateOverrideParameter, showActualParametersParameter, getOuterCommandParameter, getLiveQueryPlanParameter, versionParameter, versionDateParameter, versionCheckModeParameter, sortOrderParameter, procResultParameter).ToList<DBA_SpBlitzWhoReturnModel>();
            // Read only after the rows are materialised above; before that the output would still
            // be unset.
            version = IsSqlParameterNull(versionParameter) ? (string)null : (string)versionParameter.Value;
            // As in the lock method, each output is checked on its own, so either one can be null
            // independently.
            versionDate = IsSqlParameterNull(versionDateParameter) ? new DateTime?() : new DateTime?((DateTime)versionDateParameter.Value);
            // The return code comes through the same rule, so it can only be taken after ToList
            // has consumed the whole result.
            procResult = (int)procResultParameter.Value;
            // The result is a fully materialised List, so iterating it again neither runs the
            // procedure a second time nor keeps a reader open.
            return list;
        }
    }
}
