// Small working replacement for Mindscape.Raygun4Net (not served here), written from its callers in
// 008_RaygunErrorReportingPlugin: one report as the client would have posted it, kept where a test can read it.
using System;
using System.Net;
using Mindscape.Raygun4Net.Messages;

namespace Mindscape.Raygun4Net
{
    /// <summary>A report "sent" by <see cref="RaygunClient"/>, with where and how it would have gone.</summary>
    public sealed class RaygunSentMessage
    {
        public RaygunSentMessage(RaygunMessage message, string apiKey, Uri apiEndpoint, IWebProxy webProxy, ICredentials proxyCredentials, bool inBackground)
        {
            Message = message;
            ApiKey = apiKey;
            ApiEndpoint = apiEndpoint;
            WebProxy = webProxy;
            ProxyCredentials = proxyCredentials;
            InBackground = inBackground;
        }

        public RaygunMessage Message { get; }

        public string ApiKey { get; }

        public Uri ApiEndpoint { get; }

        public IWebProxy WebProxy { get; }

        public ICredentials ProxyCredentials { get; }

        /// <summary>True when it went through SendInBackground, false through Send.</summary>
        public bool InBackground { get; }
    }
}
