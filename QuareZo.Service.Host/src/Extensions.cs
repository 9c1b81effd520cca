using Topshelf;
using Topshelf.Hosts;

namespace Torlenex.Service {

    /// <summary>
    /// Only a ConsoleRunHost counts as console mode; any other HostControl is treated as running as
    /// a Windows service.
    /// </summary>
    internal static class Extensions {
        #region Methods

        /// <summary>
        /// Checks that the host is running as console.
        /// </summary>
        /// <param name="control">The control.</param>
        /// <returns>true if running as console; otherwise false.</returns>
        public static bool IsRunningAsConsole(this HostControl control) {

            return control is ConsoleRunHost;
        }

        #endregion Methods
    }
}
