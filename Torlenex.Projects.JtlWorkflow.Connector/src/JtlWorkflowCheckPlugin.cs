/*
 * Desktop plugin discovered through its MEF export as IDesktopPlugin; it registers the assembly's
 * Resources as a language source and adds the WfSettingsViewModel settings page.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using System.ComponentModel.Composition;
using Catel;
using Catel.IoC;
using Catel.Services;
using Common.Logging;
using Torlenex.Core;
using Torlenex.Core.Plugin;
using Torlenex.Core.Services;
using Torlenex.Projects.JtlWorkflow.Connector.Properties;
using Torlenex.Projects.JtlWorkflow.Connector.ViewModels;

namespace Torlenex.Projects.JtlWorkflow.Connector
{
    [Export(typeof(IDesktopPlugin))]
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    internal class JtlWorkflowCheckPlugin : BaseDesktopPlugin
    {
        public override string Name => "QuareZo JTL Workflow Check";

        private static ILog Logger
        {
            get { return LogManager.GetLogger(typeof(JtlWorkflowCheckPlugin)); }
        }

        /// <summary>
        /// A fixed Guid, parsed once per instance.
        /// </summary>
        public override Guid Identity { get; } = Guid.Parse("72B7038D-8F27-48FB-B23E-66E8574CEBBB");

        public override Task InitializeLanguagesAsync(Action<ILanguageSource> languageSourceRegister, CancellationToken cancellationToken)
        {
            // Registration runs on the thread pool and does not start if the token is already
            // cancelled.
            return Task.Run(() => { languageSourceRegister.Invoke(new LanguageResourceTypeSource<Resources>()); }, cancellationToken);
        }

        public override Task Initialize(IMenuControllerContext menuController, ISettingsPagePluginContext settingsPageController)
        {
            // Returns an already completed task; nothing is registered with the menu controller.
            settingsPageController.RegisterSettingsPageWithAutoComplete<WfSettingsViewModel>();
            return Task.FromResult<object>(null);
        }
    }
}
