/*
 * Extends the Entity Framework context with a save pipeline, key and number generation through
 * stored procedures, and a transaction scheme that lets nested callers share one database
 * transaction. Both save methods first assign ids to added entities and check their foreign keys.
 * They then retry the base save after each deadlock, waiting longer each time, and finally give up
 * with a DatabaseDeadlockException. BeginTransaction opens one real transaction and keeps it in
 * _currentTransaction; a later call while it is active gets a wrapper whose Commit only calls an
 * overridable hook and whose Rollback throws. The real wrapper's commit, rollback and dispose
 * callbacks clear _currentTransaction, so the next call starts a fresh transaction.
 */
using System;
using System.Data.Common;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel.Collections;
using Catel.IoC;
using Catel.Threading;
using Common.Logging;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Exceptions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext : System.Data.Entity.DbContext, IJtlWawiDbContext
    {
        /// <summary>
        /// Wraps the base save in a deadlock retry loop where every entry of the wait list allows
        /// one attempt. Validation errors are logged per property and rethrown. A
        /// transaction-in-trigger error yields 0, a deadlock sleeps that entry's time before the
        /// next attempt, and any other update error is rethrown at once.
        /// </summary>
        public override int SaveChanges()
        {
            // Runs once, before the loop, so retries do not repeat it and reuse whatever ids it
            // set on the entities.
            ProcessPreSave();

            Exception deadLockEx = null;
            // Wait times come from an IDbProviderConfiguration if the resolver returns one with a
            // non-null list. Otherwise they are the squares of 20 through 29, i.e. 400, 441 … 841,
            // which sum to 6085 and are reported as 6 seconds after integer division by 1000.
            var deadLockTime = this
                .GetDependencyResolver()
                .TryResolve<IDbProviderConfiguration>
                ()?
                .DeadlockWaitTimes
                ?.ToArray() ?? Enumerable.Range(20, 10).Select(x=> x * x).ToArray();

            // The entry count is the attempt count; with the ten defaults, a tenth deadlock still
            // sleeps 841 before the loop ends.
            foreach (var t in deadLockTime)
            {
                try
                {
                    return base.SaveChanges();
                }
                catch (System.Data.Entity.Validation.DbEntityValidationException ex)
                {
                    // The exception propagates unchanged after each invalid entity's errors are
                    // logged with entity type name, property name and message.
                    logger.WarnFormat("Entity Validation Exception Occupied", ex);
                    foreach (var eve in ex.EntityValidationErrors)
                    {
                        foreach (var ve in eve.ValidationErrors)
                        {
                            logger.WarnFormat("Entity: {0}, Property: {1}, Error: {2}",
                                eve.Entry.Entity.GetType().Name, ve.PropertyName, ve.ErrorMessage);
                        }
                    }
                    throw;
                }
                catch (System.Data.Entity.Infrastructure.DbUpdateException ex)
                {
                    // Helper decides from the exception which case applies; this one is treated as
                    // a finished save that reports 0 affected rows, and the error is only logged
                    // at debug level.
                    if (Helper.IsTransactionInTriggerException(ex))
                    {
                        logger.DebugFormat("Transaction in Trigger Error: {0}\r\n{1}", ex, ex.Message, ex.StackTrace);
                        return 0;
                    }
                    else if (Helper.IsDeadlockException(ex))
                    {
                        // Kept so the final exception can carry the last deadlock as its inner
                        // exception.
                        deadLockEx = ex;
                        Catel.ThreadHelper.Sleep(t);
                        continue;                        
                    }
                    throw;
                }
            }

            // Reached with a deadlock recorded only after every attempt deadlocked, because all
            // other outcomes return or throw inside the loop.
            if (deadLockEx != null)
            {
                throw new DatabaseDeadlockException(
                    $"Deadlock retry count was {deadLockTime.Length}, cumulative waittime was {deadLockTime.Sum() / 1000} seconds",
                    deadLockEx);
            }

            // Reached only when the wait list is empty, so no save was attempted.
            throw new ApplicationException("Unbekannter Fehler... Diese Stelle hätte nie erreicht werden dürfen.");
        }

        /// <summary>
        /// Same retry scheme as SaveChanges; the cancellation token is passed only to the base
        /// save, and ProcessPreSave runs synchronously before the first await.
        /// </summary>
        public async override Task<int> SaveChangesAsync(CancellationToken cancellationToken)
        {
            ProcessPreSave();

            Exception deadLockEx = null;
            var deadLockTime = this
                .GetDependencyResolver()
                .TryResolve<IDbProviderConfiguration>()
                ?.DeadlockWaitTimes
                ?.ToArray() ?? Enumerable.Range(20, 10).Select(x => x * x).ToArray();

            foreach (var t in deadLockTime)
            {
                try
                {
                    // ConfigureAwait(false) lets the code after this await, including later
                    // retries and logging, continue without the caller's synchronization context.
                    return await base.SaveChangesAsync(cancellationToken).ConfigureAwait(false);
                }
                catch (System.Data.Entity.Validation.DbEntityValidationException ex)
                {
                    logger.WarnFormat("Entity Validation Exception Occupied", ex);
                    foreach (var eve in ex.EntityValidationErrors)
                    {
                        foreach (var ve in eve.ValidationErrors)
                        {
                            logger.WarnFormat("Entity: {0}, Property: {1}, Error: {2}",
                                eve.Entry.Entity.GetType().Name, ve.PropertyName, ve.ErrorMessage);
                        }
                    }
                    throw;
                }
                catch (System.Data.Entity.Infrastructure.DbUpdateException ex)
                {
                    if (Helper.IsTransactionInTriggerException(ex))
                    {
                        logger.DebugFormat("Transaction in Trigger Error: {0}\r\n{1}", ex, ex.Message, ex.StackTrace);
                        return 0;
                    }
                    else if (Helper.IsDeadlockException(ex))
                    {
                        deadLockEx = ex;
                        Catel.ThreadHelper.Sleep(t);
                        continue;
                    }
                    throw;
                }
            }

            if (deadLockEx != null)
            {
                throw new DatabaseDeadlockException(
                    $"Deadlock retry count was {deadLockTime.Length}, cumulative waittime was {deadLockTime.Sum() / 1000} seconds",
                    deadLockEx);
            }

            throw new ApplicationException("Unbekannter Fehler... Diese Stelle hätte nie erreicht werden dürfen.");
        }

        /// <summary>
        /// Prepares tracked entities in two passes over the change tracker. First, every Added
        /// entity implementing IEntity gets an id from Helper.GenerateId with this context. Then
        /// every Added or Modified IEntity is passed to Helper.CheckNotNullZeroFk. Entities that do
        /// not implement IEntity are skipped by both passes.
        /// </summary>
        private void ProcessPreSave()
        {
            // changes have to detect before any saving action
            ChangeTracker.DetectChanges();

            // generate primary keys
            ChangeTracker
                .Entries()
                .Where(x => x.State == System.Data.Entity.EntityState.Added)
                .Select(x => x.Entity)
                .OfType<IEntity>()
                .ForEach(x => Helper.GenerateId(x, this));

            // Runs after GenerateId has handled the added entities, and it covers modified
            // entities as well.
            ChangeTracker
                .Entries()
                .Where(x => x.State == System.Data.Entity.EntityState.Added
                            || x.State == System.Data.Entity.EntityState.Modified)
                .Select(x => x.Entity)
                .OfType<IEntity>()
                .ForEach(Helper.CheckNotNullZeroFk);
        }

        /// <summary>
        /// Fetches the next key for tabName through SpGetPk and calls itself again with a higher
        /// level on failure. A result counts only if present and greater than 0. A null or
        /// non-positive value, or any exception, leads to another call with level + 1 until level
        /// 5, where NoPrimaryKeyGeneratedException is thrown instead.
        /// </summary>
        private int GetAndUpdatePk(string tabName, int level)
        {
            try
            {
                // From level 1 on, rows in dbo.tpk whose nummer is null are set to 1 before the
                // procedure is asked again.
                if (level > 0)
                    Database.ExecuteSqlCommand("update [dbo].[tpk] set nummer = 1 where nummer is null");

                int? result;
                // Serializes the procedure call among threads holding the same lock object, so
                // they do not run it at the same time through this path.
                lock (_pkLockObject)
                {
                    result = SpGetPk(tabName).ResultSet1?.FirstOrDefault()?.nummer;
                }

                if (result.HasValue && result.Value > 0)
                {
                    return result.Value;
                }

                // ++level increments before the recursive call, so level 4 calls level 5, and a
                // failure at level 5 throws instead of recursing.
                return level < 5 ? GetAndUpdatePk(tabName, ++level) : throw new NoPrimaryKeyGeneratedException("Es konnte kein PrimaryKey Generiert werden.");
            }
            catch (Exception ex)
            {
                // Also catches the NoPrimaryKeyGeneratedException thrown in the try block and any
                // exception bubbling up from the recursive call; each is logged and goes through
                // the same level check.
                logger.Error(ex.Message, ex);

                return level < 5 ? GetAndUpdatePk(tabName, ++level) : throw new NoPrimaryKeyGeneratedException("Es konnte kein PrimaryKey Generiert werden.");
            }
        }

        /// <summary>
        /// Calls dbo.spGetAndUpdatePK for cName and reads its two result sets into a
        /// SpGetAndUpdatePkReturnModel. It opens a new connection from this context's connection
        /// string instead of using the context's own connection, so the call is not part of a
        /// transaction begun with BeginTransaction on that connection.
        /// </summary>
        public SpGetAndUpdatePkReturnModel SpGetPk(string cName)
        {
            var cNameParam =
                new SqlParameter {ParameterName = "@cName", SqlDbType = System.Data.SqlDbType.VarChar, Direction = System.Data.ParameterDirection.Input, Value = cName, Size = 255};
            // A null name is sent as DBNull rather than omitting the parameter.
            if (cNameParam.Value == null)
            {
                cNameParam.Value = DBNull.Value;
            }    

            SpGetAndUpdatePkReturnModel result = new SpGetAndUpdatePkReturnModel();

            // The new connection starts closed, so it is opened below and closed in finally, and
            // the using block disposes it as well.
            using (var command = new System.Data.Entity.Infrastructure.SqlConnectionFactory().CreateConnection(this.Database.Connection.ConnectionString))
            {
                using (var cmd = command.CreateCommand())
                {
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandText = "[dbo].[spGetAndUpdatePK]";
                    cmd.Parameters.Add(cNameParam);

                    var closeConn = false;
                    try
                    {
                        if (command.State != System.Data.ConnectionState.Open)
                        {
                            command.Open();
                            closeConn = true;
                        }

                        var reader = cmd.ExecuteReader();
                        var context = ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext;
                        // Translate maps each row to the model by column name through the object
                        // context; NextResult then moves the reader to the second result set.
                        result.ResultSet1 = context.Translate<SpGetAndUpdatePkReturnModel.ResultSetModel1>(reader).ToList();
                        reader.NextResult();
                        result.ResultSet2 = context.Translate<SpGetAndUpdatePkReturnModel.ResultSetModel2>(reader).ToList();
                    }
                    finally
                    {
                        if (closeConn)
                        {
                            command.Close();
                        }
                    }
                }
            }
            return result;
        }

        public async Task<int?> CreatePickListAsync(int? kWarenlager, int? kPicklisteVorlage, int? kBenutzer, int? kSessionId, int? nDebug, int? kRollendeKommissionierungWagen)
        {
            var kWarenlagerParam = new SqlParameter {ParameterName = "@kWarenlager", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kWarenlager ?? (object)DBNull.Value, Precision = 10, Scale = 0};
            var kPicklisteVorlageParam = new SqlParameter {ParameterName = "@kPicklisteVorlage", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kPicklisteVorlage ?? (object)DBNull.Value, Precision = 10, Scale = 0};
            var kBenutzerParam = new SqlParameter {ParameterName = "@kBenutzer", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kBenutzer ?? (object)DBNull.Value, Precision = 10, Scale = 0};
            var kSessionIdParam = new SqlParameter {ParameterName = "@kSessionID", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kSessionId ?? (object)DBNull.Value, Precision = 10, Scale = 0};
            var nDebugParam =
                new SqlParameter {ParameterName = "@nDebug", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = nDebug ?? (object)DBNull.Value, Precision = 10, Scale = 0};
            var kRollendeKommissionierungWagenParam = new SqlParameter { ParameterName = "@kRollendeKommissionierungWagen", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kRollendeKommissionierungWagen ?? (object)DBNull.Value, Precision = 10, Scale = 0 };
            var procResultParam = new SqlParameter { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output };

            // SqlQuery<int?> maps the first column of each row; FirstOrDefaultAsync stops at the
            // first row.
            return await Database.SqlQuery<int?>("EXEC @procResult = [dbo].[spPicklisteErstellen] @kWarenlager, @kPicklisteVorlage, @kBenutzer, @kSessionID, @nDebug, @kRollendeKommissionierungWagen", kWarenlagerParam, kPicklisteVorlageParam, kBenutzerParam, kSessionIdParam, nDebugParam, kRollendeKommissionierungWagenParam, procResultParam).FirstOrDefaultAsync();
        }


        /// <summary>
        /// Holds _syncContext while deciding, so concurrent callers cannot both start a real
        /// transaction. If one is active, the caller gets a QuareZoAllreadyInTransactionTransaction
        /// over it. Committing that wrapper leaves the database transaction to its owner, and
        /// rolling it back throws. Otherwise a new EF transaction is started and wrapped in a
        /// QuareZoTransaction whose callbacks clear _currentTransaction.
        /// </summary>
        public DbTransaction BeginTransaction()
        {
            _syncContext.Acquire();
            try
            {
                if (IsInTransaction)
                {
                    // If EF's Database has no current transaction, the existing one is attached
                    // again so this context's commands run inside it.
                    if (Database.CurrentTransaction == null)
                        Database.UseTransaction(_currentTransaction);

                    return new QuareZoAllreadyInTransactionTransaction
                    (
                            _currentTransaction,
                            OnSlaveCommit,
                            OnSlaveRollback,
                            OnSlaveTransactionDisposed
                    );
                }

                var dbContextTransaction = Database.BeginTransaction();
                _currentTransaction =
                        new QuareZoTransaction
                        (
                                dbContextTransaction.UnderlyingTransaction,
                                OnCommit,
                                OnRollback,
                                OnTransactionDisposed
                        );
                return _currentTransaction;
            }
            catch (Exception)
            {
                // A failure in either branch leaves _currentTransaction null before the exception
                // is rethrown.
                _currentTransaction = null;
                throw;
            }
            finally
            {
                // Released in finally so an exception never leaves the sync context held.
                _syncContext.Release();
            }
        }

        /// <summary>
        /// Empty hooks called by the nested wrapper; subclasses can override them to react to a
        /// nested commit, rollback or dispose.
        /// </summary>
        protected virtual void OnSlaveTransactionDisposed() { }

        protected virtual void OnSlaveRollback() { }

        protected virtual void OnSlaveCommit() { }

        /// <summary>
        /// Like BeginTransaction but starts the real transaction with isolationLevel. A nested call
        /// returns the wrapper over the existing transaction, which reports the outer transaction's
        /// isolation level whatever the argument.
        /// </summary>
        public DbTransaction BeginTransaction(System.Data.IsolationLevel isolationLevel)
        {
            _syncContext.Acquire();
            try
            {
                if (IsInTransaction)
                {
                    return new QuareZoAllreadyInTransactionTransaction
                    (
                            _currentTransaction,
                            OnSlaveCommit,
                            OnSlaveRollback,
                            OnSlaveTransactionDisposed
                    );
                }

                var dbContextTransaction = Database.BeginTransaction(isolationLevel);
                _currentTransaction =
                        new QuareZoTransaction
                        (
                                dbContextTransaction.UnderlyingTransaction,
                                OnCommit,
                                OnRollback,
                                OnTransactionDisposed
                        );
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
        /// Clearing the field lets the next BeginTransaction start a new real transaction;
        /// overrides that skip this base call leave _currentTransaction set.
        /// </summary>
        protected virtual void OnRollback()
        {
            _currentTransaction = null;
        }

        protected virtual void OnCommit()
        {
            _currentTransaction = null;
        }

        /// <summary>
        /// Also runs when a transaction is disposed after a commit or rollback, so the field may
        /// already be null here.
        /// </summary>
        private void OnTransactionDisposed()
        {
            _currentTransaction = null;
        }

        /// <summary>
        /// Calls dbo.spGetNextNummer for the number range numberCicle and company companyId. It
        /// returns column 0 of the first row as a string, or null when there is no row or the value
        /// is DB null. It uses the context's own connection, opening it only if closed and closing
        /// it only in that case.
        /// </summary>
        public string GetNumber(string numberCicle, int companyId = 0, bool noUpdate = false)
        {

            var numberCicleParam
                = new SqlParameter
                {
                    ParameterName = "@cName",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = numberCicle, 
                    Size = 100
                };

            if (numberCicleParam.Value == null)
            {
                numberCicleParam.Value = DBNull.Value;
            }


            var companyIdParam
                = new SqlParameter
                {
                    ParameterName = "@kFirma",
                    SqlDbType = System.Data.SqlDbType.BigInt,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = companyId,
                    Precision = 19,
                    Scale = 0
                };
            // noUpdate is sent as tinyint 1 for true and 0 for false.
            var noUpdateParam
                = new SqlParameter
                {
                    ParameterName = "@nNoUpdate",
                    SqlDbType = System.Data.SqlDbType.TinyInt,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = noUpdate ? (byte) 1 : (byte) 0,
                    Precision = 3,
                    Scale = 0
                };

            var cmd = Database.Connection.CreateCommand();
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.CommandText = "[dbo].[spGetNextNummer]";
            cmd.Parameters.Add(numberCicleParam);
            cmd.Parameters.Add(companyIdParam);
            cmd.Parameters.Add(noUpdateParam);

            var closeConn = false;
            DbDataReader reader = null;
            try
            {
                if (Database.Connection.State != System.Data.ConnectionState.Open)
                {
                    Database.Connection.Open();
                    closeConn = true;
                }

                // The finally block disposes the reader and command before any close, so the
                // connection is never closed under an open reader.
                reader = cmd.ExecuteReader();

                if (reader.Read())
                {
                    // GetString needs a string column; any other type throws InvalidCastException.
                    if (!reader.IsDBNull(0))
                        return reader.GetString(0);
                }
            }
            finally
            {
                reader?.Dispose();
                cmd.Dispose();
                if (closeConn)
                {
                    Database.Connection.Close();
                }
            }

            return null;
        }

        /// <summary>
        /// Async counterpart of GetNumber with the same procedure and parameters, but without
        /// defaults. The token is passed to open, execute and read, while the final Close is
        /// synchronous.
        /// </summary>
        public async Task<string> GetNumberAsync(string numberCicle, int companyId, bool noUpdate, CancellationToken cancellationToken)
        {
            var numberCicleParam
                = new SqlParameter
                {
                    ParameterName = "@cName",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = numberCicle,
                    Size = 100
                };

            if (numberCicleParam.Value == null)
            {
                numberCicleParam.Value = DBNull.Value;
            }


            var companyIdParam
                = new SqlParameter
                {
                    ParameterName = "@kFirma",
                    SqlDbType = System.Data.SqlDbType.BigInt,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = companyId,
                    Precision = 19,
                    Scale = 0
                };
            var noUpdateParam
                = new SqlParameter
                {
                    ParameterName = "@nNoUpdate",
                    SqlDbType = System.Data.SqlDbType.TinyInt,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = noUpdate ? (byte)1 : (byte)0,
                    Precision = 3,
                    Scale = 0
                };

            var cmd = Database.Connection.CreateCommand();
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.CommandText = "[dbo].[spGetNextNummer]";
            cmd.Parameters.Add(numberCicleParam);
            cmd.Parameters.Add(companyIdParam);
            cmd.Parameters.Add(noUpdateParam);

            var closeConn = false;
            DbDataReader reader = null;
            try
            {
                if (Database.Connection.State != System.Data.ConnectionState.Open)
                {
                    // closeConn is set only after a successful open, so a cancelled or failed open
                    // never triggers the Close in finally.
                    await Database.Connection.OpenAsync(cancellationToken);
                    closeConn = true;
                }

                reader = await cmd.ExecuteReaderAsync(cancellationToken);
                    
                if (await reader.ReadAsync(cancellationToken))
                {
                    if (!reader.IsDBNull(0))
                        return reader.GetString(0);
                }
            }
            finally
            {
                reader?.Dispose();
                cmd.Dispose();
                if (closeConn)
                {
                    Database.Connection.Close();
                }
            }

            return null;
        }

        /// <summary>
        /// Sets the session's CONTEXT_INFO to the enum's integer value written in hexadecimal; a
        /// value of 10 gives SET CONTEXT_INFO 0xA. The value stays with the database session and is
        /// seen by commands run later in that session.
        /// </summary>
        public void SetContextInfo(JtlContextInfo contextId)
        {
            Database.ExecuteSqlCommand(
                $"SET CONTEXT_INFO 0x{(int) contextId:X}");
        }

        private class GetAndUpdatePkResult
        {
            public int nummer { get; set; }
        }
    }

    /// <summary>
    /// Builds JtlWawiDbContext instances for both the project's IDatabaseContextFactory and EF's
    /// IDbContextFactory. Every overload creates a new context from a connection string. The result
    /// shares neither connection nor transaction with a connection or context passed in.
    /// </summary>
    internal class JtlWawiDbContextFactory : IDatabaseContextFactory<JtlWawiDbContext>, IDbContextFactory<JtlWawiDbContext>
    {
        #region Methods (4) 

        // Public Methods (4) 

        public JtlWawiDbContext Create(System.Data.IDbConnection connection)
        {
            return
                new JtlWawiDbContext(connection.ConnectionString);
        }

        public JtlWawiDbContext Create(string connectionString)
        {
            return new JtlWawiDbContext(connectionString);
        }
        public JtlWawiDbContext Create(System.Data.Entity.DbContext context)
        {
            // Only the source context's connection string is taken; its tracked entities and
            // transaction are not carried over.
            return new JtlWawiDbContext(context.Database.Connection.ConnectionString);
        }

        /// <summary>
        /// Erstellt eine Instanz des DbContexts auf Basis der einfigurierten Verbindungszeichenfolge
        /// </summary>
        /// <returns></returns>
        public JtlWawiDbContext Create()
        {
            return new JtlWawiDbContext();
        }

        #endregion Methods
    }

    /// <summary>
    /// Handed to nested BeginTransaction callers in place of the real transaction. Commit only
    /// invokes the commit callback and does not commit the underlying transaction. Rollback invokes
    /// its callback and then always throws SlaveTransactionRollbackException. Dispose leaves the
    /// underlying transaction untouched.
    /// </summary>
    internal class QuareZoAllreadyInTransactionTransaction : DbTransaction
    {
        private readonly Action _onCommit;
        private readonly Action _onDisposed;
        private readonly Action _onRollback;
        private readonly DbTransaction _underlyingTransaction;

        public QuareZoAllreadyInTransactionTransaction
        (
            DbTransaction underlyingTransaction,
            Action onCommit,
            Action onRollback,
            Action onDisposed = null
        )
        {
            // The commit and rollback callbacks are required; the dispose callback is optional
            // because Dispose invokes it with ?.
            if (underlyingTransaction == null)
                throw new ArgumentNullException(nameof(underlyingTransaction));

            if (onCommit == null)
                throw new ArgumentNullException(nameof(onCommit));

            if (onRollback == null)
                throw new ArgumentNullException(nameof(onRollback));

            _underlyingTransaction = underlyingTransaction;
            _onCommit = onCommit;
            _onRollback = onRollback;
            _onDisposed = onDisposed;
        }

        /// <summary>
        /// Connection and isolation level are read from the shared outer transaction.
        /// </summary>
        protected override DbConnection DbConnection => _underlyingTransaction.Connection;

        public override System.Data.IsolationLevel IsolationLevel => _underlyingTransaction.IsolationLevel;

        public override void Commit()
        {
            _onCommit();
        }

        public override void Rollback()
        {
            _onRollback();

            // Turns a nested rollback into an exception for the nested caller's callers, rather
            // than a silent step that leaves the shared transaction running.
            throw new SlaveTransactionRollbackException();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // Invoked after the base dispose; the shared transaction stays open for its owner.
            _onDisposed?.Invoke();
        }
    }

    /// <summary>
    /// Thrown by the nested wrapper's Rollback; the protected constructor supports serialization of
    /// the exception.
    /// </summary>
    [Serializable]
    internal class SlaveTransactionRollbackException : QuareZoException
    {
        public SlaveTransactionRollbackException()
        {
        }

        public SlaveTransactionRollbackException(string message) : base(message)
        {
        }

        protected SlaveTransactionRollbackException(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        public SlaveTransactionRollbackException(string message, Exception inner) : base(message, inner)
        {
        }
    }

    /// <summary>
    /// Wraps the real transaction started by BeginTransaction. It reports commit, rollback and
    /// dispose through callbacks that clear the context's current transaction.
    /// </summary>
    internal class QuareZoTransaction : DbTransaction
    {
        private readonly Action _onCommit;
        private readonly Action _onDisposed;
        private readonly Action _onRollback;
        private readonly DbTransaction _underlyingTransaction;

        public QuareZoTransaction
        (
            DbTransaction underlyingTransaction,
            Action onCommit,
            Action onRollback,
            Action onDisposed = null)
        {
            if (underlyingTransaction == null)
                throw new ArgumentNullException(nameof(underlyingTransaction));

            if (onCommit == null)
                throw new ArgumentNullException(nameof(onCommit));

            if (onRollback == null)
                throw new ArgumentNullException(nameof(onRollback));

            _underlyingTransaction = underlyingTransaction;
            _onCommit = onCommit;
            _onRollback = onRollback;
            _onDisposed = onDisposed;
        }

        protected override DbConnection DbConnection => _underlyingTransaction.Connection;

        public override System.Data.IsolationLevel IsolationLevel => _underlyingTransaction.IsolationLevel;
        public override void Commit()
        {
            try
            {
                // If the commit fails, _onRollback runs and the exception is passed on.
                _underlyingTransaction.Commit();
            }
            catch (Exception)
            {
                _onRollback();
                throw;
            }

            // Runs only after the underlying commit succeeded; a failed commit goes through
            // _onRollback instead.
            _onCommit();
        }

        public override void Rollback()
        {
            // Errors from the underlying rollback are swallowed so _onRollback always runs and the
            // context can start a new transaction.
            try
            {
                _underlyingTransaction.Rollback();
            }
            catch (Exception) { }

            _onRollback();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // Disposal errors of the underlying transaction are swallowed so _onDisposed still
            // runs.
            try
            {
                _underlyingTransaction.Dispose();
            }
            catch(Exception) { }

            _onDisposed?.Invoke();
        }
    }
}
