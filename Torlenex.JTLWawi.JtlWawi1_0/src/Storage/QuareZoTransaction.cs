/*
 * Wraps a real DbTransaction and reports its outcome through callbacks: JtlWawiDbContext uses them
 * to clear its current transaction, and WawiServiceWrapper wraps a context transaction again to
 * add its own commit and rollback actions. In that double wrapping, the outer Commit commits the
 * inner wrapper first and then calls its own onCommit; when the inner object is the nested kind,
 * its Rollback throws SlaveTransactionRollbackException, which the outer Rollback swallows before
 * calling onRollback. Disposing the outer wrapper also disposes the inner one.
 */
using System;
using System.Data;
using System.Data.Common;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    internal class QuareZoTransaction : DbTransaction
    {
        private readonly Action _onCommit;
        private readonly Action? _onDisposed;
        private readonly Action _onRollback;
        private readonly DbTransaction _underlyingTransaction;

        public QuareZoTransaction(DbTransaction underlyingTransaction, Action onCommit, Action onRollback,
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
            // A failed commit runs the rollback callback instead, so the context stops treating
            // itself as inside a transaction, and the exception propagates to the caller.
            try
            {
                _underlyingTransaction.Commit();
            }
            catch (Exception)
            {
                _onRollback.Invoke();
                throw;
            }

            _onCommit.Invoke();
        }

        /// <summary>
        /// Any exception from the underlying rollback is swallowed, so the rollback callback runs
        /// on every call and Rollback itself never throws.
        /// </summary>
        public override void Rollback()
        {
            try
            {
                _underlyingTransaction.Rollback();
            }
            catch (Exception)
            {

            }

            _onRollback.Invoke();
        }

        /// <summary>
        /// Errors from disposing the underlying transaction are swallowed so the dispose callback
        /// still runs. After a Commit or Rollback, both that callback and onDisposed fire; in
        /// JtlWawiDbContext each only clears _currentTransaction, so this order is harmless.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            
            try
            {
                _underlyingTransaction.Dispose();
            }
            catch (Exception)
            {

            }

            _onDisposed?.Invoke();
        }
        #endregion

    }
}
