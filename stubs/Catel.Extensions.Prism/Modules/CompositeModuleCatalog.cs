// Small working replacement for Catel.Extensions.Prism (not served here), written from its callers in 030_TorlenexQuareZo
// (QuareZoBootstrapper.CreateModuleCatalog): a module catalog made of other catalogs; no part adds one to it.
using Prism.Modularity;

namespace Catel.Modules
{
    /// <summary>The module catalog the QuareZo bootstrapper creates.</summary>
    public class CompositeModuleCatalog : IModuleCatalog
    {
        public void Initialize()
        {
        }
    }

    /// <summary>A composite catalog whose modules come from NuGet packages.</summary>
    public class CompositeNuGetBasedModuleCatalog : CompositeModuleCatalog
    {
    }
}
