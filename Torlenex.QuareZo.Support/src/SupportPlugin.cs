/*
 * Adds a root menu entry that starts a bundled quick-support executable, and is exported so the
 * plugin host can discover it. Initialize resolves the language and menu services and registers
 * the localized entry, with OpenTv as the action and CanOpenTv as the enabled check, before
 * running base initialization. InitializeLanguagesAsync registers this assembly's resource strings
 * as a language source. A failed launch is logged and a warning is shown instead of the exception
 * propagating.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Threading;
using System.Threading.Tasks;
using Common.Logging;
using Catel;
using Catel.IoC;
using Catel.Services;
using Torlenex.Core;
using Torlenex.Core.Plugin;
using Torlenex.Core.Services;
using Torlenex.QuareZo.Support.Properties;
using Torlenex.Utils.PluginSystem;
using System.Globalization;
using System.IO;

namespace Torlenex.QuareZo.Support
{
    [Export(typeof(IDesktopPlugin))]
    public class SupportPlugin : BaseDesktopPlugin
    {
        /// <summary>
        /// Logger instance for this plugin.
        /// </summary>
        private static ILog Logger => LogManager.GetLogger(typeof(SupportPlugin));

        public override Guid Identity { get; } = Guid.Parse("1509E194-F3D6-46CA-9CAD-E22C4E84534B");
        public override Uri PluginDownloadUri { get; } = new Uri("viget:?package=Torlenex.QuareZo.Core.TVSupport");

        public override IEnumerable<IApplicationContext> CompatiblityContexts
        {
            get
            {
                yield return ApplicationContext.DesktopApplicationContext;
            }
        }

        public override async Task Initialize(IMenuControllerContext menuController, ISettingsPagePluginContext settingsPageController)
        {
            var languageService = this.GetDependencyResolver().Resolve<ILanguageService>();

            var menu = this.GetDependencyResolver().Resolve<IMenuController>();
            // The enabled check is passed as a lambda, so the file is checked each time the
            // delegate is invoked, not once at registration.
            menu.RegisterMenuNode(MenuPosition.RootNode, languageService.GetString(nameof(Properties.Resources.SupportModule_QuickSupport_Menu_Title)), OpenTv, () => CanOpenTv(), null, 8888);

            await base.Initialize(menuController, settingsPageController);
        }

        private bool CanOpenTv()
        {
            // The relative path resolves against the process's current working directory, not the
            // plugin's folder.
            return File.Exists(@".\Plugins\SupportPlugin\TeamViewerQS_de-idc26j8jr7.exe");
        }
     

        public  override Task InitializeLanguagesAsync(Action<ILanguageSource> languageSourceRegister, CancellationToken cancellationToken)
        {
             // If the token is already cancelled, the task ends cancelled without registering the
             // source.
             return Task.Run(() =>
            {
                languageSourceRegister(new LanguageResourceTypeSource<Torlenex.QuareZo.Support.Properties.Resources>());
            }, cancellationToken);
        }
        void OpenTv()
        {
            var processService = this.GetDependencyResolver().Resolve<IProcessService>();
            try
            {
                // Same path as CanOpenTv, so the two must be changed together.
                processService.StartProcess(@".\Plugins\SupportPlugin\TeamViewerQS_de-idc26j8jr7.exe");
            }
            catch(Exception ex)
            {
                Logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Starten des Quick Supports", ex, ex.Flatten());
                var messageService = this.GetDependencyResolver().Resolve<IMessageService>();
                // The warning task is discarded, so OpenTv returns without waiting for it.
                _ = messageService.ShowWarningAsync("Fehler beim Starten des TeamViewers.");
            }
        }

    }
}
