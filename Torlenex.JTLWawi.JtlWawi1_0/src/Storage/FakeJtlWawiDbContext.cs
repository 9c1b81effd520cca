/*
 * Hands out random integers from every GetAndUpdatePk overload, whatever table, type or generic
 * argument is asked for, and ProcessSqlStatements ignores its batch files and does nothing.
 */
using System;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Diagnostics.CodeAnalysis;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    internal class FakeJtlWawiDbContext
    {
        /// <summary>
        /// The seed is only the current millisecond (0 to 999), so two instances created in the
        /// same millisecond yield identical sequences.
        /// </summary>
        readonly Random _random = new Random(DateTime.Now.Millisecond);
        public int GetAndUpdatePk(string tabName)
        {
            // Next(0, Int32.MaxValue) can return 0 and at most Int32.MaxValue - 1, and repeated
            // values are possible.
            return _random.Next(0,Int32.MaxValue);
        }

        public int GetAndUpdatePk(Type type)
        {
            return _random.Next(0,Int32.MaxValue);
        }

        public int GetAndUpdatePk<T>()
        {
            return _random.Next(0,Int32.MaxValue);
        }

        public void ProcessSqlStatements(params string[] sqlBatchFiles)
        {
            
        }
    }
}
