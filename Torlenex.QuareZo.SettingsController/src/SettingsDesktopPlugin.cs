/*
 * Adds a settings entry to the desktop menu and opens the settings workspace from it. Initialize
 * resolves the language service and menu controller, then registers a node under the settings
 * position. The node has a localized caption, which falls back to the embedded resource string
 * when lookup returns null. It also has OpenSettings as its action, CanOpenSettings as its guard
 * and a Ctrl+K gesture. Both callbacks resolve ISettingsPageController on every call and need it
 * to be a SettingsPageController. Otherwise the entry is disabled and no pages are built.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Catel.IoC;
using Catel.Services;
using Torlenex.Core;
using Torlenex.Core.Plugin;
using Torlenex.Core.Services;
using Torlenex.Mvvm;
using Torlenex.Utils.PluginSystem;
using Torlenex.QuareZo.SettingsController.Services;
using Torlenex.QuareZo.SettingsController.ViewModels;

namespace Torlenex.QuareZo.SettingsController
{
    [Export(typeof(IDesktopPlugin))]
    public class SettingsDesktopPlugin : BaseDesktopPlugin
    {
        public override IEnumerable<PluginDependencyIdentifier> Dependencies
        {
            get
            {
                yield return new PluginDependencyIdentifier(PluginGroups.VisualizerPlugin);
                yield return new PluginDependencyIdentifier(
                    PluginGroups.SettingsProviderPlugin);
            }
        }
        public override IEnumerable<IApplicationContext> CompatiblityContexts
        {
            get { yield return Torlenex.Core.ApplicationContext.DesktopApplicationContext; }
        }

        public override Guid Identity { get; } = Guid.Parse("DA36D0F7-3379-4FF9-8A9C-04D774F69A40");

        public override Uri PluginDownloadUri { get; } = new Uri("viget:?package=Torlenex.QuareZo.Core.QuareZoSetDgC");

        public override Task Initialize(IMenuControllerContext menuController,
            ISettingsPagePluginContext settingsPageController)
        {
            var langService = this.GetDependencyResolver().Resolve<ILanguageService>();
            this.GetDependencyResolver().Resolve<IMenuController>().RegisterMenuNodeAsync(MenuPosition.SettingsNode,
                    langService.GetString("DesktopMainWindowsViewModel_DesktopMainWindowsViewModel_Plugin_Einstellungen")
                    ?? Properties.Resources.DesktopMainWindowsViewModel_DesktopMainWindowsViewModel_Plugin_Einstellungen,
                    OpenSettings,
                    CanOpenSettings, null, 5000)
                .RegisterGesture(Key.K, "STRG + K", ModifierKeys.Control);
            return base.Initialize(menuController, settingsPageController);
        }

        /// <summary>
        /// Returns false when the resolved controller is missing or is not a
        /// SettingsPageController, so the menu item stays disabled.
        /// </summary>
        private bool CanOpenSettings()
        {
            return (this.GetDependencyResolver().Resolve<ISettingsPageController>() as SettingsPageController)
                ?.ExistPages
                   ?? false;
        }

        private Task OpenSettings()
        {
            return this.GetDependencyResolver().Resolve<IVisualizerService>()
                .ChangeWorkspaceAsync(() =>
                {
                    // Pages are built again each time the workspace opens, and a missing
                    // controller becomes an empty sequence. ToArray materializes the sequence
                    // once, so the emptiness check and the view model see the same page instances.
                    var settings =
                            ((this.GetDependencyResolver().Resolve<ISettingsPageController>() as SettingsPageController)
                            ?.CreatePages()
                        ?? Enumerable.Empty<SettingsViewModel>())
                            .ToArray();
                    if (!settings.Any())
                    {
                        // With no pages, the workspace factory returns null instead of an empty
                        // settings view model.
                        return null;
                    }

                    return new PluginSettingViewModel(settings);
                });
        }
    }
}
