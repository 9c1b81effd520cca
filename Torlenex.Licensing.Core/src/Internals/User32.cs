/*
 * Reads a Windows system metric through user32.dll to tell whether the process runs in a remote
 * session.
 */
namespace Torlenex.Licensing.Core.Internals
{
    using System.Runtime.InteropServices;

    /// <summary>
    ///     Bindhings to user32.dll
    /// </summary>
    internal static class User32
    {
        /// <summary>
        /// Any nonzero value of the SM_REMOTESESSION metric counts as a remote session.
        /// </summary>
        internal static bool IsRemoteSession => GetSystemMetrics(SystemMetric.SM_REMOTESESSION) != 0;

        /// <summary>
        ///     Wrapper for the GetSystemMetrics of the user32.dll
        /// </summary>
        /// <param name="smIndex">Smindex value from the ennumeration</param>
        /// <returns>Value of the request system metric</returns>
        [DllImport("user32.dll")]
        private static extern int GetSystemMetrics(SystemMetric smIndex);
    }
}
