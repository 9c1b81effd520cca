// Small working replacement for Prism (not served here), written from its callers in 030_TorlenexQuareZo:
// the bootstrapper's default catalog, a plain list of the modules added to it.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Prism.Modularity
{
    /// <summary>Holds the modules added to it, by unique name.</summary>
    public class ModuleCatalog : IModuleCatalog
    {
        private readonly List<ModuleInfo> _modules = new List<ModuleInfo>();

        public IEnumerable<ModuleInfo> Modules => _modules;

        public virtual void AddModule(ModuleInfo moduleInfo)
        {
            if (moduleInfo == null)
            {
                throw new ArgumentNullException(nameof(moduleInfo));
            }

            if (_modules.Any(x => x.ModuleName == moduleInfo.ModuleName))
            {
                throw new InvalidOperationException($"A module named '{moduleInfo.ModuleName}' is already in the catalog.");
            }

            _modules.Add(moduleInfo);
        }

        public virtual void Initialize()
        {
        }
    }
}
