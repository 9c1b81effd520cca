/*
 * Base for log services that open log sessions for product and supplier-product jobs. Subclasses
 * supply only the two keyword-taking factory methods. The overloads without keywords pass an empty
 * array. The action-based overloads open a session, run the callback inside it and dispose the
 * session afterwards. Any exception from the callback is first written to the session and then
 * rethrown.
 */
using Catel;
using Catel.IoC;
using Catel.Services;
using System;
using Torlenex.Utils;

namespace Torlenex.Core.Store
{
    public abstract class BaseStorageLogService : Disposable, IStorageLogService
    {
        #region Properties
        /// <summary>
        /// Returns the runtime type's name, so each subclass reports its own class name rather than
        /// this base name.
        /// </summary>
        public string Name => GetType().Name;
        #endregion

        #region Methods
        /// <summary>
        /// Same as the keyword overload with an empty keyword list. The caller owns the returned
        /// session and must dispose it.
        /// </summary>
        public IStorageLogSession StartProductSession(string jobHeader, object tag = null) => StartProductSession(jobHeader, tag, new string[0]);

        public void StartProductSession(Action<IStorageLogSession> action, string jobHeader, object tag = null, params string[] keywords)
        {
            if (action == null)
            {
                throw new ArgumentNullException(nameof(action));
            }

            if (jobHeader == null)
            {
                throw new ArgumentNullException(nameof(jobHeader));
            }

            // The using block disposes the session on both paths. In the failure path the error is
            // logged into it before disposal.
            using (var session = StartProductSession(jobHeader, tag, keywords))
            {
                try
                {
                    action(session);
                }
                catch (Exception ex)
                {
                    session.LogError("Unbekannter Fehler bei der Ausführung, Vorgang wurde abgebrochen", ex);
                    // A bare throw rethrows with the original stack trace after the error has been
                    // recorded.
                    throw;
                }
            }
        }

        public void StartProductSession(Action<IStorageLogSession> action, string jobHeader, object tag = null) => StartProductSession(action, jobHeader, tag,
            new string[0]);

        public IStorageLogSession StartSupplierProductSession(string jobHeader, object tag = null) => StartSupplierProductSession(jobHeader, tag, new string[0]);

        /// <summary>
        /// Supplier-product counterpart of the action overload above, with the same argument
        /// checks, error logging and rethrow.
        /// </summary>
        public void StartSupplierProductSession(Action<IStorageLogSession> action, string jobHeader, object tag = null, params string[] keywords)
        {
            if (action == null)
            {
                throw new ArgumentNullException(nameof(action));
            }

            if (jobHeader == null)
            {
                throw new ArgumentNullException(nameof(jobHeader));
            }

            using (var session = StartSupplierProductSession(jobHeader, tag, keywords))
            {
                try
                {
                    action(session);
                }
                catch (Exception ex)
                {
                    session.LogError("Unbekannter Fehler bei der Ausführung, Vorgang wurde abgebrochen", ex);
                    throw;
                }
            }
        }

        public void StartSupplierProductSession(Action<IStorageLogSession> action, string jobHeader, object tag = null) => StartSupplierProductSession(action, jobHeader, tag,
            new string[0]);

        public abstract IStorageLogSession StartProductSession(string jobHeader, object tag = null, params string[] keywords);

        public abstract IStorageLogSession StartSupplierProductSession(string jobHeader, object tag = null, params string[] keywords);
        #endregion

    }
}
