/*
 * Calls two SQL Server stored procedures in the DBA schema through this partial DbContext and
 * turns their outputs into .NET values. DBA_SpBlitzAnalysis runs its procedure with a raw
 * DbCommand on the context's own connection and maps thirteen result sets into a return model
 * through ObjectContext.Translate. DBA_SpBlitzBackups goes through Database.ExecuteSqlCommand
 * instead, ignores any rows and returns the procedure's return status. Both methods build every
 * SqlParameter by hand and pass null arguments as DBNull. Both read the @Version and @VersionDate
 * output parameters only after execution has finished, because that is when SqlClient fills them
 * in.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using System;
    using System.Data.Common;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Linq;


    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        /// <summary>
        /// Every argument is optional, so null means "send SQL NULL", not "leave out". The result
        /// model holds one list per result set, in the order the procedure emits them, and version
        /// and versionDate come back as out values. If execution or mapping throws, the out
        /// arguments are never assigned and the exception reaches the caller, after any connection
        /// this method opened has been closed.
        /// </summary>
        public Torlenex.JTLWawi.JtlWawi1_0.Entities.DBA_SpBlitzAnalysisReturnModel DBA_SpBlitzAnalysis(System.Nullable<byte> help, System.Nullable<System.DateTimeOffset> startDate, System.Nullable<System.DateTimeOffset> endDate, string outputDatabaseName, string outputSchemaName, string outputTableNameBlitzFirst, string outputTableNameFileStats, string outputTableNamePerfmonStats, string outputTableNameWaitStats, string outputTableNameBlitzCache, string outputTableNameBlitzWho, string servername, string databasename, string blitzCacheSortorder, System.Nullable<int> maxBlitzFirstPriority, System.Nullable<int> readLatencyThreshold, System.Nullable<int> writeLatencyThreshold, System.Nullable<byte> waitStatsTop, out string version, out System.Nullable<System.DateTime> versionDate, System.Nullable<bool> versionCheckMode, System.Nullable<bool> bringThePain, System.Nullable<int> maxdop, System.Nullable<bool> debug)
        {
            // Without the DBNull fallback a null Value would make SqlClient skip the parameter
            // entirely, and the procedure would use its own default. With the fallback it gets an
            // explicit NULL. Precision 3 covers the three decimal digits of a TinyInt, whose range
            // is 0 to 255.
            var helpParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Help",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = help ?? (object)System.DBNull.Value,
                Precision = 3,
                Scale = 0
            };
            // DateTimeOffset keeps the caller's UTC offset, so a value such as 2 a.m. +02:00
            // reaches the server as that instant with its offset, not converted to local time.
            var startDateParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@StartDate",
                SqlDbType = System.Data.SqlDbType.DateTimeOffset,
                Direction = System.Data.ParameterDirection.Input,
                Value = startDate ?? (object)System.DBNull.Value
            };
            var endDateParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@EndDate",
                SqlDbType = System.Data.SqlDbType.DateTimeOffset,
                Direction = System.Data.ParameterDirection.Input,
                Value = endDate ?? (object)System.DBNull.Value
            };
            // Size 256 fixes the declared NVarChar length. SqlClient truncates an input string
            // longer than Size instead of sending all of it, so a 300-character name would arrive
            // as its first 256 characters.
            var outputDatabaseNameParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@OutputDatabaseName",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = outputDatabaseName ?? (object)System.DBNull.Value,
                Size = 256
            };
            var outputSchemaNameParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@OutputSchemaName",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = outputSchemaName ?? (object)System.DBNull.Value,
                Size = 256
            };
            var outputTableNameBlitzFirstParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@OutputTableNameBlitzFirst",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = outputTableNameBlitzFirst ?? (object)System.DBNull.Value,
                Size = 256
            };
            var outputTableNameFileStatsParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@OutputTableNameFileStats",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = outputTableNameFileStats ?? (object)System.DBNull.Value,
                Size = 256
            };
            var outputTableNamePerfmonStatsParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@OutputTableNamePerfmonStats",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = outputTableNamePerfmonStats ?? (object)System.DBNull.Value,
                Size = 256
            };
            var outputTableNameWaitStatsParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@OutputTableNameWaitStats",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = outputTableNameWaitStats ?? (object)System.DBNull.Value,
                Size = 256
            };
            var outputTableNameBlitzCacheParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@OutputTableNameBlitzCache",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = outputTableNameBlitzCache ?? (object)System.DBNull.Value,
                Size = 256
            };
            var outputTableNameBlitzWhoParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@OutputTableNameBlitzWho",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = outputTableNameBlitzWho ?? (object)System.DBNull.Value,
                Size = 256
            };
            // Server and database names are capped at 128 characters, half the 256 used for the
            // output object names above.
            var servernameParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Servername",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = servername ?? (object)System.DBNull.Value,
                Size = 128
            };
            var databasenameParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Databasename",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = databasename ?? (object)System.DBNull.Value,
                Size = 128
            };
            // The 20-character limit means a longer sort-order string is cut to its first 20
            // characters before it reaches the procedure.
            var blitzCacheSortorderParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@BlitzCacheSortorder",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = blitzCacheSortorder ?? (object)System.DBNull.Value,
                Size = 20
            };
            // Int parameters use Precision 10 because Int32's largest value, 2147483647, has ten
            // digits.
            var maxBlitzFirstPriorityParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@MaxBlitzFirstPriority",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = maxBlitzFirstPriority ?? (object)System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var readLatencyThresholdParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@ReadLatencyThreshold",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = readLatencyThreshold ?? (object)System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var writeLatencyThresholdParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@WriteLatencyThreshold",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = writeLatencyThreshold ?? (object)System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // Like @Help, this is a TinyInt, so the byte argument already keeps it within 0 to
            // 255.
            var waitStatsTopParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@WaitStatsTop",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = waitStatsTop ?? (object)System.DBNull.Value,
                Precision = 3,
                Scale = 0
            };
            // Output parameters get no Value. A variable-length output must declare Size, or
            // SqlClient rejects the command, so at most 30 characters of the version string are
            // read back.
            var versionParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Version",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Output,
                Size = 30
            };
            // DateTime without Size is enough here because the type has a fixed width.
            var versionDateParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@VersionDate",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Output
            };
            // Bit parameters map a bool? directly: true sends 1, false sends 0, and null sends
            // NULL.
            var versionCheckModeParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@VersionCheckMode",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = versionCheckMode ?? (object)System.DBNull.Value
            };
            var bringThePainParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@BringThePain",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = bringThePain ?? (object)System.DBNull.Value
            };
            var maxdopParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Maxdop",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = maxdop ?? (object)System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var debugParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Debug",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = debug ?? (object)System.DBNull.Value
            };
            // The model is created before execution, so any result-set property not reached by the
            // mapping below keeps whatever default the model's constructor gives it.
            var result = new Torlenex.JTLWawi.JtlWawi1_0.Entities.DBA_SpBlitzAnalysisReturnModel();
            // The command is built from the context's own connection rather than a new one, so it
            // shares that connection's state. It also does not join any EF transaction, because no
            // Transaction is assigned to it.
            var command = this.Database.Connection.CreateCommand();
            // With CommandType.StoredProcedure, SqlClient binds parameters by name. The order of
            // the Add calls below therefore does not have to match the procedure's declaration
            // order, unlike the positional EXEC text in DBA_SpBlitzBackups.
            command.CommandType = System.Data.CommandType.StoredProcedure;
            command.CommandText = "[DBA].[sp_BlitzAnalysis]";
            // All 24 parameters, including both outputs, must be in the collection before
            // ExecuteReader. A parameter left out would be missing from the call, and its output
            // could never be read.
            command.Parameters.Add(helpParameter);
            command.Parameters.Add(startDateParameter);
            command.Parameters.Add(endDateParameter);
            command.Parameters.Add(outputDatabaseNameParameter);
            command.Parameters.Add(outputSchemaNameParameter);
            command.Parameters.Add(outputTableNameBlitzFirstParameter);
            command.Parameters.Add(outputTableNameFileStatsParameter);
            command.Parameters.Add(outputTableNamePerfmonStatsParameter);
            command.Parameters.Add(outputTableNameWaitStatsParameter);
            command.Parameters.Add(outputTableNameBlitzCacheParameter);
            command.Parameters.Add(outputTableNameBlitzWhoParameter);
            command.Parameters.Add(servernameParameter);
            command.Parameters.Add(databasenameParameter);
            command.Parameters.Add(blitzCacheSortorderParameter);
            command.Parameters.Add(maxBlitzFirstPriorityParameter);
            command.Parameters.Add(readLatencyThresholdParameter);
            command.Parameters.Add(writeLatencyThresholdParameter);
            command.Parameters.Add(waitStatsTopParameter);
            command.Parameters.Add(versionParameter);
            command.Parameters.Add(versionDateParameter);
            command.Parameters.Add(versionCheckModeParameter);
            command.Parameters.Add(bringThePainParameter);
            command.Parameters.Add(maxdopParameter);
            command.Parameters.Add(debugParameter);
            // The flag records whether this method opened the connection, so the finally block
            // closes only what it opened.
            bool shouldCloseConnection = false;
            try
            {
                // A connection the caller already opened is used as is and left open afterwards.
                // This lets the call run inside a caller-managed connection lifetime.
                if (this.Database.Connection.State != System.Data.ConnectionState.Open)
                {
                    this.Database.Connection.Open();
                    shouldCloseConnection = true;
                }
                // Disposing the reader at the end of this block must happen before the output
                // parameters are read. SqlClient sends output values after the last result set, so
                // they are only available once the reader is closed.
                using (DbDataReader reader = command.ExecuteReader())
                {
                    // Translate lives on ObjectContext, so the DbContext is cast to
                    // IObjectContextAdapter to reach it. Translate maps each row's columns to
                    // properties of the given type by name.
                    IObjectContextAdapter adapter = this;
                    ObjectContext objectContext = adapter.ObjectContext;
                    // ToList reads the whole current result set before the reader moves on. A
                    // lazily enumerated Translate result would become unreadable after NextResult.
                    result.ResultSet1 = objectContext.Translate<Torlenex.JTLWawi.JtlWawi1_0.Entities.DBA_SpBlitzAnalysisReturnModel.ResultSetModel1>(reader).ToList();
                    // Each NextResult moves to the next result set, so the thirteen reads must
                    // follow the procedure's output order exactly. Swapping two lines would map
                    // one set's rows onto another model's properties. The bool that NextResult
                    // returns is not checked.
                    reader.NextResult();
                    result.ResultSet2 = objectContext.Translate<Torlenex.JTLWawi.JtlWawi1_0.Entities.DBA_SpBlitzAnalysisReturnModel.ResultSetModel2>(reader).ToList();
                    reader.NextResult();
                    result.ResultSet3 = objectContext.Translate<Torlenex.JTLWawi.JtlWawi1_0.Entities.DBA_SpBlitzAnalysisReturnModel.ResultSetModel3>(reader).ToList();
                    reader.NextResult();
                    result.ResultSet4 = objectContext.Translate<Torlenex.JTLWawi.JtlWawi1_0.Entities.DBA_SpBlitzAnalysisReturnModel.ResultSetModel4>(reader).ToList();
                    reader.NextResult();
                    result.ResultSet5 = objectContext.Translate<Torlenex.JTLWawi.JtlWawi1_0.Entities.DBA_SpBlitzAnalysisReturnModel.ResultSetModel5>(reader).ToList();
                    reader.NextResult();
                    result.ResultSet6 = objectContext.Translate<Torlenex.JTLWawi.JtlWawi1_0.Entities.DBA_SpBlitzAnalysisReturnModel.ResultSetModel6>(reader).ToList();
                    reader.NextResult();
                    result.ResultSet7 = objectContext.Translate<Torlenex.JTLWawi.JtlWawi1_0.Entities.DBA_SpBlitzAnalysisReturnModel.ResultSetModel7>(reader).ToList();
                    reader.NextResult();
                    result.ResultSet8 = objectContext.Translate<Torlenex.JTLWawi.JtlWawi1_0.Entities.DBA_SpBlitzAnalysisReturnModel.ResultSetModel8>(reader).ToList();
                    reader.NextResult();
                    result.ResultSet9 = objectContext.Translate<Torlenex.JTLWawi.JtlWawi1_0.Entities.DBA_SpBlitzAnalysisReturnModel.ResultSetModel9>(reader).ToList();
                    reader.NextResult();
                    result.ResultSet10 = objectContext.Translate<Torlenex.JTLWawi.JtlWawi1_0.Entities.DBA_SpBlitzAnalysisReturnModel.ResultSetModel10>(reader).ToList();
                    reader.NextResult();
                    result.ResultSet11 = objectContext.Translate<Torlenex.JTLWawi.JtlWawi1_0.Entities.DBA_SpBlitzAnalysisReturnModel.ResultSetModel11>(reader).ToList();
                    reader.NextResult();
                    result.ResultSet12 = objectContext.Translate<Torlenex.JTLWawi.JtlWawi1_0.Entities.DBA_SpBlitzAnalysisReturnModel.ResultSetModel12>(reader).ToList();
                    reader.NextResult();
                    result.ResultSet13 = objectContext.Translate<Torlenex.JTLWawi.JtlWawi1_0.Entities.DBA_SpBlitzAnalysisReturnModel.ResultSetModel13>(reader).ToList();
                }
            }
            finally
            {
                // The close runs in finally, so a failure in opening the reader, executing or
                // mapping still releases a connection this method opened itself. A connection that
                // was already open stays untouched.
                if (shouldCloseConnection)
                {
                    this.Database.Connection.Close();
                }
            }
            // The reader is disposed by now, so the output value has arrived. IsSqlParameterNull
            // decides between a null result and the cast. The string cast works because a VarChar
            // output comes back as a boxed string.
            if (IsSqlParameterNull(versionParameter)) version = null;
            else version = (System.String) versionParameter.Value;
            // Casting the boxed DateTime to DateTime? unboxes it into the nullable type, so
            // versionDate is either null or the server's value.
            if (IsSqlParameterNull(versionDateParameter)) versionDate = null;
            else versionDate = (System.DateTime?) versionDateParameter.Value;
            // Both out parameters are assigned on this success path, as C# requires before a
            // normal return.
            return result;
        }

        /// <summary>
        /// Returns the procedure's integer return status rather than a row count. Any result sets
        /// the procedure produces are discarded, and version and versionDate are filled from the
        /// output parameters after the call completes.
        /// </summary>
        public int DBA_SpBlitzBackups(System.Nullable<byte> help, System.Nullable<int> hoursBack, string msdbName, string agName, System.Nullable<int> restoreSpeedFullMBps, System.Nullable<int> restoreSpeedDiffMBps, System.Nullable<int> restoreSpeedLogMBps, System.Nullable<byte> debug, System.Nullable<bool> pushBackupHistoryToListener, string writeBackupsToListenerName, string writeBackupsToDatabaseName, System.Nullable<int> writeBackupsLastHours, out string version, out System.Nullable<System.DateTime> versionDate, System.Nullable<bool> versionCheckMode)
        {
            // These parameters follow the same rules as in DBA_SpBlitzAnalysis: null arguments
            // become DBNull so they are sent as explicit NULLs, and integer types declare
            // precision 3 or 10.
            var helpParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Help",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = help ?? (object)System.DBNull.Value,
                Precision = 3,
                Scale = 0
            };
            var hoursBackParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@HoursBack",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = hoursBack ?? (object)System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // NVarChar(256) input, so an msdbName longer than 256 characters is truncated by
            // SqlClient before it is sent.
            var msdbNameParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@MSDBName",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = msdbName ?? (object)System.DBNull.Value,
                Size = 256
            };
            var agNameParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@AGName",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = agName ?? (object)System.DBNull.Value,
                Size = 256
            };
            var restoreSpeedFullMBpsParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@RestoreSpeedFullMBps",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = restoreSpeedFullMBps ?? (object)System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var restoreSpeedDiffMBpsParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@RestoreSpeedDiffMBps",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = restoreSpeedDiffMBps ?? (object)System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var restoreSpeedLogMBpsParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@RestoreSpeedLogMBps",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = restoreSpeedLogMBps ?? (object)System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // Here @Debug is a TinyInt taking a byte?, not the Bit used by DBA_SpBlitzAnalysis.
            // Values 0 to 255 can therefore be passed, not just true or false.
            var debugParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Debug",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = debug ?? (object)System.DBNull.Value,
                Precision = 3,
                Scale = 0
            };
            // A bool? maps to Bit: null sends NULL, true sends 1, false sends 0.
            var pushBackupHistoryToListenerParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@PushBackupHistoryToListener",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = pushBackupHistoryToListener ?? (object)System.DBNull.Value
            };
            var writeBackupsToListenerNameParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@WriteBackupsToListenerName",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = writeBackupsToListenerName ?? (object)System.DBNull.Value,
                Size = 256
            };
            var writeBackupsToDatabaseNameParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@WriteBackupsToDatabaseName",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = writeBackupsToDatabaseName ?? (object)System.DBNull.Value,
                Size = 256
            };
            var writeBackupsLastHoursParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@WriteBackupsLastHours",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = writeBackupsLastHours ?? (object)System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // The Size of 30 is required for the VarChar output to be read back, just as in
            // DBA_SpBlitzAnalysis.
            var versionParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Version",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Output,
                Size = 30
            };
            var versionDateParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@VersionDate",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Output
            };
            var versionCheckModeParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@VersionCheckMode",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = versionCheckMode ?? (object)System.DBNull.Value
            };
            // @procResult is not a procedure parameter. It is the variable in the EXEC text that
            // receives the procedure's RETURN status, and it is declared as an Output so its value
            // comes back to .NET.
            var procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // The EXEC text passes arguments by position, so their order in the string must match
            // the procedure's declared parameter order. The order of the SqlParameter objects
            // after it does not matter, because they bind by name to the @ placeholders. OUTPUT is
            // written only on @Version and @VersionDate, so those are the only procedure
            // parameters whose values flow back. EF6 opens and closes the connection itself here
            // and, by default, wraps the command in a transaction if none is active.
            this.Database.ExecuteSqlCommand(@"EXEC @procResult = [DBA].[sp_BlitzBackups] @Help, @HoursBack, @MSDBName, @AGName, @RestoreSpeedFullMBps, @RestoreSpeedDiffMBps, @RestoreSpeedLogMBps, @Debug, @PushBackupHistoryToListener, @WriteBackupsToListenerName, @WriteBackupsToDatabaseName, @WriteBackupsLastHours, @Version OUTPUT, @VersionDate OUTPUT, @VersionCheckMode", helpParameter, hoursBackParameter, msdbNameParameter, agNameParameter, restoreSpeedFullMBpsParameter, restoreSpeedDiffMBpsParameter, restoreSpeedLogMBpsParameter, debugParameter, pushBackupHistoryToListenerParameter, writeBackupsToListenerNameParameter, writeBackupsToDatabaseNameParameter, writeBackupsLastHoursParameter, versionParameter, versionDateParameter, versionCheckModeParameter, procResultParameter);

            // ExecuteSqlCommand has returned, so the outputs are populated. IsSqlParameterNull
            // chooses between null and the cast to string.
            if (IsSqlParameterNull(versionParameter)) version = null;
            else version = (System.String) versionParameter.Value;
            if (IsSqlParameterNull(versionDateParameter)) versionDate = null;
            else versionDate = (System.DateTime?) versionDateParameter.Value;
            // The return status arrives as a boxed int in the @procResult output and is unboxed
            // here. For example, a procedure ending in RETURN 0 makes this method return 0.
            return (int) procResultParameter.Value;
        }
    }
}
