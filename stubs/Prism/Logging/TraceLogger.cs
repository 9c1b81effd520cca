// Small working replacement for Prism (not served here), written from its callers in 030_TorlenexQuareZo
// (QuareZoBootstrapper): the bootstrapper's default logger, writing each entry to System.Diagnostics.Trace.
using System.Diagnostics;
using System.Globalization;

namespace Prism.Logging
{
    /// <summary>Logs to the trace listeners of the process.</summary>
    public class TraceLogger : ILoggerFacade
    {
        public void Log(string message, Category category, Priority priority)
        {
            var line = string.Format(CultureInfo.InvariantCulture, "{0} ({1}): {2}", category, priority, message);
            switch (category)
            {
                case Category.Exception:
                    Trace.TraceError(line);
                    break;
                case Category.Warn:
                    Trace.TraceWarning(line);
                    break;
                default:
                    Trace.TraceInformation(line);
                    break;
            }
        }
    }
}
