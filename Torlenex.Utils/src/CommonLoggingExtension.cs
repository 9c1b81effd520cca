/*
 * Writes a message followed by one "Key: Value" line per pair as a single Common.Logging debug
 * entry.
 */
using System.Collections.Generic;
using System.Text;
using Common.Logging;

// ReSharper disable once CheckNamespace
namespace Torlenex.Utils
{
    public static class CommonLoggingExtension
    {
        public static void DebugParameter(this ILog log, string message, 
            params KeyValuePair<string, string>[] values)
        {
            var builder = new StringBuilder();
            // A null message, as passed by the overload without one, adds only an empty first
            // line.
            builder.AppendLine(message);
            foreach (var keyValuePair in values)
            {
                builder.Append(keyValuePair.Key);
                builder.Append(": ");
                builder.AppendLine(keyValuePair.Value);
            }

            // The whole block goes out in one Debug call, so the pairs stay together in the log.
            log.Debug(builder.ToString());
        }
        
        public static void DebugParameter(this ILog log,
            params KeyValuePair<string, string>[] values)
        {
            DebugParameter(log, null, values);
        }
    }
    
}
