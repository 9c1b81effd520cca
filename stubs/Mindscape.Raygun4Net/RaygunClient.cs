// Small working replacement for Mindscape.Raygun4Net (not served here), written from its callers in
// 008_RaygunErrorReportingPlugin: Send and SendInBackground build the report from the exception, tags, custom data and
// user, and post it as JSON to the endpoint of RaygunSettings under its application key.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Text;
using System.Threading;
using Mindscape.Raygun4Net.Messages;
using Newtonsoft.Json;

namespace Mindscape.Raygun4Net
{
    /// <summary>Builds error reports and posts them to Raygun.</summary>
    public class RaygunClient
    {
        /// <summary>Credentials for the proxy the reports go through.</summary>
        public ICredentials ProxyCredentials { get; set; }

        /// <summary>The proxy the reports go through; without one the system's default proxy.</summary>
        public IWebProxy WebProxy { get; set; }

        /// <summary>Builds the report for <paramref name="exception"/> and posts it before returning.</summary>
        public void Send(Exception exception, IList<string> tags, IDictionary userCustomData, RaygunIdentifierMessage userInfo)
        {
            Post(BuildMessage(exception, tags, userCustomData, userInfo));
        }

        /// <summary>Builds the report at once, as the exception is now, and posts it on a pool thread without waiting.</summary>
        public void SendInBackground(Exception exception, IList<string> tags, IDictionary userCustomData, RaygunIdentifierMessage userInfo)
        {
            var message = BuildMessage(exception, tags, userCustomData, userInfo);
            ThreadPool.QueueUserWorkItem(x => Post(message));
        }

        private static string BuildMessage(Exception exception, IList<string> tags, IDictionary userCustomData, RaygunIdentifierMessage userInfo)
        {
            if (exception == null)
            {
                throw new ArgumentNullException(nameof(exception));
            }

            return JsonConvert.SerializeObject(new
            {
                OccurredOn = DateTime.UtcNow,
                Details = new
                {
                    MachineName = Environment.MachineName,
                    Version = RaygunSettings.Settings.ApplicationVersion,
                    Error = ErrorOf(exception),
                    Tags = tags,
                    UserCustomData = userCustomData,
                    User = userInfo
                }
            });
        }

        private static object ErrorOf(Exception exception) => exception == null ? null : new
        {
            ClassName = exception.GetType().FullName,
            exception.Message,
            exception.StackTrace,
            InnerError = ErrorOf(exception.InnerException)
        };

        private void Post(string message)
        {
            var settings = RaygunSettings.Settings;

            // A report without an application key or endpoint has no destination and is dropped.
            if (string.IsNullOrEmpty(settings.ApiKey) || settings.ApiEndpoint == null)
            {
                return;
            }

            try
            {
                using (var client = new WebClient { Encoding = Encoding.UTF8 })
                {
                    if (WebProxy != null)
                    {
                        client.Proxy = WebProxy;
                        WebProxy.Credentials = ProxyCredentials ?? WebProxy.Credentials;
                    }

                    client.Headers.Add("X-ApiKey", settings.ApiKey);
                    client.Headers[HttpRequestHeader.ContentType] = "application/json";
                    client.UploadString(settings.ApiEndpoint, message);
                }
            }
            catch (WebException e)
            {
                // A report that cannot be delivered is given up; the caller's work goes on.
                Trace.WriteLine("Raygun report not delivered: " + e.Message);
            }
        }
    }
}
