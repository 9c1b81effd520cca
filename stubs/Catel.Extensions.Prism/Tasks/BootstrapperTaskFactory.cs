// Small working replacement for Catel.Extensions.Prism (not served here), written from its callers in 030_TorlenexQuareZo
// (QuareZoBootstrapperTaskFactory overrides it): builds the bootstrapper's default start-up steps.
using System;
using Catel.MVVM.Tasks;

namespace Catel.Tasks
{
    public interface IBootstrapperTaskFactory
    {
        ITask CreateCreateLoggerTask(Action action, bool dispatch = false);

        ITask CreateCreateModuleCatalogTask(Action action, bool dispatch = false);

        ITask CreateConfigureModuleCatalogTask(Action action, bool dispatch = false);

        ITask CreateCreateServiceLocatorContainerTask(Action action, bool dispatch = false);

        ITask CreateConfigureServiceLocatorContainerTask(Action action, bool dispatch = false);

        ITask CreateConfigureServiceLocatorTask(Action action, bool dispatch = false);

        ITask CreateConfigureRegionAdaptersTask(Action action, bool dispatch = false);

        ITask CreateConfigureDefaultRegionBehaviorsTask(Action action, bool dispatch = false);

        ITask CreateRegisterFrameworkExceptionTypesTask(Action action, bool dispatch = false);

        ITask CreateCreateShellTask(Action action, bool dispatch = true);

        ITask CreateInitializeModulesTask(Action action, bool dispatch = true);

        ITask CreateInitializingShellTask(Action action, bool dispatch = true);
    }

    /// <summary>Each default step is an <see cref="ActionTask"/> with a description; a derived factory may change any of them.</summary>
    public class BootstrapperTaskFactory : IBootstrapperTaskFactory
    {
        public virtual ITask CreateCreateLoggerTask(Action action, bool dispatch = false)
        {
            return CreateCreateLoggerTask(action, "Creating logger", dispatch);
        }

        protected virtual ITask CreateCreateLoggerTask(Action action, string description, bool dispatch)
        {
            return CreateTask(action, description, dispatch);
        }

        public virtual ITask CreateCreateModuleCatalogTask(Action action, bool dispatch = false)
        {
            return CreateCreateModuleCatalogTask(action, "Creating module catalog", dispatch);
        }

        protected virtual ITask CreateCreateModuleCatalogTask(Action action, string description, bool dispatch)
        {
            return CreateTask(action, description, dispatch);
        }

        public virtual ITask CreateConfigureModuleCatalogTask(Action action, bool dispatch = false)
        {
            return CreateConfigureModuleCatalogTask(action, "Configuring module catalog", dispatch);
        }

        protected virtual ITask CreateConfigureModuleCatalogTask(Action action, string description, bool dispatch)
        {
            return CreateTask(action, description, dispatch);
        }

        public virtual ITask CreateCreateServiceLocatorContainerTask(Action action, bool dispatch = false)
        {
            return CreateCreateServiceLocatorContainerTask(action, "Creating service locator container", dispatch);
        }

        protected virtual ITask CreateCreateServiceLocatorContainerTask(Action action, string description, bool dispatch)
        {
            return CreateTask(action, description, dispatch);
        }

        public virtual ITask CreateConfigureServiceLocatorContainerTask(Action action, bool dispatch = false)
        {
            return CreateConfigureServiceLocatorContainerTask(action, "Configuring service locator container", dispatch);
        }

        protected virtual ITask CreateConfigureServiceLocatorContainerTask(Action action, string description, bool dispatch)
        {
            return CreateTask(action, description, dispatch);
        }

        public virtual ITask CreateConfigureServiceLocatorTask(Action action, bool dispatch = false)
        {
            return CreateConfigureServiceLocatorTask(action, "Configuring service locator", dispatch);
        }

        protected virtual ITask CreateConfigureServiceLocatorTask(Action action, string description, bool dispatch)
        {
            return CreateTask(action, description, dispatch);
        }

        public virtual ITask CreateConfigureRegionAdaptersTask(Action action, bool dispatch = false)
        {
            return CreateConfigureRegionAdaptersTask(action, "Configuring region adapters", dispatch);
        }

        protected virtual ITask CreateConfigureRegionAdaptersTask(Action action, string description, bool dispatch)
        {
            return CreateTask(action, description, dispatch);
        }

        public virtual ITask CreateConfigureDefaultRegionBehaviorsTask(Action action, bool dispatch = false)
        {
            return CreateConfigureDefaultRegionBehaviorsTask(action, "Configuring default region behaviors", dispatch);
        }

        protected virtual ITask CreateConfigureDefaultRegionBehaviorsTask(Action action, string description, bool dispatch)
        {
            return CreateTask(action, description, dispatch);
        }

        public virtual ITask CreateRegisterFrameworkExceptionTypesTask(Action action, bool dispatch = false)
        {
            return CreateRegisterFrameworkExceptionTypesTask(action, "Registering framework exception types", dispatch);
        }

        protected virtual ITask CreateRegisterFrameworkExceptionTypesTask(Action action, string description, bool dispatch)
        {
            return CreateTask(action, description, dispatch);
        }

        public virtual ITask CreateCreateShellTask(Action action, bool dispatch = true)
        {
            return CreateCreateShellTask(action, "Creating shell", dispatch);
        }

        protected virtual ITask CreateCreateShellTask(Action action, string description, bool dispatch)
        {
            return CreateTask(action, description, dispatch);
        }

        public virtual ITask CreateInitializeModulesTask(Action action, bool dispatch = true)
        {
            return CreateInitializeModulesTask(action, "Initializing modules", dispatch);
        }

        protected virtual ITask CreateInitializeModulesTask(Action action, string description, bool dispatch)
        {
            return CreateTask(action, description, dispatch);
        }

        public virtual ITask CreateInitializingShellTask(Action action, bool dispatch = true)
        {
            return CreateInitializingShellTask(action, "Initializing shell", dispatch);
        }

        protected virtual ITask CreateInitializingShellTask(Action action, string description, bool dispatch)
        {
            return CreateTask(action, description, dispatch);
        }

        private static ITask CreateTask(Action action, string description, bool dispatch)
        {
            Argument.IsNotNull("action", action);
            return new ActionTask(description, tracker => action()) { AutomaticallyDispatch = dispatch };
        }
    }
}
