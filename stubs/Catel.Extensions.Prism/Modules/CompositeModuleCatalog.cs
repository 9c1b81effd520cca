// Small working replacement for Catel.Extensions.Prism (not served here), written from its callers in 030_TorlenexQuareZo
// (QuareZoBootstrapper.CreateModuleCatalog): a module catalog made of other catalogs.
using System.Collections.Generic;
using System.Linq;
using Prism.Modularity;

namespace Catel.Modules
{
    /// <summary>Holds its own modules plus those of the catalogs added to it.</summary>
    public class CompositeModuleCatalog : IModuleCatalog
    {
        private readonly ModuleCatalog _leadingCatalog = new ModuleCatalog();
        private readonly List<IModuleCatalog> _catalogs = new List<IModuleCatalog>();

        public IEnumerable<IModuleCatalog> ModuleCatalogs => _catalogs;

        public IEnumerable<ModuleInfo> Modules => _leadingCatalog.Modules.Concat(_catalogs.SelectMany(x => x.Modules)).ToArray();

        public void Add(IModuleCatalog moduleCatalog)
        {
            Argument.IsNotNull("moduleCatalog", moduleCatalog);
            _catalogs.Add(moduleCatalog);
        }

        public void AddModule(ModuleInfo moduleInfo)
        {
            _leadingCatalog.AddModule(moduleInfo);
        }

        public void Initialize()
        {
            _leadingCatalog.Initialize();
            foreach (var catalog in _catalogs)
            {
                catalog.Initialize();
            }
        }
    }

    /// <summary>A composite catalog whose modules come from NuGet packages; here it holds the catalogs added to it.</summary>
    public class CompositeNuGetBasedModuleCatalog : CompositeModuleCatalog
    {
    }
}
