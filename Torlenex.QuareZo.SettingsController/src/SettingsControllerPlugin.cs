/*
 * Registers the settings page controller as a core plugin for the desktop application context.
 * During initialization it maps ISettingsPageController to SettingsPageController in the service
 * locator. Language setup is a separate step that hands the host a resource-type language source
 * built from this assembly's resources.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Catel.Services;
using Torlenex.Core;
using Torlenex.Core.Plugin;
using Torlenex.Core.Services;
using Torlenex.Utils.PluginSystem;
using Torlenex.QuareZo.SettingsController.Services;

namespace Torlenex.QuareZo.SettingsController
{
    [Export(typeof(ICorePlugin))]
    public class SettingsControllerPlugin : BaseCorePlugin
    {
        public override Guid Group => PluginGroups.SettingsProviderPlugin;
        public override IEnumerable<IApplicationContext> CompatiblityContexts
        {
            get { yield return Torlenex.Core.ApplicationContext.DesktopApplicationContext; }
        }

        public override byte InitPriority => 150;

        protected override Task InitializePluginInternal(IServiceLocator serviceLocator,
            IPluginContainer pluginContainer,
            CancellationToken cancellationToken)
        {
            // The desktop plugin's menu callbacks resolve ISettingsPageController through this
            // registration and cast the result to SettingsPageController. If that cast fails, they
            // treat the case as having no pages.
            serviceLocator.RegisterType<ISettingsPageController, SettingsPageController>();
            return Task.Delay(5, cancellationToken);
        }


        public override Guid Identity { get; } = Guid.Parse("F500856F-E459-465D-969B-29E231D2D0D8");
        public override Uri PluginDownloadUri { get; } = new Uri("viget:?package=Torlenex.QuareZo.Core.QuareZoSetDgC");

        public override Task InitializeLanguagesAsync(Action<ILanguageSource> languageSourceRegister,
            CancellationToken cancellationToken)
        {
            // The registration callback runs on the thread pool. If the token is cancelled before
            // the task starts, the callback never runs.
            return Task.Run(() =>
            {
                languageSourceRegister(
                    new LanguageResourceTypeSource<Properties.Resources>());
            }, cancellationToken);
        }
    }
}
