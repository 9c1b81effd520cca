/*
 * Adds the job log to the desktop shell: a menu entry with a Ctrl+D gesture and a settings page,
 * both registered in Initialize before the base implementation runs. Choosing the entry opens the
 * job overview through IProtocolService, which the core plugin registers in the desktop context,
 * unless the job log is disabled in settings.
 */
using Torlenex.Core.Plugin;
using Torlenex.Core.Services;
using Torlenex.Projects.JobLog.Properties;
using Torlenex.Projects.JobLog.ServiceImpl;
using Torlenex.Projects.JobLog.ViewModels;
using Torlenex.Utils.PluginSystem;
using Torlenex.Utils.Versioning;
using System.ComponentModel.Composition;
using System.Collections.Generic;
using Catel.IoC;
using System;
using System.Threading.Tasks;
using Catel.Services;
using Torlenex.Core;
using System.Threading;

namespace Torlenex.Projects.JobLog
{
    [Export(typeof(IDesktopPlugin))]
    public class JobLogPlugin : BaseDesktopPlugin
    {
        public override Guid Identity { get; } = Guid.Parse("026BC427-D1CC-47F5-B728-FBE0B08368EE");

        public override string Name => "Job Log";

        public override Uri PluginDownloadUri { get; } = new Uri("viget:?package=Torlenex.QuareZo.Core.JobLogSystem");

        public JobLogPlugin() => CompatiblityVersions = new VersionRange((SemVersion)"3.8.0", true, null, false, true, null);

        public override VersionRange CompatiblityVersions { get; }

        /// <summary>
        /// Limits this plugin to the desktop application context.
        /// </summary>
        public override IEnumerable<IApplicationContext> CompatiblityContexts
        {
            get
            {
                yield return ApplicationContext.DesktopApplicationContext;
            }
        }

        public override Task InitializeLanguagesAsync(Action<ILanguageSource> languageSourceRegister, CancellationToken cancellationToken)
            => Task.Run(() => languageSourceRegister(new LanguageResourceTypeSource<Resources>()), cancellationToken);

        public override Task Initialize(IMenuControllerContext menuController, ISettingsPagePluginContext settingsPageController)
        {
            var menu = this.GetDependencyResolver().Resolve<IMenuController>();

            // Placed under the extension node; the always-true predicate keeps the entry available
            // at all times, and the enabled check happens only when it is opened.
            menu.RegisterMenuNodeAsync(MenuPosition.ExtensionNode, "Verarbeitungs Log", OpenJobLog, () => true, 50)
                .RegisterGesture(System.Windows.Input.Key.D, "STRG + D", System.Windows.Input.ModifierKeys.Control);

            settingsPageController.RegisterSettingsPageWithAutoComplete<JobSettingsViewModel>();

            return base.Initialize(menuController, settingsPageController);
        }

        private Task OpenJobLog()
        {
            // Reads the Enabled setting on each open, so a change takes effect at the next open;
            // when it is off, only a warning with an empty caption is shown.
            if (!Settings.Default.Enabled)
                return this.GetDependencyResolver().Resolve<IMessageService>().ShowWarningAsync("Job Log System ist nicht aktiviert. Bitte in den Einstellungen Aktivieren.", "");
            else
                return this.GetDependencyResolver().Resolve<IProtocolService>().OpenJobOverview();
        }
    }
}
