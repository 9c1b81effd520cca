// Small working replacement for Catel.Extensions.Prism (not served here), written from its callers in 030_TorlenexQuareZo
// (QuareZoBootstrapper): Prism's bootstrapper on Catel's service locator, whose steps run as start-up tasks
// (built by the registered IBootstrapperTaskFactory), with the application's own boot tasks between them.
using System.Collections.Generic;
using Catel.IoC;
using Catel.MVVM.Tasks;
using Catel.Services;
using Catel.Tasks;

namespace Catel
{
    public abstract class BootstrapperBase : Prism.Bootstrapper
    {
        protected BootstrapperBase()
            : this(ServiceLocator.Default)
        {
        }

        protected BootstrapperBase(IServiceLocator serviceLocator)
        {
            Argument.IsNotNull("serviceLocator", serviceLocator);
            Container = serviceLocator;
            Container.RegisterTypeIfNotYetRegistered<IBootstrapperTaskFactory, BootstrapperTaskFactory>();
            Container.RegisterTypeIfNotYetRegistered<ISplashScreenService, SplashScreenService>();
        }

        /// <summary>The service locator the application's services live in.</summary>
        protected IServiceLocator Container { get; }

        /// <summary>The application's own steps; they run after the modules are initialized and before the shell is initialized.</summary>
        protected virtual void InitializeBootTasks(IList<ITask> bootTasks)
        {
        }

        /// <summary>
        /// The start-up steps in order: logger, module catalog (created, configured), with the default configuration
        /// also the service locator and region steps, then the modules, the boot tasks, the shell (created, initialized).
        /// </summary>
        public IList<ITask> CreateInitializationTasks(bool runWithDefaultConfiguration = true)
        {
            var factory = Container.ResolveType<IBootstrapperTaskFactory>();
            var tasks = new List<ITask>
            {
                factory.CreateCreateLoggerTask(() => Logger = CreateLogger()),
                factory.CreateCreateModuleCatalogTask(() => ModuleCatalog = CreateModuleCatalog()),
                factory.CreateConfigureModuleCatalogTask(ConfigureModuleCatalog)
            };

            if (runWithDefaultConfiguration)
            {
                tasks.Add(factory.CreateCreateServiceLocatorContainerTask(() => { }));
                tasks.Add(factory.CreateConfigureServiceLocatorContainerTask(() => Container.RegisterInstance(typeof(IServiceLocator), Container)));
                tasks.Add(factory.CreateConfigureServiceLocatorTask(() => Container.RegisterTypeIfNotYetRegistered<Prism.Regions.IRegionManager, Prism.Regions.RegionManager>()));
                tasks.Add(factory.CreateConfigureRegionAdaptersTask(() => { }));
                tasks.Add(factory.CreateConfigureDefaultRegionBehaviorsTask(() => { }));
                tasks.Add(factory.CreateRegisterFrameworkExceptionTypesTask(() => { }));
            }

            tasks.Add(factory.CreateInitializeModulesTask(InitializeModules));

            var bootTasks = new List<ITask>();
            InitializeBootTasks(bootTasks);
            tasks.AddRange(bootTasks);

            tasks.Add(factory.CreateCreateShellTask(() => Shell = CreateShell()));
            tasks.Add(factory.CreateInitializingShellTask(InitializeShell));
            return tasks;
        }
    }
}
