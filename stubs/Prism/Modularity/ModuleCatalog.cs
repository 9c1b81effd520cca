// Small working replacement for Prism (not served here), written from its callers in 030_TorlenexQuareZo:
// the bootstrapper's default catalog; no part adds a module to it.
namespace Prism.Modularity
{
    /// <summary>The default module catalog.</summary>
    public class ModuleCatalog : IModuleCatalog
    {
        public virtual void Initialize()
        {
        }
    }
}
