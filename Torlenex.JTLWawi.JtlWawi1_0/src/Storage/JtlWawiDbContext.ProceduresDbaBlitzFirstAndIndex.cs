/*
 * Wraps two SQL Server stored procedures in the DBA schema, sp_BlitzFirst and sp_BlitzIndex, as
 * typed methods on the partial JtlWawiDbContext. Each method turns each of its C# arguments into a
 * SqlParameter, and then runs a single EXEC through Database.ExecuteSqlCommand. A null string, or
 * a nullable with no value, is mapped to DBNull so that the procedure receives SQL NULL. The EXEC
 * text binds the arguments to the procedure by position, captures the return status in @procResult
 * and reads back @Version and @VersionDate as OUTPUT parameters. After the call those outputs are
 * copied into the out arguments, and the return status becomes the method's result. The two
 * methods share no state beyond the context's Database and the IsSqlParameterNull helper.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using System;
    using System.Data.Entity;

    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        /// <summary>
        /// Runs [DBA].[sp_BlitzFirst] once and returns the procedure's integer return status. Any
        /// input may be null: a nullable value type without a value, or a null string, reaches the
        /// procedure as SQL NULL. version and versionDate are filled only from what the procedure
        /// writes to its OUTPUT parameters. Result sets the procedure may produce are not read,
        /// because ExecuteSqlCommand runs the command as a non-query.
        /// </summary>
        public int DBA_SpBlitzFirst(string logMessage, Nullable<byte> help, Nullable<System.DateTimeOffset> asOf, Nullable<byte> expertMode, Nullable<int> seconds, string outputType, string outputServerName, string outputDatabaseName, string outputSchemaName, string outputTableName, string outputTableNameFileStats, string outputTableNamePerfmonStats, string outputTableNameWaitStats, string outputTableNameBlitzCache, string outputTableNameBlitzWho, Nullable<byte> outputTableRetentionDays, Nullable<byte> outputXmLasNvarchar, string filterPlansByDatabase, Nullable<byte> checkProcedureCache, Nullable<byte> checkServerInfo, Nullable<int> fileLatencyThresholdMs, Nullable<byte> sinceStartup, Nullable<byte> showSleepingSpiDs, Nullable<bool> blitzCacheSkipAnalysis, Nullable<decimal> memoryGrantThresholdPct, Nullable<int> logMessageCheckId, Nullable<byte> logMessagePriority, string logMessageFindingsGroup, string logMessageFinding, string logMessageUrl, Nullable<System.DateTimeOffset> logMessageCheckDate, Nullable<bool> debug, out string version, out Nullable<System.DateTime> versionDate, Nullable<bool> versionCheckMode)
        {
            // Every string input below follows this pattern: Value is set to the argument, and a
            // null is then replaced with DBNull.Value. ADO.NET sends DBNull.Value as SQL NULL, but
            // it does not send a plain null Value that way. An empty string is not null, so it
            // goes out as an empty string. Size 4000 is the largest nvarchar length short of MAX.
            var logMessageParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@LogMessage", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = logMessage, Size = 4000 };
            if (logMessageParameter.Value == null)
                logMessageParameter.Value = System.DBNull.Value;

            // Every nullable value type below is first built with GetValueOrDefault() and then
            // overwritten with DBNull.Value when no value was given. For example, help = null
            // yields 0 at construction, and the check below replaces it, so the procedure receives
            // NULL rather than 0. TinyInt covers exactly byte's range of 0 to 255, which is why
            // Precision is 3.
            var helpParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@Help", SqlDbType = System.Data.SqlDbType.TinyInt, Direction = System.Data.ParameterDirection.Input, Value = help.GetValueOrDefault(), Precision = 3, Scale = 0 };
            if (!help.HasValue)
                helpParameter.Value = System.DBNull.Value;

            // With no value, GetValueOrDefault() gives default(DateTimeOffset), which falls in
            // year 1. That placeholder is never sent, because the check below swaps it for NULL. A
            // supplied value keeps its offset, because the parameter type is DateTimeOffset rather
            // than DateTime.
            var asOfParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@AsOf", SqlDbType = System.Data.SqlDbType.DateTimeOffset, Direction = System.Data.ParameterDirection.Input, Value = asOf.GetValueOrDefault() };
            if (!asOf.HasValue)
                asOfParameter.Value = System.DBNull.Value;

            var expertModeParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@ExpertMode", SqlDbType = System.Data.SqlDbType.TinyInt, Direction = System.Data.ParameterDirection.Input, Value = expertMode.GetValueOrDefault(), Precision = 3, Scale = 0 };
            if (!expertMode.HasValue)
                expertModeParameter.Value = System.DBNull.Value;

            // Int is 32-bit, so every Nullable<int> fits. Precision 10 is the digit count of int's
            // largest value, 2147483647.
            var secondsParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@Seconds", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = seconds.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!seconds.HasValue)
                secondsParameter.Value = System.DBNull.Value;

            // VarChar sends non-Unicode text, unlike the NVarChar name parameters around it. The
            // parameter is declared with length 20.
            var outputTypeParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@OutputType", SqlDbType = System.Data.SqlDbType.VarChar, Direction = System.Data.ParameterDirection.Input, Value = outputType, Size = 20 };
            if (outputTypeParameter.Value == null)
                outputTypeParameter.Value = System.DBNull.Value;

            // The server, database and schema names here and the six table names that follow all
            // use NVarChar with Size 256 and the same null-to-DBNull step. Their strings are
            // passed through unchanged, so any naming or quoting of the objects is left to the
            // procedure.
            var outputServerNameParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@OutputServerName", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = outputServerName, Size = 256 };
            if (outputServerNameParameter.Value == null)
                outputServerNameParameter.Value = System.DBNull.Value;

            var outputDatabaseNameParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@OutputDatabaseName", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = outputDatabaseName, Size = 256 };
            if (outputDatabaseNameParameter.Value == null)
                outputDatabaseNameParameter.Value = System.DBNull.Value;

            var outputSchemaNameParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@OutputSchemaName", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = outputSchemaName, Size = 256 };
            if (outputSchemaNameParameter.Value == null)
                outputSchemaNameParameter.Value = System.DBNull.Value;

            var outputTableNameParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@OutputTableName", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = outputTableName, Size = 256 };
            if (outputTableNameParameter.Value == null)
                outputTableNameParameter.Value = System.DBNull.Value;

            var outputTableNameFileStatsParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@OutputTableNameFileStats", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = outputTableNameFileStats, Size = 256 };
            if (outputTableNameFileStatsParameter.Value == null)
                outputTableNameFileStatsParameter.Value = System.DBNull.Value;

            var outputTableNamePerfmonStatsParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@OutputTableNamePerfmonStats", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = outputTableNamePerfmonStats, Size = 256 };
            if (outputTableNamePerfmonStatsParameter.Value == null)
                outputTableNamePerfmonStatsParameter.Value = System.DBNull.Value;

            var outputTableNameWaitStatsParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@OutputTableNameWaitStats", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = outputTableNameWaitStats, Size = 256 };
            if (outputTableNameWaitStatsParameter.Value == null)
                outputTableNameWaitStatsParameter.Value = System.DBNull.Value;

            var outputTableNameBlitzCacheParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@OutputTableNameBlitzCache", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = outputTableNameBlitzCache, Size = 256 };
            if (outputTableNameBlitzCacheParameter.Value == null)
                outputTableNameBlitzCacheParameter.Value = System.DBNull.Value;

            var outputTableNameBlitzWhoParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@OutputTableNameBlitzWho", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = outputTableNameBlitzWho, Size = 256 };
            if (outputTableNameBlitzWhoParameter.Value == null)
                outputTableNameBlitzWhoParameter.Value = System.DBNull.Value;

            // Because the argument is a byte, the retention value can never exceed 255, so every
            // value the caller can pass fits TinyInt.
            var outputTableRetentionDaysParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@OutputTableRetentionDays", SqlDbType = System.Data.SqlDbType.TinyInt, Direction = System.Data.ParameterDirection.Input, Value = outputTableRetentionDays.GetValueOrDefault(), Precision = 3, Scale = 0 };
            if (!outputTableRetentionDays.HasValue)
                outputTableRetentionDaysParameter.Value = System.DBNull.Value;

            // The SQL name @OutputXMLasNVARCHAR is spelled differently from the C# argument
            // outputXmLasNvarchar. Only the SQL name has to match the placeholder in the EXEC
            // text. The value goes out as a TinyInt, not a Bit.
            var outputXmLasNvarcharParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@OutputXMLasNVARCHAR", SqlDbType = System.Data.SqlDbType.TinyInt, Direction = System.Data.ParameterDirection.Input, Value = outputXmLasNvarchar.GetValueOrDefault(), Precision = 3, Scale = 0 };
            if (!outputXmLasNvarchar.HasValue)
                outputXmLasNvarcharParameter.Value = System.DBNull.Value;

            // No Size is set here. The declared length is therefore inferred from the string
            // supplied at execution, instead of being fixed as it is for the sized parameters.
            var filterPlansByDatabaseParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@FilterPlansByDatabase", SqlDbType = System.Data.SqlDbType.VarChar, Direction = System.Data.ParameterDirection.Input, Value = filterPlansByDatabase };
            if (filterPlansByDatabaseParameter.Value == null)
                filterPlansByDatabaseParameter.Value = System.DBNull.Value;

            // Several of the procedure's switches are TinyInt and take byte arguments: this one,
            // @CheckServerInfo, @SinceStartup and @ShowSleepingSPIDs. Others, such as
            // @BlitzCacheSkipAnalysis and @Debug, are Bit and take bool. The C# argument type has
            // to follow the SQL type chosen for each parameter.
            var checkProcedureCacheParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@CheckProcedureCache", SqlDbType = System.Data.SqlDbType.TinyInt, Direction = System.Data.ParameterDirection.Input, Value = checkProcedureCache.GetValueOrDefault(), Precision = 3, Scale = 0 };
            if (!checkProcedureCache.HasValue)
                checkProcedureCacheParameter.Value = System.DBNull.Value;

            var checkServerInfoParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@CheckServerInfo", SqlDbType = System.Data.SqlDbType.TinyInt, Direction = System.Data.ParameterDirection.Input, Value = checkServerInfo.GetValueOrDefault(), Precision = 3, Scale = 0 };
            if (!checkServerInfo.HasValue)
                checkServerInfoParameter.Value = System.DBNull.Value;

            var fileLatencyThresholdMsParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@FileLatencyThresholdMS", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = fileLatencyThresholdMs.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!fileLatencyThresholdMs.HasValue)
                fileLatencyThresholdMsParameter.Value = System.DBNull.Value;

            var sinceStartupParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@SinceStartup", SqlDbType = System.Data.SqlDbType.TinyInt, Direction = System.Data.ParameterDirection.Input, Value = sinceStartup.GetValueOrDefault(), Precision = 3, Scale = 0 };
            if (!sinceStartup.HasValue)
                sinceStartupParameter.Value = System.DBNull.Value;

            var showSleepingSpiDsParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@ShowSleepingSPIDs", SqlDbType = System.Data.SqlDbType.TinyInt, Direction = System.Data.ParameterDirection.Input, Value = showSleepingSpiDs.GetValueOrDefault(), Precision = 3, Scale = 0 };
            if (!showSleepingSpiDs.HasValue)
                showSleepingSpiDsParameter.Value = System.DBNull.Value;

            // A bool maps to Bit, with true sent as 1 and false as 0. A null bool becomes NULL,
            // which is a third state distinct from false.
            var blitzCacheSkipAnalysisParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@BlitzCacheSkipAnalysis", SqlDbType = System.Data.SqlDbType.Bit, Direction = System.Data.ParameterDirection.Input, Value = blitzCacheSkipAnalysis.GetValueOrDefault() };
            if (!blitzCacheSkipAnalysis.HasValue)
                blitzCacheSkipAnalysisParameter.Value = System.DBNull.Value;

            // Precision 5 and Scale 2 declare decimal(5,2), whose range is -999.99 to 999.99. A
            // value such as 15.5 fits, while 1000 does not fit the declared type.
            var memoryGrantThresholdPctParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@MemoryGrantThresholdPct", SqlDbType = System.Data.SqlDbType.Decimal, Direction = System.Data.ParameterDirection.Input, Value = memoryGrantThresholdPct.GetValueOrDefault(), Precision = 5, Scale = 2 };
            if (!memoryGrantThresholdPct.HasValue)
                memoryGrantThresholdPctParameter.Value = System.DBNull.Value;

            // From here to @LogMessageCheckDate, the inputs accompany @LogMessage. Each one is
            // sent independently, so leaving any of them null sends NULL for that one alone.
            var logMessageCheckIdParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@LogMessageCheckID", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = logMessageCheckId.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!logMessageCheckId.HasValue)
                logMessageCheckIdParameter.Value = System.DBNull.Value;

            var logMessagePriorityParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@LogMessagePriority", SqlDbType = System.Data.SqlDbType.TinyInt, Direction = System.Data.ParameterDirection.Input, Value = logMessagePriority.GetValueOrDefault(), Precision = 3, Scale = 0 };
            if (!logMessagePriority.HasValue)
                logMessagePriorityParameter.Value = System.DBNull.Value;

            // FindingsGroup is VarChar(50), and Finding and URL below are VarChar(200). Both are
            // narrower than the NVarChar(4000) @LogMessage, and they are non-Unicode.
            var logMessageFindingsGroupParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@LogMessageFindingsGroup", SqlDbType = System.Data.SqlDbType.VarChar, Direction = System.Data.ParameterDirection.Input, Value = logMessageFindingsGroup, Size = 50 };
            if (logMessageFindingsGroupParameter.Value == null)
                logMessageFindingsGroupParameter.Value = System.DBNull.Value;

            var logMessageFindingParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@LogMessageFinding", SqlDbType = System.Data.SqlDbType.VarChar, Direction = System.Data.ParameterDirection.Input, Value = logMessageFinding, Size = 200 };
            if (logMessageFindingParameter.Value == null)
                logMessageFindingParameter.Value = System.DBNull.Value;

            var logMessageUrlParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@LogMessageURL", SqlDbType = System.Data.SqlDbType.VarChar, Direction = System.Data.ParameterDirection.Input, Value = logMessageUrl, Size = 200 };
            if (logMessageUrlParameter.Value == null)
                logMessageUrlParameter.Value = System.DBNull.Value;

            // This uses the same handling as @AsOf: the default(DateTimeOffset) from
            // GetValueOrDefault() never goes out, because the check replaces it with NULL.
            var logMessageCheckDateParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@LogMessageCheckDate", SqlDbType = System.Data.SqlDbType.DateTimeOffset, Direction = System.Data.ParameterDirection.Input, Value = logMessageCheckDate.GetValueOrDefault() };
            if (!logMessageCheckDate.HasValue)
                logMessageCheckDateParameter.Value = System.DBNull.Value;

            var debugParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@Debug", SqlDbType = System.Data.SqlDbType.Bit, Direction = System.Data.ParameterDirection.Input, Value = debug.GetValueOrDefault() };
            if (!debug.HasValue)
                debugParameter.Value = System.DBNull.Value;

            // An output string parameter needs a nonzero Size before execution, or ADO.NET rejects
            // it. Here 30 is the most characters the returned version can carry back. No Value is
            // set, because the procedure writes it.
            var versionParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Version",
                Size = 30,
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Output,
            };

            // DateTime is a fixed-size type, so no Size is needed. Whatever the procedure writes
            // is read and converted only after the call.
            var versionDateParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@VersionDate",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Output,
            };

            // Although this is an input, @VersionCheckMode sits after the two OUTPUT parameters.
            // The EXEC text passes arguments by position, and this is its place in that list.
            var versionCheckModeParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@VersionCheckMode", SqlDbType = System.Data.SqlDbType.Bit, Direction = System.Data.ParameterDirection.Input, Value = versionCheckMode.GetValueOrDefault() };
            if (!versionCheckMode.HasValue)
                versionCheckModeParameter.Value = System.DBNull.Value;

            // This receives the procedure's return status through the "EXEC @procResult =" form,
            // rather than as a procedure argument. SQL Server sets a return status even when a
            // procedure ends without an explicit RETURN value, using 0 in that case.
            var procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

            // The arguments in the command text are positional, so their order must match the
            // procedure's parameter declaration. The SqlParameter objects after the text are
            // matched to the placeholders by name, so their own order does not matter. The OUTPUT
            // keyword after @Version and @VersionDate is what makes the server copy values back
            // into them. An error raised by the procedure surfaces as an exception here, and in
            // that case the out arguments are never assigned. The count returned by
            // ExecuteSqlCommand is discarded.
            Database.ExecuteSqlCommand("EXEC @procResult = [DBA].[sp_BlitzFirst] @LogMessage, @Help, @AsOf, @ExpertMode, @Seconds, @OutputType, @OutputServerName, @OutputDatabaseName, @OutputSchemaName, @OutputTableName, @OutputTableNameFileStats, @OutputTableNamePerfmonStats, @OutputTableNameWaitStats, @OutputTableNameBlitzCache, @OutputTableNameBlitzWho, @OutputTableRetentionDays, @OutputXMLasNVARCHAR, @FilterPlansByDatabase, @CheckProcedureCache, @CheckServerInfo, @FileLatencyThresholdMS, @SinceStartup, @ShowSleepingSPIDs, @BlitzCacheSkipAnalysis, @MemoryGrantThresholdPct, @LogMessageCheckID, @LogMessagePriority, @LogMessageFindingsGroup, @LogMessageFinding, @LogMessageURL, @LogMessageCheckDate, @Debug, @Version OUTPUT, @VersionDate OUTPUT, @VersionCheckMode", logMessageParameter, helpParameter, asOfParameter, expertModeParameter, secondsParameter, outputTypeParameter, outputServerNameParameter, outputDatabaseNameParameter, outputSchemaNameParameter, outputTableNameParameter, outputTableNameFileStatsParameter, outputTableNamePerfmonStatsParameter, outputTableNameWaitStatsParameter, outputTableNameBlitzCacheParameter, outputTableNameBlitzWhoParameter, outputTableRetentionDaysParameter, outputXmLasNvarcharParameter, filterPlansByDatabaseParameter, checkProcedureCacheParameter, checkServerInfoParameter, fileLatencyThresholdMsParameter, sinceStartupParameter, showSleepingSpiDsParameter, blitzCacheSkipAnalysisParameter, memoryGrantThresholdPctParameter, logMessageCheckIdParameter, logMessagePriorityParameter, logMessageFindingsGroupParameter, logMessageFindingParameter, logMessageUrlParameter, logMessageCheckDateParameter, debugParameter, versionParameter, versionDateParameter, versionCheckModeParameter, procResultParameter);
            // Output values are only available after execution. When IsSqlParameterNull reports
            // the parameter as null, version becomes null; otherwise the Value is cast to string.
            version = IsSqlParameterNull(versionParameter) ? null : (string)versionParameter.Value;
            // The cast targets DateTime?, so a DateTime boxed in Value unboxes into the nullable.
            // The null branch is needed because DBNull cannot be cast this way.
            versionDate = IsSqlParameterNull(versionDateParameter) ? null : (System.Nullable<System.DateTime>)versionDateParameter.Value;
            // This returns the return status captured in @procResult, not a row count. The int
            // cast relies on SQL Server always assigning that status, as described above.
            return (int)procResultParameter.Value;
        }
    
        /// <summary>
        /// Runs [DBA].[sp_BlitzIndex] once, building the parameters in the same way as
        /// DBA_SpBlitzFirst; only the argument list and its order differ. The output parameters,
        /// the return status and the out arguments are handled in the same way in both methods, so
        /// a change to that handling has to be made in both.
        /// </summary>
        public int DBA_SpBlitzIndex(string databaseName, string schemaName, string tableName, Nullable<byte> mode, Nullable<byte> filter, Nullable<bool> skipPartitions, Nullable<bool> skipStatistics, Nullable<bool> getAllDatabases, Nullable<bool> showColumnstoreOnly, Nullable<bool> bringThePain, string ignoreDatabases, Nullable<int> thresholdMb, string outputType, string outputServerName, string outputDatabaseName, string outputSchemaName, string outputTableName, Nullable<bool> includeInactiveIndexes, Nullable<bool> showAllMissingIndexRequests, Nullable<bool> showPartitionRanges, string sortOrder, string sortDirection, Nullable<byte> help, Nullable<bool> debug, out string version, out Nullable<System.DateTime> versionDate, Nullable<bool> versionCheckMode)
        {
            // These object names use NVarChar with Size 128, the length of SQL Server's sysname
            // type. The output names further down use 256.
            var databaseNameParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@DatabaseName", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = databaseName, Size = 128 };
            if (databaseNameParameter.Value == null)
                databaseNameParameter.Value = System.DBNull.Value;

            var schemaNameParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@SchemaName", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = schemaName, Size = 128 };
            if (schemaNameParameter.Value == null)
                schemaNameParameter.Value = System.DBNull.Value;

            var tableNameParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@TableName", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = tableName, Size = 128 };
            if (tableNameParameter.Value == null)
                tableNameParameter.Value = System.DBNull.Value;

            // Mode and Filter go out as TinyInt, so a byte argument reaches the procedure
            // unchanged within 0 to 255. What each number selects is decided by the procedure.
            var modeParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@Mode", SqlDbType = System.Data.SqlDbType.TinyInt, Direction = System.Data.ParameterDirection.Input, Value = mode.GetValueOrDefault(), Precision = 3, Scale = 0 };
            if (!mode.HasValue)
                modeParameter.Value = System.DBNull.Value;

            var filterParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@Filter", SqlDbType = System.Data.SqlDbType.TinyInt, Direction = System.Data.ParameterDirection.Input, Value = filter.GetValueOrDefault(), Precision = 3, Scale = 0 };
            if (!filter.HasValue)
                filterParameter.Value = System.DBNull.Value;

            // The Bit switches from here to @BringThePain follow the Nullable<bool> pattern: null
            // goes out as NULL, and otherwise 1 or 0.
            var skipPartitionsParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@SkipPartitions", SqlDbType = System.Data.SqlDbType.Bit, Direction = System.Data.ParameterDirection.Input, Value = skipPartitions.GetValueOrDefault() };
            if (!skipPartitions.HasValue)
                skipPartitionsParameter.Value = System.DBNull.Value;

            var skipStatisticsParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@SkipStatistics", SqlDbType = System.Data.SqlDbType.Bit, Direction = System.Data.ParameterDirection.Input, Value = skipStatistics.GetValueOrDefault() };
            if (!skipStatistics.HasValue)
                skipStatisticsParameter.Value = System.DBNull.Value;

            var getAllDatabasesParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@GetAllDatabases", SqlDbType = System.Data.SqlDbType.Bit, Direction = System.Data.ParameterDirection.Input, Value = getAllDatabases.GetValueOrDefault() };
            if (!getAllDatabases.HasValue)
                getAllDatabasesParameter.Value = System.DBNull.Value;

            var showColumnstoreOnlyParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@ShowColumnstoreOnly", SqlDbType = System.Data.SqlDbType.Bit, Direction = System.Data.ParameterDirection.Input, Value = showColumnstoreOnly.GetValueOrDefault() };
            if (!showColumnstoreOnly.HasValue)
                showColumnstoreOnlyParameter.Value = System.DBNull.Value;

            var bringThePainParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@BringThePain", SqlDbType = System.Data.SqlDbType.Bit, Direction = System.Data.ParameterDirection.Input, Value = bringThePain.GetValueOrDefault() };
            if (!bringThePain.HasValue)
                bringThePainParameter.Value = System.DBNull.Value;

            // Unlike the other name parameters, this one has no Size. Its declared length follows
            // the string passed, so a list of any length is sent as given.
            var ignoreDatabasesParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@IgnoreDatabases", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = ignoreDatabases };
            if (ignoreDatabasesParameter.Value == null)
                ignoreDatabasesParameter.Value = System.DBNull.Value;

            // This uses the same Int mapping as the other Nullable<int> inputs. A missing
            // threshold becomes NULL rather than 0.
            var thresholdMbParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@ThresholdMB", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = thresholdMb.GetValueOrDefault(), Precision = 10, Scale = 0 };
            if (!thresholdMb.HasValue)
                thresholdMbParameter.Value = System.DBNull.Value;

            // The output type and output location parameters from here to @OutputTableName repeat
            // the definitions used in DBA_SpBlitzFirst, with the same SQL types and sizes.
            var outputTypeParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@OutputType", SqlDbType = System.Data.SqlDbType.VarChar, Direction = System.Data.ParameterDirection.Input, Value = outputType, Size = 20 };
            if (outputTypeParameter.Value == null)
                outputTypeParameter.Value = System.DBNull.Value;

            var outputServerNameParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@OutputServerName", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = outputServerName, Size = 256 };
            if (outputServerNameParameter.Value == null)
                outputServerNameParameter.Value = System.DBNull.Value;

            var outputDatabaseNameParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@OutputDatabaseName", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = outputDatabaseName, Size = 256 };
            if (outputDatabaseNameParameter.Value == null)
                outputDatabaseNameParameter.Value = System.DBNull.Value;

            var outputSchemaNameParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@OutputSchemaName", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = outputSchemaName, Size = 256 };
            if (outputSchemaNameParameter.Value == null)
                outputSchemaNameParameter.Value = System.DBNull.Value;

            var outputTableNameParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@OutputTableName", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = outputTableName, Size = 256 };
            if (outputTableNameParameter.Value == null)
                outputTableNameParameter.Value = System.DBNull.Value;

            // These three switches are Bit parameters fed from Nullable<bool>, each handled on its
            // own with the same null-to-DBNull step.
            var includeInactiveIndexesParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@IncludeInactiveIndexes", SqlDbType = System.Data.SqlDbType.Bit, Direction = System.Data.ParameterDirection.Input, Value = includeInactiveIndexes.GetValueOrDefault() };
            if (!includeInactiveIndexes.HasValue)
                includeInactiveIndexesParameter.Value = System.DBNull.Value;

            var showAllMissingIndexRequestsParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@ShowAllMissingIndexRequests", SqlDbType = System.Data.SqlDbType.Bit, Direction = System.Data.ParameterDirection.Input, Value = showAllMissingIndexRequests.GetValueOrDefault() };
            if (!showAllMissingIndexRequests.HasValue)
                showAllMissingIndexRequestsParameter.Value = System.DBNull.Value;

            var showPartitionRangesParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@ShowPartitionRanges", SqlDbType = System.Data.SqlDbType.Bit, Direction = System.Data.ParameterDirection.Input, Value = showPartitionRanges.GetValueOrDefault() };
            if (!showPartitionRanges.HasValue)
                showPartitionRangesParameter.Value = System.DBNull.Value;

            // SortOrder is NVarChar(50) and SortDirection is NVarChar(4), so direction text longer
            // than four characters does not fit the declared parameter.
            var sortOrderParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@SortOrder", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = sortOrder, Size = 50 };
            if (sortOrderParameter.Value == null)
                sortOrderParameter.Value = System.DBNull.Value;

            var sortDirectionParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@SortDirection", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = sortDirection, Size = 4 };
            if (sortDirectionParameter.Value == null)
                sortDirectionParameter.Value = System.DBNull.Value;

            // @Help is a TinyInt taking a byte here, as in DBA_SpBlitzFirst, even though most of
            // this procedure's switches are Bit.
            var helpParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@Help", SqlDbType = System.Data.SqlDbType.TinyInt, Direction = System.Data.ParameterDirection.Input, Value = help.GetValueOrDefault(), Precision = 3, Scale = 0 };
            if (!help.HasValue)
                helpParameter.Value = System.DBNull.Value;

            var debugParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@Debug", SqlDbType = System.Data.SqlDbType.Bit, Direction = System.Data.ParameterDirection.Input, Value = debug.GetValueOrDefault() };
            if (!debug.HasValue)
                debugParameter.Value = System.DBNull.Value;

            // This is declared exactly like the @Version output in DBA_SpBlitzFirst, including the
            // nonzero Size that an output string parameter requires.
            var versionParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Version",
                Size = 30,
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Output,
            };

            var versionDateParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@VersionDate",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Output,
            };

            // As in DBA_SpBlitzFirst, this input follows the two OUTPUT parameters because of its
            // position in the EXEC text.
            var versionCheckModeParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@VersionCheckMode", SqlDbType = System.Data.SqlDbType.Bit, Direction = System.Data.ParameterDirection.Input, Value = versionCheckMode.GetValueOrDefault() };
            if (!versionCheckMode.HasValue)
                versionCheckModeParameter.Value = System.DBNull.Value;

            // This captures the return status of sp_BlitzIndex through the "EXEC @procResult ="
            // form, and that status becomes the method's result.
            var procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

            // The arguments are positional here as well. Adding or reordering procedure parameters
            // therefore means editing this text, the method signature and the SqlParameter list
            // together, or values would land in the wrong procedure parameters.
            Database.ExecuteSqlCommand("EXEC @procResult = [DBA].[sp_BlitzIndex] @DatabaseName, @SchemaName, @TableName, @Mode, @Filter, @SkipPartitions, @SkipStatistics, @GetAllDatabases, @ShowColumnstoreOnly, @BringThePain, @IgnoreDatabases, @ThresholdMB, @OutputType, @OutputServerName, @OutputDatabaseName, @OutputSchemaName, @OutputTableName, @IncludeInactiveIndexes, @ShowAllMissingIndexRequests, @ShowPartitionRanges, @SortOrder, @SortDirection, @Help, @Debug, @Version OUTPUT, @VersionDate OUTPUT, @VersionCheckMode", databaseNameParameter, schemaNameParameter, tableNameParameter, modeParameter, filterParameter, skipPartitionsParameter, skipStatisticsParameter, getAllDatabasesParameter, showColumnstoreOnlyParameter, bringThePainParameter, ignoreDatabasesParameter, thresholdMbParameter, outputTypeParameter, outputServerNameParameter, outputDatabaseNameParameter, outputSchemaNameParameter, outputTableNameParameter, includeInactiveIndexesParameter, showAllMissingIndexRequestsParameter, showPartitionRangesParameter, sortOrderParameter, sortDirectionParameter, helpParameter, debugParameter, versionParameter, versionDateParameter, versionCheckModeParameter, procResultParameter);
            // This is read after execution, using the same IsSqlParameterNull check and string
            // cast as DBA_SpBlitzFirst.
            version = IsSqlParameterNull(versionParameter) ? null : (string)versionParameter.Value;
            // The null branch keeps a DBNull from reaching the DateTime? cast.
            versionDate = IsSqlParameterNull(versionDateParameter) ? null : (System.Nullable<System.DateTime>)versionDateParameter.Value;
            // This returns the procedure's integer return status, not the number of affected rows.
            return (int)procResultParameter.Value;
        }
    }
}
