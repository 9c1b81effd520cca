// Small working replacement for Mindscape.Raygun4Net (not served here), written from its callers in
// 008_RaygunErrorReportingPlugin: one report as the client would have posted it, kept where a test can read it.
using Mindscape.Raygun4Net.Messages;

namespace Mindscape.Raygun4Net
{
    /// <summary>A report "sent" by <see cref="RaygunClient"/>.</summary>
    public sealed class RaygunSentMessage
    {
        public RaygunSentMessage(RaygunMessage message, bool inBackground)
        {
            Message = message;
            InBackground = inBackground;
        }

        public RaygunMessage Message { get; }

        /// <summary>True when it went through SendInBackground, false through Send.</summary>
        public bool InBackground { get; }
    }
}
