/*
 * Wraps three SQL Server stored procedures as typed methods on the Entity Framework 6 context.
 * Each method builds one SqlParameter per procedure argument and sends a null C# argument as
 * DBNull. DBA_SpWhoIsActive runs its procedure through a raw command on the context's own
 * connection and maps three result sets in order with ObjectContext.Translate. It reads the
 * procedure's output parameter only after the reader is closed. CommandExecute and
 * DropColumnConstraints instead pass an EXEC statement to Database.ExecuteSqlCommand and return
 * the procedure's integer return status through an output parameter.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Linq;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext : Torlenex.JTLWawi.JtlWawi1_0.Storage.IJtlWawiDbContext
    {
        /// <summary>
        /// Runs [DBA].[sp_WhoIsActive] with 25 parameters, one of them output-only. It returns a
        /// model holding three lists, one per result set, in the order the procedure emits them.
        /// The schema out value is assigned only after execution and reader disposal, so if
        /// execution throws, the caller gets the exception and no result.
        /// </summary>
        public DBA_SpWhoIsActiveReturnModel DBA_SpWhoIsActive(string filter, string filterType, string notFilter, string notFilterType, bool? showOwnSpid, bool? showSystemSpids, byte? showSleepingSpids, bool? getFullInnerText, byte? getPlans, bool? getOuterCommand, bool? getTransactionInfo, byte? getTaskInfo, bool? getLocks, bool? getAvgTime, bool? getAdditionalInfo, bool? getMemoryInfo, bool? findBlockLeaders, byte? deltaInterval, string outputColumnList, string sortOrder, byte? formatOutput, string destinationTable, bool? returnSchema, out string schema, bool? help)
        {
            // Size 128 caps the nvarchar value, so SqlClient sends at most 128 characters of a
            // longer filter string. A null filter is sent as SQL NULL rather than omitted, so the
            // procedure receives NULL and not any default it declares.
            var filterParameter = new SqlParameter
            {
                ParameterName = "@filter",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = filter ?? (object)System.DBNull.Value,
                Size = 128
            };
            // Unlike the filter, the filter type goes as non-Unicode varchar limited to 10
            // characters.
            var filter_typeParameter = new SqlParameter
            {
                ParameterName = "@filter_type",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = filterType ?? (object)System.DBNull.Value,
                Size = 10
            };
            var not_filterParameter = new SqlParameter
            {
                ParameterName = "@not_filter",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = notFilter ?? (object)System.DBNull.Value,
                Size = 128
            };
            var not_filter_typeParameter = new SqlParameter
            {
                ParameterName = "@not_filter_type",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = notFilterType ?? (object)System.DBNull.Value,
                Size = 10
            };
            // A nullable bool maps to bit: true becomes 1, false becomes 0, and null becomes
            // DBNull.
            var show_own_spidParameter = new SqlParameter
            {
                ParameterName = "@show_own_spid",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = showOwnSpid ?? (object)System.DBNull.Value
            };
            var show_system_spidsParameter = new SqlParameter
            {
                ParameterName = "@show_system_spids",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = showSystemSpids ?? (object)System.DBNull.Value
            };
            // A byte? maps onto tinyint, so only 0 to 255 can be passed. Precision 3 and Scale 0
            // only describe that integer range.
            var show_sleeping_spidsParameter = new SqlParameter
            {
                ParameterName = "@show_sleeping_spids",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = showSleepingSpids ?? (object)System.DBNull.Value,
                Precision = 3,
                Scale = 0
            };
            var get_full_inner_textParameter = new SqlParameter
            {
                ParameterName = "@get_full_inner_text",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = getFullInnerText ?? (object)System.DBNull.Value
            };
            var get_plansParameter = new SqlParameter
            {
                ParameterName = "@get_plans",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = getPlans ?? (object)System.DBNull.Value,
                Precision = 3,
                Scale = 0
            };
            var get_outer_commandParameter = new SqlParameter
            {
                ParameterName = "@get_outer_command",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = getOuterCommand ?? (object)System.DBNull.Value
            };
            var get_transaction_infoParameter = new SqlParameter
            {
                ParameterName = "@get_transaction_info",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = getTransactionInfo ?? (object)System.DBNull.Value
            };
            var get_task_infoParameter = new SqlParameter
            {
                ParameterName = "@get_task_info",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = getTaskInfo ?? (object)System.DBNull.Value,
                Precision = 3,
                Scale = 0
            };
            var get_locksParameter = new SqlParameter
            {
                ParameterName = "@get_locks",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = getLocks ?? (object)System.DBNull.Value
            };
            var get_avg_timeParameter = new SqlParameter
            {
                ParameterName = "@get_avg_time",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = getAvgTime ?? (object)System.DBNull.Value
            };
            var get_additional_infoParameter = new SqlParameter
            {
                ParameterName = "@get_additional_info",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = getAdditionalInfo ?? (object)System.DBNull.Value
            };
            var get_memory_infoParameter = new SqlParameter
            {
                ParameterName = "@get_memory_info",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = getMemoryInfo ?? (object)System.DBNull.Value
            };
            var find_block_leadersParameter = new SqlParameter
            {
                ParameterName = "@find_block_leaders",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = findBlockLeaders ?? (object)System.DBNull.Value
            };
            var delta_intervalParameter = new SqlParameter
            {
                ParameterName = "@delta_interval",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = deltaInterval ?? (object)System.DBNull.Value,
                Precision = 3,
                Scale = 0
            };
            // 8000 is the largest non-MAX varchar length, so a longer column list is cut off at
            // 8000 characters when sent.
            var output_column_listParameter = new SqlParameter
            {
                ParameterName = "@output_column_list",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = outputColumnList ?? (object)System.DBNull.Value,
                Size = 8000
            };
            var sort_orderParameter = new SqlParameter
            {
                ParameterName = "@sort_order",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = sortOrder ?? (object)System.DBNull.Value,
                Size = 500
            };
            var format_outputParameter = new SqlParameter
            {
                ParameterName = "@format_output",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = formatOutput ?? (object)System.DBNull.Value,
                Precision = 3,
                Scale = 0
            };
            // The destination table name may be up to 4000 varchar characters. A null value leaves
            // the parameter as SQL NULL.
            var destination_tableParameter = new SqlParameter
            {
                ParameterName = "@destination_table",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = destinationTable ?? (object)System.DBNull.Value,
                Size = 4000
            };
            var return_schemaParameter = new SqlParameter
            {
                ParameterName = "@return_schema",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = returnSchema ?? (object)System.DBNull.Value
            };
            // Direction is Output with no Value, so the server fills this parameter. Size -1
            // declares it as varchar(max), so a long text is not truncated on the way back.
            var schemaParameter = new SqlParameter
            {
                ParameterName = "@schema",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Output,
                Size = -1
            };
            var helpParameter = new SqlParameter
            {
                ParameterName = "@help",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = help ?? (object)System.DBNull.Value
            };
            // Collects the three materialized lists. It is returned only if execution and all
            // three reads succeed.
            var procResult = new DBA_SpWhoIsActiveReturnModel();

            // The command is created on the same DbConnection the context uses, so it sees that
            // connection's open or closed state. It is configured as a stored-procedure call with
            // named parameters, not as an EXEC text.
            var command = Database.Connection.CreateCommand();
            command.CommandType = System.Data.CommandType.StoredProcedure;
            command.CommandText = "[DBA].[sp_WhoIsActive]";
            command.Parameters.Add(filterParameter);
            command.Parameters.Add(filter_typeParameter);
            command.Parameters.Add(not_filterParameter);
            command.Parameters.Add(not_filter_typeParameter);
            command.Parameters.Add(show_own_spidParameter);
            command.Parameters.Add(show_system_spidsParameter);
            command.Parameters.Add(show_sleeping_spidsParameter);
            command.Parameters.Add(get_full_inner_textParameter);
            command.Parameters.Add(get_plansParameter);
            command.Parameters.Add(get_outer_commandParameter);
            command.Parameters.Add(get_transaction_infoParameter);
            command.Parameters.Add(get_task_infoParameter);
            command.Parameters.Add(get_locksParameter);
            command.Parameters.Add(get_avg_timeParameter);
            command.Parameters.Add(get_additional_infoParameter);
            command.Parameters.Add(get_memory_infoParameter);
            command.Parameters.Add(find_block_leadersParameter);
            command.Parameters.Add(delta_intervalParameter);
            command.Parameters.Add(output_column_listParameter);
            command.Parameters.Add(sort_orderParameter);
            command.Parameters.Add(format_outputParameter);
            command.Parameters.Add(destination_tableParameter);
            command.Parameters.Add(return_schemaParameter);
            command.Parameters.Add(schemaParameter);
            command.Parameters.Add(helpParameter);
            // Records whether this method opened the connection, so a connection the caller
            // already had open stays open afterwards.
            var shouldClose = false;
            try
            {
                // Opening here lets the method work both standalone and inside an outer unit of
                // work that already holds the connection open.
                if (Database.Connection.State != System.Data.ConnectionState.Open)
                {
                    Database.Connection.Open();
                    shouldClose = true;
                }
                // The reader is disposed inside the try, before the finally block may close the
                // connection. Its disposal is also what lets SqlClient populate the output
                // parameter read further down.
                using (var reader = command.ExecuteReader())
                {
                var objectContext = ((IObjectContextAdapter)this).ObjectContext;
                // Translate maps columns to the model's properties by name. ToList forces the
                // whole first result set to be read before NextResult moves the reader on, so the
                // reads must stay in this order.
                procResult.ResultSet1 = objectContext.Translate<DBA_SpWhoIsActiveReturnModel.ResultSetModel1>(reader).ToList();
                // Advances to the second result set. The boolean it returns is not checked, so the
                // code relies on the procedure emitting all three sets.
                reader.NextResult();
                procResult.ResultSet2 = objectContext.Translate<DBA_SpWhoIsActiveReturnModel.ResultSetModel2>(reader).ToList();
                reader.NextResult();
                // The third set is read last. No further NextResult call is made, so anything
                // after it is discarded when the reader is disposed.
                procResult.ResultSet3 = objectContext.Translate<DBA_SpWhoIsActiveReturnModel.ResultSetModel3>(reader).ToList();
                }
            }
            finally
            {
                // The command is disposed on every path. The connection is closed only when
                // shouldClose shows it was opened above, which keeps the caller's connection state
                // unchanged.
                command.Dispose();
                if (shouldClose)
                {
                    Database.Connection.Close();
                }
            }
            // Output parameters become available only after the reader has been closed, which is
            // why this check runs after the using block. A null result from the helper yields a
            // null schema, and any other value is cast straight to string.
            if (IsSqlParameterNull(schemaParameter))
                schema = null;
            else
                schema = (string)schemaParameter.Value;
            // The three lists are reachable through the returned model, while schema travels
            // separately through the out parameter.
            return procResult;
        }

        /// <summary>
        /// Calls [dbo].[CommandExecute] with 18 input arguments and returns the procedure's integer
        /// return status, not a row count. ExecuteSqlCommand manages the connection itself, so no
        /// open or close logic appears here.
        /// </summary>
        public int CommandExecute(string databaseContext, string command, string commandType, int? mode, string comment, string databaseName, string schemaName, string objectName, string objectType, string indexName, int? indexType, string statisticsName, int? partitionNumber, string extendedInfo, int? lockMessageSeverity, string executeAsUser, string logToTable, string execute)
        {
            // No Size is set on these nvarchar parameters, so SqlClient infers the length from
            // each value, and a null becomes SQL NULL.
            var databaseContextParameter = new SqlParameter
            {
                ParameterName = "@DatabaseContext",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = databaseContext ?? (object)System.DBNull.Value
            };
            var commandParameter = new SqlParameter
            {
                ParameterName = "@Command",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = command ?? (object)System.DBNull.Value
            };
            var commandTypeParameter = new SqlParameter
            {
                ParameterName = "@CommandType",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = commandType ?? (object)System.DBNull.Value
            };
            // A nullable int maps to int. Precision 10 only reflects the digit count of a 32-bit
            // integer.
            var modeParameter = new SqlParameter
            {
                ParameterName = "@Mode",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = mode ?? (object)System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var commentParameter = new SqlParameter
            {
                ParameterName = "@Comment",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = comment ?? (object)System.DBNull.Value
            };
            var databaseNameParameter = new SqlParameter
            {
                ParameterName = "@DatabaseName",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = databaseName ?? (object)System.DBNull.Value
            };
            var schemaNameParameter = new SqlParameter
            {
                ParameterName = "@SchemaName",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = schemaName ?? (object)System.DBNull.Value
            };
            var objectNameParameter = new SqlParameter
            {
                ParameterName = "@ObjectName",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = objectName ?? (object)System.DBNull.Value
            };
            var objectTypeParameter = new SqlParameter
            {
                ParameterName = "@ObjectType",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = objectType ?? (object)System.DBNull.Value
            };
            var indexNameParameter = new SqlParameter
            {
                ParameterName = "@IndexName",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = indexName ?? (object)System.DBNull.Value
            };
            var indexTypeParameter = new SqlParameter
            {
                ParameterName = "@IndexType",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = indexType ?? (object)System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var statisticsNameParameter = new SqlParameter
            {
                ParameterName = "@StatisticsName",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = statisticsName ?? (object)System.DBNull.Value
            };
            var partitionNumberParameter = new SqlParameter
            {
                ParameterName = "@PartitionNumber",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = partitionNumber ?? (object)System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // The string is sent as the xml type, so the server parses it and rejects text that is
            // not well-formed XML. A null string is sent as SQL NULL.
            var extendedInfoParameter = new SqlParameter
            {
                ParameterName = "@ExtendedInfo",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = extendedInfo ?? (object)System.DBNull.Value
            };
            var lockMessageSeverityParameter = new SqlParameter
            {
                ParameterName = "@LockMessageSeverity",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = lockMessageSeverity ?? (object)System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var executeAsUserParameter = new SqlParameter
            {
                ParameterName = "@ExecuteAsUser",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = executeAsUser ?? (object)System.DBNull.Value
            };
            var logToTableParameter = new SqlParameter
            {
                ParameterName = "@LogToTable",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = logToTable ?? (object)System.DBNull.Value
            };
            var executeParameter = new SqlParameter
            {
                ParameterName = "@Execute",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = execute ?? (object)System.DBNull.Value
            };
            // Output-only parameter that receives the procedure's RETURN status through the EXEC
            // @procResult = form used below.
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // Inside the EXEC text the arguments are positional, so their order must match the
            // procedure's declared parameter order. The @ names only bind each SqlParameter to a
            // placeholder in the batch, and a reordered list would shift values into the wrong
            // procedure arguments.
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[CommandExecute] @DatabaseContext, @Command, @CommandType, @Mode, @Comment, @DatabaseName, @SchemaName, @ObjectName, @ObjectType, @IndexName, @IndexType, @StatisticsName, @PartitionNumber, @ExtendedInfo, @LockMessageSeverity, @ExecuteAsUser, @LogToTable, @Execute", databaseContextParameter, commandParameter, commandTypeParameter, modeParameter, commentParameter, databaseNameParameter, schemaNameParameter, objectNameParameter, objectTypeParameter, indexNameParameter, indexTypeParameter, statisticsNameParameter, partitionNumberParameter, extendedInfoParameter, lockMessageSeverityParameter, executeAsUserParameter, logToTableParameter, executeParameter, procResultParameter);

            // The output value is set once ExecuteSqlCommand returns. The cast unboxes it to int,
            // and EXEC with a return variable always assigns the status, for example 0 when the
            // procedure ends without an explicit RETURN value.
            return (int)procResultParameter.Value;
        }

        /// <summary>
        /// Runs [dbo].[DropColumnConstraints] for one table and column name and returns the
        /// procedure's return status, using the same EXEC and output-parameter pattern as
        /// CommandExecute.
        /// </summary>
        public int DropColumnConstraints(string tableName, string columnName)
        {
            // Both names are limited to 128 nvarchar characters, so a longer name is truncated
            // before it reaches the server.
            var tableNameParameter = new SqlParameter
            {
                ParameterName = "@tableName",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = tableName ?? (object)System.DBNull.Value,
                Size = 128
            };
            var columnNameParameter = new SqlParameter
            {
                ParameterName = "@columnName",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = columnName ?? (object)System.DBNull.Value,
                Size = 128
            };
            // Captures the integer return status. It is not the number of affected rows that
            // ExecuteSqlCommand itself returns.
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // The two names are passed positionally in the order tableName, columnName, matching
            // the EXEC text. The connection is opened and closed by ExecuteSqlCommand unless the
            // caller already holds it open.
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[DropColumnConstraints] @tableName, @columnName", tableNameParameter, columnNameParameter, procResultParameter);

            // Returns the status assigned by the EXEC, unboxed from the output parameter after the
            // call has completed.
            return (int)procResultParameter.Value;
        }

    }
}
