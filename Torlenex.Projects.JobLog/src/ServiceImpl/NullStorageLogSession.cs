/*
 * Implements a storage log session that discards every log call and only measures time: a
 * stopwatch starts when the session is constructed and stops when it is disposed, so Elapsed keeps
 * growing until disposal and stays fixed afterwards. Each read of Tag yields a fresh Guid, so two
 * reads never compare equal.
 */
using System;
using System.Diagnostics;
using Catel;
using Torlenex.Core.Saver;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.Core.Store.Protocol;

namespace Torlenex.Projects.JobLog.ServiceImpl
{
    internal class NullStorageLogSession : Disposable, IStorageLogSession
    {
        private readonly Stopwatch _start;

        public NullStorageLogSession()
        {
            _start = Stopwatch.StartNew();
        }

        public TimeSpan Elapsed => _start.Elapsed;

        public object Tag => Guid.NewGuid();

        /// <summary>
        /// All five logging overloads have empty bodies; format, arguments, exception and changed
        /// fields are neither formatted nor stored.
        /// </summary>
        public void Log(LogLevel logLevel, string format, Exception ex = null, params object[] args)
        {
        }

        public void Log(BaseProduct product, ProductState state, params string[] changedFields)
        {
        }

        public void Log(KategoryItem category, CategoryState state, params string[] changedFields)
        {
        }

        public void LogC(BaseProduct product, ProductState state,
            params ChangedPropertyExpression[] changedFields)
        {
        }

        public void LogC(KategoryItem category, CategoryState state,
            params ChangedPropertyExpression[] changedFields)
        {
        }

        protected override void DisposeManaged()
        {
            _start.Stop();

            base.DisposeManaged();
        }
    }
}
