/*
 * Adapts Microsoft.Extensions.Logging calls onto a Common.Logging ILog obtained for the given
 * type. IsEnabled maps each level to the matching Is...Enabled flag, and Log checks that flag,
 * formats the message and forwards it with the exception at the same level. Event ids and scopes
 * are dropped.
 */
using System;
using Common.Logging;
using Microsoft.Extensions.Logging;
using LogLevel = Microsoft.Extensions.Logging.LogLevel;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    /// <summary>
    /// A Microsoft.Extensions.Logging logger that writes to the Common.Logging log every other
    /// service of this assembly uses.
    /// </summary>
    internal sealed class CommonLoggingLogger : Microsoft.Extensions.Logging.ILogger
    {
        private readonly ILog _log;

        public CommonLoggingLogger(Type type)
        {
            _log = LogManager.GetLogger(type);
        }

        /// <summary>
        /// Scopes are not supported; a using block over null is legal in C#, so callers that open
        /// scopes still work.
        /// </summary>
        public IDisposable BeginScope<TState>(TState state) => null;

        public bool IsEnabled(LogLevel logLevel)
        {
            switch (logLevel)
            {
                case LogLevel.Trace: return _log.IsTraceEnabled;
                case LogLevel.Debug: return _log.IsDebugEnabled;
                case LogLevel.Information: return _log.IsInfoEnabled;
                case LogLevel.Warning: return _log.IsWarnEnabled;
                case LogLevel.Error: return _log.IsErrorEnabled;
                // Critical maps to Fatal; None and any unknown level return false and are never
                // written.
                case LogLevel.Critical: return _log.IsFatalEnabled;
                default: return false;
            }
        }

        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
        {
            if (!IsEnabled(logLevel))
            {
                return;
            }

            // Formatting runs only after the level check, so disabled levels cost no string
            // building.
            var message = formatter(state, exception);
            switch (logLevel)
            {
                case LogLevel.Trace: _log.Trace(message, exception); break;
                case LogLevel.Debug: _log.Debug(message, exception); break;
                case LogLevel.Information: _log.Info(message, exception); break;
                case LogLevel.Warning: _log.Warn(message, exception); break;
                case LogLevel.Error: _log.Error(message, exception); break;
                case LogLevel.Critical: _log.Fatal(message, exception); break;
            }
        }
    }
}
