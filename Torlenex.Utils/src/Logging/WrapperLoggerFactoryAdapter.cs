/*
 * Common.Logging factory adapter that hands out WrapperLogger instances and collects log entries
 * in memory until ReleaseBuffer succeeds. AddToBuffer stores each entry with its logger name,
 * level, message, exception and local time. When ReleaseBuffer runs while another adapter is
 * installed in LogManager.Adapter, buffering stops for good. Every stored entry is then replayed
 * through that adapter at its original level, prefixed with BOF and the original timestamp. Both
 * methods acquire the same Catel SynchronizationContext scope, which serializes adding against
 * replaying.
 */
using Catel.Threading;
using System;
using System.Collections.Generic;
using System.Globalization;
using Common.Logging;
using Common.Logging.Factory;

namespace Torlenex.Utils.Logging
{
    public sealed class WrapperLoggerFactoryAdapter : AbstractCachingLoggerFactoryAdapter
    {
        #region Fields

        /// <summary>
        /// Entries are appended in arrival order and replayed in that order.
        /// </summary>
        private readonly IList<LogBufferEntry> _buffer = new List<LogBufferEntry>();

        private readonly SynchronizationContext _synchronizationContext = new SynchronizationContext();

        private ILoggerFactoryAdapter _wrappedLogger;

        /// <summary>
        /// Starts true and is set false once, by the first ReleaseBuffer that finds another adapter
        /// installed. After that, AddToBuffer drops entries and ReleaseBuffer does nothing.
        /// </summary>
        private bool _mustBuffer = true;

        #endregion

        #region Constructors

        public WrapperLoggerFactoryAdapter(ILoggerFactoryAdapter toWrapping)
        {
            if (toWrapping is null)
            {
                throw new ArgumentNullException(nameof(toWrapping));
            }

            // Assigning through the property reuses its null check. The check above only adds the
            // parameter name to the exception.
            WrappedLogger = toWrapping;
        }

        #endregion

        #region Properties

        public ILoggerFactoryAdapter WrappedLogger
        {
            get => _wrappedLogger;
            set
            {
                if (value is null)
                {
                    throw new ArgumentNullException();
                }
                _wrappedLogger = value;
            }
        }

        #endregion

        #region Methods

        internal void ReleaseBuffer()
        {
            // While this adapter is still the global one, replaying would route entries back into
            // its own loggers. The buffer is therefore kept, and buffering continues until another
            // adapter is installed.
            if (ReferenceEquals(LogManager.Adapter, this))
            {
                return;
            }

            using (_synchronizationContext.AcquireScope())
            {
                if (!_mustBuffer)
                {
                    return;
                }

                // Cleared before the replay loop, so any AddToBuffer call that gets in after this
                // point returns without touching the list being enumerated.
                _mustBuffer = false;


                Action<ILog, object, Exception> logAction = null;
                foreach (var entry in _buffer)
                {

                    // Maps the stored level to the matching ILog method so each entry is replayed
                    // at its original severity.
                    switch (entry.Level)
                    {
                        case LogLevel.Trace:
                            logAction = (log, messsage, ex) => log.Trace(messsage, ex);
                            break;
                        case LogLevel.Debug:
                            logAction = (log, messsage, ex) => log.Debug(messsage, ex);
                            break;
                        case LogLevel.Info:
                            logAction = (log, messsage, ex) => log.Info(messsage, ex);
                            break;
                        case LogLevel.Warn:
                            logAction = (log, messsage, ex) => log.Warn(messsage, ex);
                            break;
                        case LogLevel.Error:
                            logAction = (log, messsage, ex) => log.Error(messsage, ex);
                            break;
                        case LogLevel.Fatal:
                            logAction = (log, messsage, ex) => log.Fatal(messsage, ex);
                            break;
                    }

                    // The entry is sent to the current adapter's logger of the same name as text.
                    // A message "started" becomes "BOF-", then the round-trip (O) form of the
                    // stored local time, then ": started".
                    logAction?.Invoke(LogManager.Adapter.GetLogger(entry.Logger), string.Format(CultureInfo.CurrentCulture, "BOF-{0:O}: {1}", entry.DateTime, entry.Message), entry.Exception);
                }
            }
        }

        internal void AddToBuffer(string logger, LogLevel level, object message, Exception exception)
        {
            using (_synchronizationContext.AcquireScope())
            {
                if (!_mustBuffer)
                {
                    return;
                }

                _buffer.Add(new LogBufferEntry(logger, level, message, exception));
            }
        }

        /// <summary>
        /// Loggers receive this adapter and their name, and the caching base class calls this once
        /// per name.
        /// </summary>
        protected override ILog CreateLogger(string name) => new WrapperLogger(this, name);

        #endregion

        #region Classes

        private class LogBufferEntry
        {
            #region Constructors

            public LogBufferEntry(string logger, LogLevel level, object message, Exception exception)
            {
                Logger = logger;
                Level = level;
                Message = message;
                Exception = exception;
                // Captured when the entry is buffered, so the replayed text shows when it was
                // logged rather than when it was released.
                DateTime = DateTime.Now;
            }

            #endregion

            #region Properties

            public string Logger { get; }

            public LogLevel Level { get; }

            public object Message { get; }

            public Exception Exception { get; }

            public DateTime DateTime { get; }

            #endregion
        }

        #endregion
    }
}
