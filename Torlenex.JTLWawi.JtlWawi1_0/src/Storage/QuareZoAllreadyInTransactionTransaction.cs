/*
 * Stands in for an outer transaction when BeginTransaction is called again while one is already
 * running. Connection and isolation level come from the outer transaction, but the database
 * transaction is never committed, rolled back or disposed here: Commit only runs its callback, and
 * Rollback runs its callback and then always throws SlaveTransactionRollbackException, so the
 * caller's flow is interrupted while the outermost owner decides the outcome. Dispose runs the
 * optional dispose callback after the base disposal.
 */
using System;
using System.Data;
using System.Data.Common;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    internal class QuareZoAllreadyInTransactionTransaction : DbTransaction
    {
        private readonly Action _onCommit;
        private readonly Action? _onDisposed;
        private readonly Action _onRollback;
        private readonly DbTransaction _underlyingTransaction;

        public QuareZoAllreadyInTransactionTransaction(DbTransaction underlyingTransaction, Action onCommit,
                                                      Action onRollback,
                                                      Action? onDisposed = null)
        {
            if (underlyingTransaction == null) throw new ArgumentNullException(nameof(underlyingTransaction));
            if (onCommit == null) throw new ArgumentNullException(nameof(onCommit));
            if (onRollback == null) throw new ArgumentNullException(nameof(onRollback));

            _underlyingTransaction = underlyingTransaction;
            _onCommit = onCommit;
            _onRollback = onRollback;
            _onDisposed = onDisposed;
        }

        #region Overrides of DbTransaction
        protected override DbConnection DbConnection => _underlyingTransaction.Connection;

        public override IsolationLevel IsolationLevel => _underlyingTransaction.IsolationLevel;

        public override void Commit()
        {
            _onCommit.Invoke();
        }

        public override void Rollback()
        {
            _onRollback.Invoke();
            // The throw comes after the callback, so the callback has already run when the caller
            // sees the exception.
            throw new SlaveTransactionRollbackException();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            _onDisposed?.Invoke();
        }

        #endregion
    }
}
