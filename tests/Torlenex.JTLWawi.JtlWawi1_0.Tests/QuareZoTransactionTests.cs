/*
 * Checks, through reflection, that the context's transaction wrapper lets a failing commit of its
 * inner transaction reach the caller, does not run its commit callback, and runs its rollback
 * callback instead.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Reflection;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Xunit;

namespace Torlenex.JTLWawi.JtlWawi1_0.Tests
{
    /// <summary>
    /// The context's transaction wrapper over a database transaction whose commit fails.
    /// </summary>
    public class QuareZoTransactionTests
    {
        /// <summary>
        /// Commit always throws and Rollback does nothing, so the outcome depends only on how the
        /// wrapper handles the failure.
        /// </summary>
        private sealed class FailingCommitTransaction : DbTransaction
        {
            protected override DbConnection DbConnection => null;
            public override IsolationLevel IsolationLevel => IsolationLevel.ReadCommitted;
            public override void Commit() => throw new InvalidOperationException("The commit failed.");
            public override void Rollback() { }
        }

        [Fact]
        public void A_failed_commit_reaches_the_caller_and_is_not_reported_as_committed()
        {
            var committed = false;
            var rolledBack = false;
            // The wrapper is built by its type name with non-public constructors allowed; the two
            // actions set the flags that the asserts read.
            var transaction = (DbTransaction)Activator.CreateInstance(
                typeof(JtlWawiDbContext).Assembly.GetType("Torlenex.JTLWawi.JtlWawi1_0.Storage.QuareZoTransaction", true),
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                new object[] { new FailingCommitTransaction(), (Action)(() => committed = true), (Action)(() => rolledBack = true), null }, null);

            // The exception must come out with its own type, neither swallowed nor wrapped.
            Assert.Throws<InvalidOperationException>(() => transaction.Commit());
            Assert.False(committed);
            Assert.True(rolledBack);
        }
    }
}
