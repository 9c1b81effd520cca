/*
 * Declares a logging service that opens sessions for product and supplier product jobs, and the
 * session that records messages and product or category state changes. Each start method either
 * returns a disposable session to the caller or passes it to an action instead.
 */
using System;
using Catel.Services;
using Torlenex.Core.Saver;
using Torlenex.Core.Store.Model;
using Torlenex.Core.Store.Protocol;

namespace Torlenex.Core.Store
{
    public interface IStorageLogService : IService, IDisposable
    {
        /// <summary>
        /// A call with only jobHeader and an optional tag fits both this overload and the next; C#
        /// prefers the one without the params array, because it applies in normal rather than
        /// expanded form.
        /// </summary>
        IStorageLogSession StartProductSession(string jobHeader, object tag = null, params string[] keywords);

        IStorageLogSession StartProductSession(string jobHeader, object tag = null);

        /// <summary>
        /// The action form passes the session to the callback and returns void, so the caller holds
        /// no session reference to dispose.
        /// </summary>
        void StartProductSession(Action<IStorageLogSession> action, string jobHeader, object tag = null, params string[] keywords);

        void StartProductSession(Action<IStorageLogSession> action, string jobHeader, object tag = null);

        IStorageLogSession StartSupplierProductSession(string jobHeader, object tag = null, params string[] keywords);

        IStorageLogSession StartSupplierProductSession(string jobHeader, object tag = null);

        void StartSupplierProductSession(Action<IStorageLogSession> action, string jobHeader, object tag = null, params string[] keywords);

        void StartSupplierProductSession(Action<IStorageLogSession> action, string jobHeader, object tag = null);
    }

    public interface IStorageLogSession : IDisposable
    {
        TimeSpan Elapsed { get; }

        object Tag { get; }

        /// <summary>
        /// Because ex is optional and comes before the params array, a caller who passes args
        /// positionally must also pass ex, using null when there is no exception.
        /// </summary>
        void Log(LogLevel logLevel, string format, Exception ex = null, params object[] args);

        void Log(BaseProduct product, ProductState state, params string[] changedFields);

        void Log(KategoryItem category, CategoryState state, params string[] changedFields);

        /// <summary>
        /// LogC takes ChangedPropertyExpression values instead of the plain field-name strings that
        /// Log takes.
        /// </summary>
        void LogC(BaseProduct product, ProductState state, params ChangedPropertyExpression[] changedFields);

        void LogC(KategoryItem category, CategoryState state, params ChangedPropertyExpression[] changedFields);
    }
}
