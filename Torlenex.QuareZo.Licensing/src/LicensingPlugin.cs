/*
 * Adds a settings menu entry and an autostart target, and both open the licensing dialog. On first
 * start without credentials, it enables that autostart target so the dialog appears at launch. It
 * also registers its resource strings as a language source.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Threading.Tasks;
using Catel.IoC;
using Catel.Services;
using Common.Logging;
using Torlenex.Core;
using Torlenex.Core.Plugin;
using Torlenex.Core.Services;
using Torlenex.Licensing.Core;
using Torlenex.QuareZo.Licensing.Properties;
using Torlenex.QuareZo.Licensing.ViewModels;
using Torlenex.Utils.PluginSystem;
using Torlenex.Utils.Service;

namespace Torlenex.QuareZo.Licensing
{
    [Export(typeof(IDesktopPlugin))]

    public class LicensingPlugin : BaseDesktopPlugin
    {
        public override Guid Identity { get; } = Guid.Parse("E53D82ED-5551-45DC-AB3A-8EEB24BE170B");
        public override Uri PluginDownloadUri { get; } = new Uri("viget:?package=Torlenex.QuareZo.Core.LicensingController");

        private readonly ILanguageService _languageService;
        /// <summary>
        /// Fixed id of the autostart target; registering it and enabling it must use the same
        /// value.
        /// </summary>
        private static readonly Guid auto_start_guid = Guid.Parse("2BFFFE8B-4EC5-4302-A060-7118C64954B7");

        #region Constructors

        public LicensingPlugin()
        {
            // Resolved in the constructor, so the language service must already be registered when
            // the plugin is created.
            _languageService = this.GetDependencyResolver().Resolve<ILanguageService>();
        }
        #endregion

        private static ILog Logger => LogManager.GetLogger(typeof(LicensingPlugin));

        public override IEnumerable<IApplicationContext> CompatiblityContexts
        {
            get
            {
                yield return ApplicationContext.DesktopApplicationContext;
            }
        }

        public override async Task Initialize(IMenuControllerContext menuController, ISettingsPagePluginContext settingsPageController)
        {
            // The returned task is not awaited, so initialization goes on while the menu node is
            // registered and any failure there is not observed.
            this.GetDependencyResolver().Resolve<IMenuController>().RegisterMenuNodeAsync(MenuPosition.SettingsNode, _languageService.GetString("LicensingModule_Lizensierung_MainMenu_Title"), OpenLicensing, sort: 99999);

            #region AutoStart
            // Register Autostart Plugin

            var autoStartService = this.GetDependencyResolver().Resolve<IAppAutostartService>();
            await autoStartService.RegisterAutoStartTargetAsync(auto_start_guid, "Lizensierung", null, StartFunction);

            var licenseService = LicenseService.GetService();
            // Enables autostart only while the FirstStart setting is still set and no credentials
            // exist; LicensingViewModel.CloseAsync clears FirstStart, so this stops once the
            // dialog has been closed.
            if (Settings.Default.FirstStart && licenseService.Credentials is null)
            {
                await autoStartService.EnableAutostartState(auto_start_guid);
            }
            #endregion

            await base.Initialize(menuController, settingsPageController);
        }

        /// <summary>
        /// Adapter that matches the autostart callback signature; the startup info and the token
        /// are unused.
        /// </summary>
        private async Task StartFunction(Core.Services.Model.IStartUpInformation startUpInformation, System.Threading.CancellationToken cancellationToken)
        {
            await OpenLicensing().ConfigureAwait(false);
        }

        private Task OpenLicensing()
        {
            // Each call creates a new view model, with its constructor services filled in by the
            // type factory, and shows it as a dialog.
            return this.GetDependencyResolver().Resolve<Torlenex.Core.Services.IVisualizerService>().ShowWindowDialogAsync(this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<LicensingViewModel>());
        }

        #region ILanguagePlugin Members

        public override Task InitializeLanguagesAsync(Action<ILanguageSource> languageSourceRegister, System.Threading.CancellationToken cancellationToken)
        {
            // Registers the Resources class as a language source on a pool thread; a cancelled
            // token stops this only if the task has not yet started.
            return Task.Run(() =>
            {
                languageSourceRegister(new LanguageResourceTypeSource<Resources>());
            }, cancellationToken);
        }
        #endregion
    }
}
