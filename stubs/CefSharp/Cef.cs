// Small working replacement for CefSharp (not served here), written from its callers in
// 048_TorlenexQuareZoBrowserPlugin: a stand-in for the engine's start. No browser engine runs here;
// Initialize only takes the settings once per process, so the plug-in's start runs as it would.
namespace CefSharp
{
    /// <summary>Starts the browser engine of the process.</summary>
    public static class Cef
    {
        private static readonly object Sync = new object();

        /// <summary>True after a successful <see cref="Initialize"/>.</summary>
        public static bool IsInitialized { get; private set; }

        /// <summary>The settings the engine was started with.</summary>
        public static CefSettings Settings { get; private set; }

        /// <summary>Starts the engine once per process; a second call while it runs does nothing and returns false.</summary>
        public static bool Initialize(CefSettings settings, bool performDependencyCheck, IBrowserProcessHandler browserProcessHandler)
        {
            lock (Sync)
            {
                if (IsInitialized)
                {
                    return false;
                }

                Settings = settings ?? new CefSettings();
                IsInitialized = true;
                return true;
            }
        }
    }
}
