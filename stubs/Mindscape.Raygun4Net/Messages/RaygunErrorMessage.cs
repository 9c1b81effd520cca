// Small working replacement for Mindscape.Raygun4Net (not served here), written from its callers in
// 008_RaygunErrorReportingPlugin: an exception as a report holds it, with its inner exceptions.
using System;
using System.Collections;
using System.Linq;

namespace Mindscape.Raygun4Net.Messages
{
    /// <summary>The exception of a report, taken apart into plain values.</summary>
    public class RaygunErrorMessage
    {
        public RaygunErrorMessage()
        {
        }

        public RaygunErrorMessage(Exception exception)
        {
            ClassName = exception.GetType().FullName;
            Message = exception.Message;
            StackTrace = exception.StackTrace;
            Data = exception.Data;

            // An aggregate lists each of its exceptions; any other exception its one inner exception.
            if (exception is AggregateException aggregate)
            {
                InnerErrors = aggregate.InnerExceptions.Select(x => new RaygunErrorMessage(x)).ToArray();
            }
            else if (exception.InnerException != null)
            {
                InnerError = new RaygunErrorMessage(exception.InnerException);
            }
        }

        public string ClassName { get; set; }

        public string Message { get; set; }

        public string StackTrace { get; set; }

        public IDictionary Data { get; set; }

        public RaygunErrorMessage InnerError { get; set; }

        public RaygunErrorMessage[] InnerErrors { get; set; }
    }
}
