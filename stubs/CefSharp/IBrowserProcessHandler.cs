// Small working replacement for CefSharp (not served here), written from its callers in
// 048_TorlenexQuareZoBrowserPlugin: the handler that may be given to Cef.Initialize (the plug-in gives none).
namespace CefSharp
{
    /// <summary>Receives events of the engine's browser process.</summary>
    public interface IBrowserProcessHandler
    {
    }
}
