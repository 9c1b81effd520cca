using System;

namespace Torlenex.Core.TriggerManagement
{
    /// <summary>
    /// The identifiers of the trigger control modes, one for each mode.
    /// </summary>
    public static class TriggerControlMode
    {
        /// <summary>
        /// The tiny trigger
        /// </summary>
        public static readonly Guid TinyTrigger = Guid.Parse("99BFD3C3-59CE-4A64-A81E-CDF4F048D98D");
        /// <summary>
        /// The full trigger
        /// </summary>
        public static readonly Guid FullTrigger = Guid.Parse("1DF94C21-BE5A-4C9A-AC99-B9AAAD6E1C72");
    }
}
