// Small working replacement for CefSharp (not served here), written from its callers in
// 048_TorlenexQuareZoBrowserPlugin (BrowserSystemPlugin.InitializeCefSharp): the settings the engine starts with.
namespace CefSharp
{
    /// <summary>Start-up settings of the browser engine.</summary>
    public class CefSettings
    {
        /// <summary>The helper program the engine would start for each browser process.</summary>
        public string BrowserSubprocessPath { get; set; }

        /// <summary>The user agent the browsers send.</summary>
        public string UserAgent { get; set; }
    }
}
