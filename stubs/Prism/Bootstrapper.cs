// Small working replacement for Prism (not served here), written from its callers in 030_TorlenexQuareZo
// (QuareZoBootstrapper overrides these steps and reads Logger, ModuleCatalog and Shell through its base).
using System.Windows;
using Prism.Logging;
using Prism.Modularity;

namespace Prism
{
    /// <summary>Starts an application in fixed steps that a derived class overrides.</summary>
    public abstract class Bootstrapper
    {
        protected ILoggerFacade Logger { get; set; }

        protected IModuleCatalog ModuleCatalog { get; set; }

        protected DependencyObject Shell { get; set; }

        protected virtual ILoggerFacade CreateLogger()
        {
            return new TraceLogger();
        }

        protected virtual IModuleCatalog CreateModuleCatalog()
        {
            return new ModuleCatalog();
        }

        /// <summary>Configures <see cref="ModuleCatalog"/>; nothing by default.</summary>
        protected virtual void ConfigureModuleCatalog()
        {
        }

        protected abstract DependencyObject CreateShell();

        /// <summary>Prepares the created <see cref="Shell"/>; nothing by default.</summary>
        protected virtual void InitializeShell()
        {
        }

        /// <summary>Initializes the module catalog.</summary>
        protected virtual void InitializeModules()
        {
            ModuleCatalog?.Initialize();
        }
    }
}
