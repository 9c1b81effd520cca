/*
 * Desktop plugin that registers four settings pages and one extension menu entry, keeps the
 * license state in LicenseCache current, and opens a web cockpit in a browser window. The menu
 * command is enabled only with a found license, the Enabled setting and a non-empty prefix. The
 * license refresh paths make an open SettingsViewModel re-raise all its properties, and
 * RevalidateLicenses also re-evaluates the command. The menu label, including its not-licensed
 * suffix, is built once when Initialize registers it.
 */
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using Catel.Threading;

using System;
using System.ComponentModel.Composition;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Torlenex.Core;
using Torlenex.Core.Plugin;
using Torlenex.Core.Services;

using Torlenex.JTLWawi.Modell;

using Torlenex.Licensing;
using Torlenex.Projects.NetStock.Core.Properties;
using Torlenex.Projects.NetStock.ViewModels;
using Torlenex.Utils;
using Torlenex.Utils.PluginSystem;
using Torlenex.Utils.Versioning;

namespace Torlenex.Projects.NetStock
{
    [Export(typeof(IDesktopPlugin))]
    public class NetStockPlugin : BaseDesktopPlugin, ILicensable
    {
        /// <summary>
        /// Bound to the menu entry in Initialize; its can-execute check is CanOpenNetStockBrowser.
        /// </summary>
        private readonly ICatelCommand _netstockCockpitCommand;

        private ILicenseToken _licenseToken;

        /// <summary>
        /// The same identifier also appears as LicenseInfo.ProductId.
        /// </summary>
        public override Guid Identity { get; } = Guid.Parse("11a5af8c-2aca-4996-8072-4605fa3092b5");

        public NetStockPlugin()
        {
            _netstockCockpitCommand = new TaskCommand(OpenNetStockBrowser, CanOpenNetStockBrowser);
        }

        public override string Name => "NetStock Connector";

        /// <summary>
        /// Created on first access and then reused, so every caller sees the same token instance.
        /// </summary>
        public override ILicenseToken LicenseToken => _licenseToken ?? (_licenseToken = new LicenseInfo());

        public override VersionRange CompatiblityVersions => new VersionRange((SemVersion)"4.0.33", true, null, false, true, null);

        public override VersionRange ErpCompatiblityVersions => new VersionRange((SemVersion)"1.3.0.0", true, null, false, true, null);

        /// <summary>
        /// Runs on the thread pool. It refreshes the license cache, lets an open settings page show
        /// the new state, and reports success only if the cache now holds a license.
        /// </summary>
        Task<bool> ILicensable.ValidateLicenses()
        {
            return Task.Run<bool>((Func<bool>)(() =>
            {
                LicenseCache.FindLicenses();
                SettingsViewModel settingsViewModel = (this.GetDependencyResolver().Resolve<IViewModelManager>()).ActiveViewModels.OfType<SettingsViewModel>().FirstOrDefault<SettingsViewModel>();
                // If no settings page is open there is nothing to refresh.
                if (settingsViewModel == null)
                {
                }
                else
                    settingsViewModel.RaiseAllPropertiesChanged();
                return LicenseCache.License != null;
            }));
        }

        public override Task InitializeLanguagesAsync(
          Action<ILanguageSource> languageSourceRegister,
          CancellationToken cancellationToken)
        {
            // Registers the resource-backed language source on a pool thread, so the plugin's
            // localized strings, including those used in Initialize, come from NetStockResources.
            return Task.Run(() => languageSourceRegister(new LanguageResourceTypeSource<NetStockResources>()), cancellationToken);
        }

        public override Task Initialize(
          IMenuControllerContext menuController,
          ISettingsPagePluginContext settingsPageController)
        {
            // Loads licenses before the menu label is built, because the label reads
            // LicenseCache.License.
            LicenseCache.FindLicenses();
            settingsPageController.RegisterSettingsPageWithAutoComplete<SettingsViewModel>(new object[0]);
            settingsPageController.RegisterSettingsPageWithAutoComplete<FilterSettingsViewModel>(new object[0]);
            settingsPageController.RegisterSettingsPageWithAutoComplete<WarehouseSettingsViewModel>(new object[0]);
            settingsPageController.RegisterSettingsPageWithAutoComplete<QuareZoPpsSettingsViewModel>(new object[0]);
            ILanguageService service = this.GetDependencyResolver().Resolve<ILanguageService>();
            // Without a license the not-licensed text is appended after a space; with a license
            // the second part is empty and Trim drops the trailing space, so "Title " becomes
            // "Title".
            menuController.RegisterMenuNode(PluginMenuPosition.ExtensionNode, string.Format(CultureInfo.CurrentUICulture, "{0} {1}", service.GetString("NetStock_WebBrowserTabTitle"), LicenseCache.License == null ? service.GetString("NetStock_NotLicensed") : string.Empty).Trim(), this._netstockCockpitCommand);
            return TaskHelper.Completed;
        }

        public override async Task PostInitialize(IBenutzer user, IMandant tenant)
        {
            await base.PostInitialize(user, tenant);

            await Statics.MergeAttributesAsync(this);
        }

        /// <summary>
        /// All three conditions must hold; for example, a licensed and enabled plugin with an empty
        /// prefix still has the menu entry disabled.
        /// </summary>
        private bool CanOpenNetStockBrowser()
        {
            return LicenseCache.License != null && Properties.Settings.Default.Enabled && !string.IsNullOrEmpty(Properties.Settings.Default.NetStockPrefix);
        }

        private async Task OpenNetStockBrowser()
        {
            ILanguageService l = this.GetDependencyResolver().Resolve<ILanguageService>();

            // The URL comes from formatting the localized cockpit URL template with the configured
            // prefix in invariant culture. This is not cancellable.
            await this.GetDependencyResolver().Resolve<IBrowserService>().OpenBrowserWindow(
                l.GetString("NetStock_WebBrowserTabTitle"),
                new Uri(string.Format(CultureInfo.InvariantCulture, l.GetString("NetStock_CockpitUrl"), Properties.Settings.Default.NetStockPrefix)), CancellationToken.None).ConfigureAwait(false);
        }

        /// <summary>
        /// Creates the view model through the type factory so its constructor dependencies are
        /// filled in, then shows it as a modal dialog.
        /// </summary>
        private async Task OpenExportHelper()
        {
            var viewModel = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<ExportHelperViewModel>();
            await this.GetDependencyResolver().Resolve<Torlenex.Core.Services.IVisualizerService>().ShowWindowDialogAsync(viewModel, null);
        }

        public override async Task RevalidateLicenses()
        {
            // Refreshes the cache first, so the can-execute re-check on the next line sees the new
            // license state.
            await Task.Factory.StartNew(LicenseCache.FindLicenses).ConfigureAwait(false);
            await Task.Factory.StartNew(() => _netstockCockpitCommand.RaiseCanExecuteChanged()).ConfigureAwait(false);

            var settingsViewModel = (this.GetDependencyResolver().Resolve<IViewModelManager>()).ActiveViewModels.OfType<SettingsViewModel>().FirstOrDefault<SettingsViewModel>();
            if (settingsViewModel == null)
            {
            }
            else
                settingsViewModel.RaiseAllPropertiesChanged();

            // The base revalidation runs only after this plugin's own state and UI have been
            // refreshed.
            await base.RevalidateLicenses().ConfigureAwait(false);
        }

        /// <summary>
        /// License token with this plugin's product identifier and verification key. It is created
        /// lazily by the LicenseToken property.
        /// </summary>
        private class LicenseInfo : LicenseToken
        {
            public override string ProductId => "11a5af8c-2aca-4996-8072-4605fa3092b5";

            public override string PublicKey => "MIGfMA0GCSqGSIb3DQEBAQUAA4GNADCBiQKBgQCkscj2sYY9w2E02lDP7VWkEMkMpX2KjXdfvKL0Nb1GVgzD1Vuc30ZCrz1cEMrauc/3Lf0I+84ulcB070NP1T2B3LLKvQI4Ef51Puu/iyU0qHJ54NKWjkwXcNKWmY+Eqh606ZSde+GF/v9kzwanIi2RHaehWKlr8HvTH/ApNXpV1QIDAQAB";

            /// <summary>
            /// Refreshes an open settings page in the same way as ValidateLicenses before
            /// returning.
            /// </summary>
            public override bool ValidateLicense(object xmlLicense)
            {
                SettingsViewModel settingsViewModel = this.GetDependencyResolver().Resolve<IViewModelManager>().ActiveViewModels.OfType<SettingsViewModel>().FirstOrDefault<SettingsViewModel>();
                if (settingsViewModel == null)
                {
                }
                else
                    settingsViewModel.RaiseAllPropertiesChanged();
                return true;
            }
        }
    }
}
