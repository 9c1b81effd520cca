/*
 * Applies a thread culture and UI culture from stored settings during core plugin startup, on a
 * background task that waits first for the settings database and then for a logged-in user with a
 * selected tenant. Global values are applied once the database is validated. After login, a tenant
 * value wins over a user value, which wins over a global one, and empty strings are skipped. In
 * the desktop context, WPF elements get their Language from the UI culture, which is then handed
 * to the language service.
 */
using Catel;
using Catel.IoC;
using Catel.Services;
using System;
using System.ComponentModel.Composition;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Markup;
using Torlenex.Core;
using Torlenex.Core.Plugin;
using Torlenex.JTLWawi.Services;
using Torlenex.SettingHelper;
using Torlenex.Utils.PluginSystem;

namespace Torlenex.Projects.LocalizationControllerPlugin {
    [Export(typeof(ICorePlugin))]
    public class LocalizationsControllerCorePlugin : BaseCorePlugin
    {
        #region Overrides of BasePlugin

        public override Guid Group => PluginGroups.LocalizationPlugin;

        #endregion

        #region Overrides of BaseCorePlugin

        /// <summary>
        /// Fetches the logger from the log manager on every access rather than caching it.
        /// </summary>
        private static Common.Logging.ILog Logger => Common.Logging.LogManager.GetLogger(typeof(LocalizationsControllerCorePlugin));

        protected override async Task InitializePluginInternalAsync(IServiceLocator serviceLocator, IPluginContainer pluginContainer, CancellationToken cancellationToken)
        {
            await Task.Yield();
            // The work is started but not awaited, so the returned task completes right after the
            // yield while the waits below keep running. Culture changes apply to the thread that
            // runs this delegate.
            Task.Factory.StartNew(() => {
                var resolver = this.GetDependencyResolver();

                IDatabaseSettingsService databaseSettingsService = resolver.Resolve<IDatabaseSettingsService>();
                // Polls every 100 ms with no timeout, so nothing below runs until the settings
                // database reports validated.
                while (!databaseSettingsService.IsValidated) {
                    Thread.Sleep(100);
                }

                try {
                    // An invalid name makes the CultureInfo constructor throw; the catch logs it
                    // with ex.Flatten() as the message argument and leaves the culture unchanged.
                    if (!String.IsNullOrEmpty(GlobalSettings.Default.Culture)) {
                        Thread.CurrentThread.CurrentCulture = new CultureInfo(GlobalSettings.Default.Culture);
                    }
                }
                catch (Exception ex) {
                    Logger.ErrorFormat("Fehler beim setzen der Culture. Message: {0}", ex, ex.Flatten());
                }

                try {
                    if (!String.IsNullOrEmpty(GlobalSettings.Default.CultureUi)) {
                        Thread.CurrentThread.CurrentUICulture = new CultureInfo(GlobalSettings.Default.CultureUi);
                    }
                }
                catch (Exception ex) {
                    Logger.ErrorFormat("Fehler beim setzen der UiCulture. Message: {0}", ex, ex.Flatten());
                }

                ILoginManager loginService;


                // Retries every 100 ms until a login manager is registered, and sleeps once more
                // even after a successful resolve.
                do {
                    loginService = resolver.TryResolve<ILoginManager>();
                    Thread.Sleep(100);
                } while(loginService == null);

                // Blocks until a user is logged in and a tenant is selected, before any tenant or
                // user settings are read.
                while (!loginService.IsLogtin || !loginService.TenantSelected) {
                    Thread.Sleep(100);
                }

                try {
                    // With an empty tenant value and a user value of "de-DE", the result is de-DE
                    // whatever the global value is. If the chosen name throws, the lower levels
                    // are not tried.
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

                if (Equals(pluginContainer.ApplicationContext, ApplicationContext.DesktopApplicationContext)) {
                    try {
                        // Gives every FrameworkElement an empty XmlLanguage default, which
                        // CoerceCurrentXmlLang turns into the current UI culture. Failures here
                        // are logged only at debug level.
                        FrameworkElement.LanguageProperty.OverrideMetadata(
                            typeof(FrameworkElement),
                            new FrameworkPropertyMetadata(XmlLanguage.Empty,
                                null,
                                CoerceCurrentXmlLang));
                    }
                    catch (Exception ex) {
                        Logger.DebugFormat("Fehler beim setzen der WPF Culture. Message: {0}", ex, ex.Flatten());
                    }
                }

                try {
                    // Receives the UI culture left by the fallback chain above, or the thread's
                    // earlier one if nothing was set.
                    resolver.Resolve<ILanguageService>().PreferredCulture = CultureInfo.CurrentUICulture;
                }
                catch (Exception ex) {
                    Logger.ErrorFormat("Fehler beim setzen der Culture für den Language Service. Message: {0}", ex, ex.Flatten());
                }

            }, cancellationToken);
        }

        /// <summary>
        /// Keeps the base language only when its IETF tag matches the current UI culture, ignoring
        /// case. With an en-US culture, a base of "en-us" is kept, while "de-DE" or a value that is
        /// not an XmlLanguage becomes en-US. The culture is read on the calling thread at coercion
        /// time.
        /// </summary>
        private object CoerceCurrentXmlLang(DependencyObject d, object basevalue) {
            if (!(basevalue is XmlLanguage xmlLang) || !xmlLang.IetfLanguageTag.Equals(CultureInfo.CurrentUICulture.IetfLanguageTag, StringComparison.InvariantCultureIgnoreCase)) {
                return XmlLanguage.GetLanguage(CultureInfo.CurrentUICulture.IetfLanguageTag);
            }
            return xmlLang;
        }

        public override Uri PluginDownloadUri { get; } = new Uri("viget:?package=Torlenex.QuareZo.Core.LocalizationController");

        #endregion
    }
}
