// Small working replacement for Prism (not served here), written from its callers in 030_TorlenexQuareZo
// (QuareZoBootstrapper creates the catalog; the bootstrapper initializes it). The parts add no Prism
// module to it: their modules come through the QuareZo plug-in system.
namespace Prism.Modularity
{
    /// <summary>The modules known to the application.</summary>
    public interface IModuleCatalog
    {
        /// <summary>Makes the catalog ready to be read; called once before its modules are loaded.</summary>
        void Initialize();
    }
}
