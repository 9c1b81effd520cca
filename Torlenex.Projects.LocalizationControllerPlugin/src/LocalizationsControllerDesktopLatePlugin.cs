/*
 * Re-applies the culture and UI culture once a desktop user and tenant are known, then passes the
 * UI culture to the language service and preloads its language sources. Tenant and user settings
 * are reloaded first so their stored values are current. Each step logs its own failure and lets
 * the later steps run.
 */
using Catel;
using Catel.IoC;
using Catel.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core;
using Torlenex.Core.Plugin;
using Torlenex.JTLWawi.Modell;
using Torlenex.SettingHelper;
using Torlenex.Utils.PluginSystem;

namespace Torlenex.Projects.LocalizationControllerPlugin {
    [Export(typeof(IDesktopPlugin))]
    public class LocalizationsControllerDesktopLatePlugin : BaseDesktopPlugin {
        #region Overrides of BasePlugin

        public override Guid Identity { get; } = Guid.Parse("BF2A47EA-AE7A-4E53-AF09-173C1C851B42");

        #endregion

        #region Overrides of BaseDesktopPlugin
        private static Common.Logging.ILog Logger => Common.Logging.LogManager.GetLogger(typeof(LocalizationsControllerDesktopLatePlugin));

        /// <summary>
        /// Limits this plugin to the desktop application context.
        /// </summary>
        public override IEnumerable<IApplicationContext> CompatiblityContexts { get {
            yield return ApplicationContext.DesktopApplicationContext;
        } }

        public override Task PostInitialize(IBenutzer user, IMandant tenant) {
            try {
                // Only tenant and user settings are reloaded, not global ones. If the reload
                // fails, it is logged and the values already held are used.
                UserTenantSettings.Default.Reload();
                UserSettings.Default.Reload();
            }
            catch (Exception ex) {
                // Unlike the other log calls here, this one passes the current culture as the
                // format provider.
                Logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim neu Laden der Settings. Message: {0}", ex, ex.Flatten());
            }


            try {
                // Uses the same precedence as the core plugin: tenant, then user, then global,
                // skipping empty strings. An invalid chosen name throws, and the lower levels are
                // not tried.
                if (!String.IsNullOrEmpty(UserTenantSettings.Default.Culture)) {
                    Thread.CurrentThread.CurrentCulture = new CultureInfo(UserTenantSettings.Default.Culture);
                }
                else if (!String.IsNullOrEmpty(UserSettings.Default.Culture)) {
                    Thread.CurrentThread.CurrentCulture = new CultureInfo(UserSettings.Default.Culture);
                }
                else if (!String.IsNullOrEmpty(GlobalSettings.Default.Culture)) {
                    Thread.CurrentThread.CurrentCulture = new CultureInfo(GlobalSettings.Default.Culture);
                }
            }
            catch (Exception ex) {
                Logger.ErrorFormat("Fehler beim setzen der Culture. Message: {0}", ex, ex.Flatten());
            }

            try {
                if (!String.IsNullOrEmpty(UserTenantSettings.Default.CultureUi)) {
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(UserTenantSettings.Default.CultureUi);
                }
                else if (!String.IsNullOrEmpty(UserSettings.Default.CultureUi)) {
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(UserSettings.Default.CultureUi);
                }
                else if (!String.IsNullOrEmpty(GlobalSettings.Default.CultureUi)) {
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(GlobalSettings.Default.CultureUi);
                }
            }
            catch (Exception ex) {
                Logger.ErrorFormat("Fehler beim setzen der UiCulture. Message: {0}", ex, ex.Flatten());
            }

            try {
                // PreferredCulture is set before PreloadLanguageSources runs. If resolving or
                // setting throws, preloading is skipped.
                this.GetDependencyResolver().Resolve<ILanguageService>().PreferredCulture = CultureInfo.CurrentUICulture;
                this.GetDependencyResolver().Resolve<ILanguageService>().PreloadLanguageSources();
            }
            catch (Exception ex) {
                Logger.ErrorFormat("Fehler beim setzen der Culture für den Language Service. Message: {0}", ex, ex.Flatten());
            }

            // The work above runs synchronously, so the only task returned is the one from the
            // base call with the same user and tenant.
            return base.PostInitialize(user, tenant);
        }

        public override Uri PluginDownloadUri { get; } = new Uri("viget:?package=Torlenex.QuareZo.Core.LocalizationController");
        #endregion
    }
}
