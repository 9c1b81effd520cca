/*
 * Adds a Help menu entry that opens the update-check dialog. Initialize resolves the menu
 * controller and registers the entry with CheckForUpdate as its action and CanCheckForUpdate as
 * its availability check. Choosing the entry creates a new UpdaterViewModel and shows it as a
 * dialog window through the visualizer service. The plugin declares one dependency, on the
 * visualizer plugin group, and reports only the desktop application context.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Threading.Tasks;
using Catel.IoC;
using Torlenex.Core;
using Torlenex.Core.Plugin;
using Torlenex.Core.Services;
using Torlenex.Utils.PluginSystem;
using Torlenex.QuareZo.Updater.ViewModels;

namespace Torlenex.QuareZo.Updater
{
    [Export(typeof(IDesktopPlugin))]
    public class UpdaterPlugin : BaseDesktopPlugin
    {
        public override IEnumerable<PluginDependencyIdentifier> Dependencies
        {
            get
            {
                yield return new PluginDependencyIdentifier(PluginGroups.VisualizerPlugin, null, false);
            }
        }

        public override IEnumerable<IApplicationContext> CompatiblityContexts
        {
            get
            {
                yield return ApplicationContext.DesktopApplicationContext;
            }
        }

        public override Guid Identity { get; } = Guid.Parse("3FE984E6-F1AE-4687-8E1B-A71659E2D26F");

        public override Uri PluginDownloadUri { get; } = new Uri("viget:?package=Torlenex.QuareZo.Core.QuareZoUpdater");

        public override Task Initialize(IMenuControllerContext menuController, ISettingsPagePluginContext settingsPageController)
        {
            // The menu controller comes from the dependency resolver; the menuController parameter
            // is only passed on to base.Initialize.
            var menu = this.GetDependencyResolver().Resolve<IMenuController>();
            menu.RegisterMenuNodeAsync(MenuPosition.HelpNode, "Auf Update Prüfen", CheckForUpdate, CanCheckForUpdate, null, 21);
            return base.Initialize(menuController, settingsPageController);
        }

        /// <summary>
        /// Returns true unconditionally, so availability does not depend on any state.
        /// </summary>
        private bool CanCheckForUpdate()
        {
            return true;
        }

        private async Task CheckForUpdate()
        {
            var visualizerService = this.GetDependencyResolver().Resolve<IVisualizerService>();
            // A fresh view model is created on every invocation, so each dialog runs its own
            // update check during initialization.
            var viewModel = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<UpdaterViewModel>();
            await visualizerService.ShowWindowDialogAsync(viewModel, null);
        }
    }
}
