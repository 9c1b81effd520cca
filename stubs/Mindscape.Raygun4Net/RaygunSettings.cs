// Small working replacement for Mindscape.Raygun4Net (not served here), written from its callers in
// 008_RaygunErrorReportingPlugin: process-wide settings that every RaygunClient reads when it sends.
using System;

namespace Mindscape.Raygun4Net
{
    /// <summary>Settings shared by every client in the process.</summary>
    public class RaygunSettings
    {
        /// <summary>The one settings instance of the process.</summary>
        public static RaygunSettings Settings { get; } = new RaygunSettings();

        /// <summary>The key of the application the reports belong to; without one nothing is sent.</summary>
        public string ApiKey { get; set; }

        /// <summary>Where reports are posted.</summary>
        public Uri ApiEndpoint { get; set; }

        /// <summary>The version written into each report.</summary>
        public string ApplicationVersion { get; set; }
    }
}
