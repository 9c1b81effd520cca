/*
 * Supplies the bootstrapper with tasks that carry German progress descriptions. Each override
 * passes its action through WrapAction, which adds a short pause after the action runs, then hands
 * it to the base overload that also takes a description. The shell-creation override returns a
 * task that does nothing. The region-adapter override hands out a real task only on its first call
 * per factory instance and a no-op task after that.
 */
using System;
using Catel;
using Catel.MVVM.Tasks;
using Catel.Tasks;

namespace Torlenex.QuareZo.Shared
{
    internal class QuareZoBootstrapperTaskFactory : BootstrapperTaskFactory
    {
        private bool _isConfigureRegionAdaptersTaskRun;

        /// <summary>
        /// Returns an ActionTask with an empty body, so the supplied shell action and description
        /// are not run by this task; only the dispatch flag is carried over.
        /// </summary>
        protected override ITask CreateCreateShellTask(Action action, string description, bool dispatch)
        {
            return new ActionTask("", delegate { }) { AutomaticallyDispatch = dispatch };
        }

        /// <summary>
        /// Builds a delegate that first runs the given action and then calls
        /// ThreadHelper.Sleep(20), so each bootstrap step is followed by a short pause before the
        /// next one starts.
        /// </summary>
        private Action WrapAction(Action action)
        {
            return delegate
            {
                action();
                ThreadHelper.Sleep(20);
            };
        }

        public override ITask CreateCreateLoggerTask(Action action, bool dispatch = false)
        {
            // Resolves to the base overload that takes a description.
            return CreateCreateLoggerTask(WrapAction(action), "Erstelle logger", dispatch);
        }

        public override ITask CreateCreateModuleCatalogTask(Action action, bool dispatch = false)
        {
            // Argument.IsNotNull throws for a null action before any wrapping happens; the same
            // check opens the overrides below.
            Argument.IsNotNull(() => action);
            return CreateCreateModuleCatalogTask(WrapAction(action), "Erstelle Modul Katalog", dispatch);
        }

        public override ITask CreateConfigureModuleCatalogTask(Action action, bool dispatch = false)
        {
            Argument.IsNotNull(() => action);
            return CreateConfigureModuleCatalogTask(WrapAction(action), "Konfiguriere Modul Katalog", dispatch);
        }

        public override ITask CreateCreateServiceLocatorContainerTask(Action action, bool dispatch = false)
        {
            Argument.IsNotNull(() => action);
            return CreateCreateServiceLocatorContainerTask(WrapAction(action), "Erstelle Service locator Container", dispatch);
        }

        public override ITask CreateConfigureServiceLocatorContainerTask(Action action, bool dispatch = false)
        {
            Argument.IsNotNull(() => action);
            return CreateConfigureServiceLocatorContainerTask(WrapAction(action), "Konfiguriere Service locator Container", dispatch);
        }

        public override ITask CreateConfigureServiceLocatorTask(Action action, bool dispatch = false)
        {
            Argument.IsNotNull(() => action);
            return CreateConfigureServiceLocatorTask(WrapAction(action), "Konfiguriere Service locator", dispatch);
        }

        public override ITask CreateConfigureRegionAdaptersTask(Action action, bool dispatch = false)
        {
            Argument.IsNotNull(() => action);
            // The flag is kept per factory instance, so only the first request gets the real
            // adapter task. A second request returns an empty task and the action passed with it
            // never runs.
            if (_isConfigureRegionAdaptersTaskRun)
            {
                return new ActionTask("", delegate { });
            }

            // The flag is set before the base task is created, so it marks the task as handed out,
            // not as finished.
            _isConfigureRegionAdaptersTaskRun = true;
            return CreateConfigureRegionAdaptersTask(WrapAction(action), "Konfiguriere Region Adapters", dispatch);
        }

        public override ITask CreateConfigureDefaultRegionBehaviorsTask(Action action, bool dispatch = false)
        {
            Argument.IsNotNull(() => action);
            return CreateConfigureDefaultRegionBehaviorsTask(WrapAction(action), "Konfiguriere Standard Region Verhalten", dispatch);
        }

        public override ITask CreateRegisterFrameworkExceptionTypesTask(Action action, bool dispatch = false)
        {
            Argument.IsNotNull(() => action);
            return CreateRegisterFrameworkExceptionTypesTask(WrapAction(action), "Registriere framework Ausnahme Typen", dispatch);
        }

        /// <summary>
        /// Unlike the earlier overrides, this step and the shell initialization default to dispatch
        /// = true.
        /// </summary>
        public override ITask CreateInitializeModulesTask(Action action, bool dispatch = true)
        {
            Argument.IsNotNull(() => action);
            return CreateInitializeModulesTask(WrapAction(action), "Initialisiere Module", dispatch);
        }

        public override ITask CreateInitializingShellTask(Action action, bool dispatch = true)
        {
            Argument.IsNotNull(() => action);
            return CreateInitializingShellTask(WrapAction(action), "Initialiesiere die Shell", dispatch);
        }
    }
}
