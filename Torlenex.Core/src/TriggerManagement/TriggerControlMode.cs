using System;

namespace Torlenex.Core.TriggerManagement
{
    /// <summary>
    /// Both identifiers are parsed from the same text, so TinyTrigger and FullTrigger compare
    /// equal.
    /// </summary>
    public static class TriggerControlMode
    {
        /// <summary>
        /// The tiny trigger
        /// </summary>
        public static readonly Guid TinyTrigger = Guid.Parse("1DF94C21-BE5A-4C9A-AC99-B9AAAD6E1C72");
        /// <summary>
        /// The full trigger
        /// </summary>
        public static readonly Guid FullTrigger = Guid.Parse("1DF94C21-BE5A-4C9A-AC99-B9AAAD6E1C72");
    }
}
