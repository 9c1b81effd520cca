// Small working replacement for Catel.Core, written from the callers: exception extensions.
using System;
using System.Text;

namespace Catel
{
    public static class ExceptionExtensions
    {
        /// <summary>
        /// One text with the message of the exception and of all its inner exceptions (each
        /// on its own line), after the optional leading message and with stack traces on request.
        /// </summary>
        public static string Flatten(this Exception exception, string message = "", bool includeStackTrace = false)
        {
            var builder = new StringBuilder();
            if (!string.IsNullOrEmpty(message))
            {
                builder.AppendLine(message);
            }

            Append(builder, exception, includeStackTrace);
            return builder.ToString().TrimEnd();
        }

        private static void Append(StringBuilder builder, Exception exception, bool includeStackTrace)
        {
            if (exception == null)
            {
                return;
            }

            builder.AppendLine(exception.Message);
            if (includeStackTrace && exception.StackTrace != null)
            {
                builder.AppendLine(exception.StackTrace);
            }

            if (exception is AggregateException aggregate)
            {
                foreach (var inner in aggregate.InnerExceptions)
                {
                    Append(builder, inner, includeStackTrace);
                }
            }
            else
            {
                Append(builder, exception.InnerException, includeStackTrace);
            }
        }
    }
}
