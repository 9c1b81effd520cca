namespace Torlenex.QuareZo.Logging
{
    using System;
    using Catel.Logging;
    using Torlenex.QuareZo.Logging.Properties;

    /// <summary>
    /// Hands Catel's log events on to Common.Logging (and so to the NLog configuration of this plug-in).
    /// Each Catel level is passed on only while its CatelOutput*Log setting is on; with <c>ignoreCatelLogging</c> the
    /// messages Catel writes about itself (loggers of Catel.* types) are dropped.
    /// </summary>
    public class CommonLoggingListener : ILogListener
    {
        public CommonLoggingListener(bool ignoreCatelLogging = false)
        {
            IgnoreCatelLogging = ignoreCatelLogging;
        }

        public bool IgnoreCatelLogging { get; }

        public void Write(ILog log, string message, LogEvent logEvent, object extraData, DateTime time)
        {
            var name = log?.TargetType?.FullName ?? log?.Name ?? "Catel";
            if (IgnoreCatelLogging && name.StartsWith("Catel.", StringComparison.Ordinal))
            {
                return;
            }

            var target = Common.Logging.LogManager.GetLogger(name);
            switch (logEvent)
            {
                case LogEvent.Debug:
                    if (Settings.Default.CatelOutputDebugLog) target.Debug(message);
                    break;
                case LogEvent.Info:
                case LogEvent.Status:
                    if (Settings.Default.CatelOutputInfoLog) target.Info(message);
                    break;
                case LogEvent.Warning:
                    if (Settings.Default.CatelOutputWarnLog) target.Warn(message);
                    break;
                case LogEvent.Error:
                    if (Settings.Default.CatelOutputErrorLog) target.Error(message);
                    break;
            }
        }
    }
}
