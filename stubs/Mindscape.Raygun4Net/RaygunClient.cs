// Small working replacement for Mindscape.Raygun4Net (not served here), written from its callers in
// 008_RaygunErrorReportingPlugin: Send and SendInBackground build the report from the exception, tags,
// custom data and user, and keep it in a static, thread-safe list of sent messages instead of posting it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using Mindscape.Raygun4Net.Messages;

namespace Mindscape.Raygun4Net
{
    /// <summary>Builds error reports and "sends" them into <see cref="SentMessages"/>.</summary>
    public class RaygunClient
    {
        private static readonly object SentLock = new object();
        private static readonly List<RaygunSentMessage> Sent = new List<RaygunSentMessage>();

        /// <summary>Credentials for the proxy the reports would go through.</summary>
        public ICredentials ProxyCredentials { get; set; }

        /// <summary>The proxy the reports would go through.</summary>
        public IWebProxy WebProxy { get; set; }

        /// <summary>A snapshot of every report sent in this process so far, oldest first.</summary>
        public static IReadOnlyList<RaygunSentMessage> SentMessages
        {
            get
            {
                lock (SentLock)
                {
                    return Sent.ToArray();
                }
            }
        }

        /// <summary>Forgets the reports sent so far.</summary>
        public static void ClearSentMessages()
        {
            lock (SentLock)
            {
                Sent.Clear();
            }
        }

        /// <summary>Builds the report for <paramref name="exception"/> and sends it before returning.</summary>
        public void Send(Exception exception, IList<string> tags, IDictionary userCustomData, RaygunIdentifierMessage userInfo)
        {
            Transmit(BuildMessage(exception, tags, userCustomData, userInfo), false);
        }

        /// <summary>Builds the report at once, as the exception is now, and hands it on for sending without waiting for a reply.</summary>
        public void SendInBackground(Exception exception, IList<string> tags, IDictionary userCustomData, RaygunIdentifierMessage userInfo)
        {
            Transmit(BuildMessage(exception, tags, userCustomData, userInfo), true);
        }

        /// <summary>Builds a report from the exception and the caller's additions, stamped with the current settings.</summary>
        protected RaygunMessage BuildMessage(Exception exception, IList<string> tags, IDictionary userCustomData, RaygunIdentifierMessage userInfo)
        {
            if (exception == null)
            {
                throw new ArgumentNullException(nameof(exception));
            }

            // The caller may reuse its dictionary for the next report, so the report keeps a copy.
            var customData = new Hashtable();
            if (userCustomData != null)
            {
                foreach (DictionaryEntry entry in userCustomData)
                {
                    customData[entry.Key] = entry.Value;
                }
            }

            return new RaygunMessage
            {
                OccurredOn = DateTime.UtcNow,
                Details = new RaygunMessageDetails
                {
                    MachineName = Environment.MachineName,
                    Version = RaygunSettings.Settings.ApplicationVersion,
                    Error = new RaygunErrorMessage(exception),
                    Tags = tags == null ? new List<string>() : new List<string>(tags),
                    UserCustomData = customData,
                    User = userInfo
                }
            };
        }

        private void Transmit(RaygunMessage message, bool inBackground)
        {
            var settings = RaygunSettings.Settings;

            // A report without an application key has no destination and is dropped.
            if (string.IsNullOrEmpty(settings.ApiKey))
            {
                return;
            }

            var sent = new RaygunSentMessage(message, inBackground);
            lock (SentLock)
            {
                Sent.Add(sent);
            }
        }
    }
}
