// Small working replacement for Prism (not served here), written from its callers in 030_TorlenexQuareZo
// (QuareZoBootstrapper creates and configures the catalog; the bootstrapper initializes its modules).
using System.Collections.Generic;

namespace Prism.Modularity
{
    /// <summary>A module the application loads at start-up.</summary>
    public interface IModule
    {
        void Initialize();
    }

    /// <summary>Names a module and the type that implements it.</summary>
    public class ModuleInfo
    {
        public ModuleInfo(string moduleName, string moduleType)
        {
            ModuleName = moduleName;
            ModuleType = moduleType;
        }

        public string ModuleName { get; set; }

        /// <summary>Assembly-qualified name of the <see cref="IModule"/> type.</summary>
        public string ModuleType { get; set; }
    }

    /// <summary>The modules known to the application.</summary>
    public interface IModuleCatalog
    {
        IEnumerable<ModuleInfo> Modules { get; }

        void AddModule(ModuleInfo moduleInfo);

        /// <summary>Makes the catalog ready to be read; called once before its modules are loaded.</summary>
        void Initialize();
    }
}
