/*
 * Gives the context its transaction handling and its number and session helpers. BeginTransaction
 * either opens a real database transaction, remembered in _currentTransaction, or, if one is
 * already running, returns a participant object bound to it; the commit, rollback and dispose
 * callbacks clear _currentTransaction so the next call starts afresh. GetNumber and GetNumberAsync
 * run the stored procedure spGetNextNummer on the context's own connection inside any current
 * transaction and return the first column of the first row. SetContextInfo writes a numeric value
 * into the session's CONTEXT_INFO.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Catel.Threading;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        /// <summary>
        /// The _syncContext lock is held while IsInTransaction is checked and _currentTransaction
        /// is set, and the finally block releases it on every path. Any exception clears
        /// _currentTransaction before being rethrown.
        /// </summary>
        public DbTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            _syncContext.Acquire();
            try
            {
                if (IsInTransaction)
                    return new QuareZoAllreadyInTransactionTransaction(_currentTransaction, OnSlaveCommit, OnSlaveRollback, OnSlaveTransactionDisposed);

                var databaseTransaction = Database.BeginTransaction(isolationLevel);
                // The EF transaction's underlying DbTransaction is wrapped so that commit,
                // rollback and dispose all report back to this context.
                _currentTransaction = new QuareZoTransaction(databaseTransaction.UnderlyingTransaction, OnCommit, OnRollback, OnTransactionDisposed);
                return _currentTransaction;
            }
            catch (Exception)
            {
                _currentTransaction = null;
                throw;
            }
            finally
            {
                _syncContext.Release();
            }
        }

        /// <summary>
        /// Clearing _currentTransaction makes IsInTransaction false again, so the next
        /// BeginTransaction opens a new database transaction instead of handing out a nested
        /// wrapper.
        /// </summary>
        protected virtual void OnRollback()
        {
            _currentTransaction = null;
        }

        protected virtual void OnCommit()
        {
            _currentTransaction = null;
        }

        private void OnTransactionDisposed()
        {
            _currentTransaction = null;
        }

        [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "<Ausstehend>")]
        private class GetAndUpdatePkResult
        {
            // ReSharper disable once InconsistentNaming
            public int nummer { get; set; }
        }

        public string? GetNumber(string numberCicle, int companyId = default, bool noUpdate = false)
        {
            var parCName = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = $"@cName",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = numberCicle,
                Size = 100
            };

            // An SqlParameter whose Value is null is not sent at all, so the procedure would
            // report a missing argument; DBNull sends an explicit SQL NULL instead.
            if (parCName.Value == null)
            {
                parCName.Value = System.DBNull.Value;
            }

            var parKFirma = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = $"@kFirma",
                SqlDbType = System.Data.SqlDbType.BigInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = companyId,
                Precision = 19,
                Scale = 0
            };


            var parNNoUpdate = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = $"@nNoUpdate",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = noUpdate ? (byte)1 : (byte)0,
                Precision = 3,
                Scale = 0
            };

            using var cmd = Database.Connection.CreateCommand();
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.CommandText = "[dbo].[spGetNextNummer]";
            // SqlClient rejects a command on a connection that has an open transaction unless the
            // command is enlisted in it, so the EF transaction, if any, is attached.
            cmd.Transaction = Database.CurrentTransaction?.UnderlyingTransaction;

            cmd.Parameters.Add(parCName);
            cmd.Parameters.Add(parKFirma);
            cmd.Parameters.Add(parNNoUpdate);


            bool opened = false;
            try
            {
                if (Database.Connection.State != ConnectionState.Open)
                {
                    Database.Connection.Open();
                    opened = true;
                }

                using var reader = cmd.ExecuteReader();
                if (reader.Read() && !reader.IsDBNull(0))
                {
                    // GetString throws InvalidCastException if the procedure's first column is not
                    // a string type.
                    return reader.GetString(0);
                }

                return null;
            }
            finally
            {
                if (opened) Database.Connection.Close();
            }
        }

        /// <summary>
        /// Works like GetNumber, but opening, executing and reading are awaited with the token, so
        /// cancellation can stop any of them. Unlike the synchronous form, companyId and noUpdate
        /// have no defaults.
        /// </summary>
        public async Task<string?> GetNumberAsync(string numberCicle, int companyId, bool noUpdate, CancellationToken cancellationToken)
        {
            var parCName = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = $"@cName",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = numberCicle,
                Size = 100
            };

            if (parCName.Value == null)
            {
                parCName.Value = System.DBNull.Value;
            }

            var parKFirma = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = $"@kFirma",
                SqlDbType = System.Data.SqlDbType.BigInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = companyId,
                Precision = 19,
                Scale = 0
            };


            var parNNoUpdate = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = $"@nNoUpdate",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = noUpdate ? (byte)1 : (byte)0,
                Precision = 3,
                Scale = 0
            };


            using var cmd = Database.Connection.CreateCommand();
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.CommandText = "[dbo].[spGetNextNummer]";
            cmd.Transaction = Database.CurrentTransaction?.UnderlyingTransaction;

            cmd.Parameters.Add(parCName);
            cmd.Parameters.Add(parKFirma);
            cmd.Parameters.Add(parNNoUpdate);


            bool opened = false;
            try
            {
                if (Database.Connection.State != ConnectionState.Open)
                {
                    await Database.Connection.OpenAsync(cancellationToken);
                    opened = true;
                }

                using var reader = await cmd.ExecuteReaderAsync(cancellationToken);
                if (await reader.ReadAsync(cancellationToken) && !reader.IsDBNull(0))
                {
                    return reader.GetString(0);
                }

                return null;
            }
            finally
            {
                // Closing stays synchronous and happens only when this call opened the connection,
                // even after cancellation or an exception.
                if (opened)
                {
                    Database.Connection.Close();
                }
            }
        }

        public void SetContextInfo(JtlContextInfo contextId)
        {
            // The enum is cast to Int32 and written as uppercase hex into the SQL text, for
            // example 26 becomes SET CONTEXT_INFO 0x1A; a negative value such as -1 is formatted
            // as its two's-complement form FFFFFFFF.
            Database.ExecuteSqlCommand($"SET CONTEXT_INFO 0x{(Int32)contextId:X}");
        }
    }
}
