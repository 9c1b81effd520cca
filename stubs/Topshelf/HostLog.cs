// Small working replacement for Topshelf, written from the callers (018_TorlenexService): where the host writes its own messages.
using System;
using CommonLog = global::Common.Logging;

namespace Topshelf
{
    /// <summary>
    /// The host's messages go to the console until UseCommonLogging hands them to Common.Logging;
    /// errors are written to the console in either case.
    /// </summary>
    internal sealed class HostLog
    {
        private CommonLog.ILog _logger;

        internal void UseCommonLogging() => _logger = CommonLog.LogManager.GetLogger("Topshelf");

        public void Info(string message)
        {
            if (_logger != null) { _logger.Info(message); }
            else { Console.WriteLine(message); }
        }

        /// <summary>Errors always reach the console, and the log as well once Common.Logging is used.</summary>
        public void Error(string message, Exception exception = null)
        {
            Console.Error.WriteLine(exception == null ? message : message + Environment.NewLine + exception);
            _logger?.Error(message, exception);
        }
    }
}
