/*
 * Plugin exported through MEF as an ICorePlugin that applies only in the desktop application
 * context and depends on the browser system plugin group. Language initialization registers the
 * project's resource strings, and plugin initialization maps IOpenHelpService to
 * InternalBrowserHelpService, creates an Escape-bound command on the dispatcher, then runs the
 * base initialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using Catel.Windows.Input;
using Torlenex.Core;
using Torlenex.Core.Plugin;
using Torlenex.Core.Services;
using Torlenex.Utils.PluginSystem;

namespace Torlenex.QuareZo.SimpleHelp
{
    [Export(typeof(ICorePlugin))]
    public class SimpleHelpPlugin : BaseCorePlugin
    {
        public override Guid Identity { get; } = Guid.Parse("8F665C91-14B4-4391-B3AC-CEF358009825");

        public override Guid Group => PluginGroups.HelpSystemPlugin;

        public override Uri PluginDownloadUri { get; } = new Uri("viget:?package=Torlenex.QuareZo.Core.SimpleHelp");

        public override IEnumerable<IApplicationContext> CompatiblityContexts
        {
            get
            {
                yield return ApplicationContext.DesktopApplicationContext;
            }
        }

        public override IEnumerable<PluginDependencyIdentifier> Dependencies
        {
            get
            {
                // InternalBrowserHelpService resolves IBrowserService each time help is opened, so
                // a plugin from the browser group is needed for opening help to work.
                yield return new PluginDependencyIdentifier(PluginGroups.BrowserSystemPlugin, null, false);
            }
        }

        public override async Task InitializeLanguagesAsync(Action<ILanguageSource> languageSourceRegister, CancellationToken cancellationToken)
        {
            // Yields once, so the registration below runs as a continuation after the caller
            // regains control rather than synchronously inside the call.
            await Task.Yield();
            // Makes QuareZo_SimpleHelpTabTitle and the other resource strings available to the
            // language service.
            languageSourceRegister.Invoke(new LanguageResourceTypeSource<Properties.Resources>());

        }

        protected override async Task InitializePluginInternalAsync(IServiceLocator serviceLocator, IPluginContainer pluginContainer, CancellationToken cancellationToken)
        {
            // Resolutions of IOpenHelpService from this locator get the browser-tab
            // implementation.
            serviceLocator.RegisterType<IOpenHelpService, InternalBrowserHelpService>();
           
            // The command with its Escape gesture is created on the dispatcher thread, and awaited
            // so it exists before base initialization runs.
            await serviceLocator.ResolveType<IDispatcherService>().InvokeAsync(() =>
            {
                serviceLocator.ResolveType<ICommandManager>().CreateCommand("CancleHelpOpenCommand", new InputGesture(System.Windows.Input.Key.Escape));
            });

            await base.InitializePluginInternalAsync(serviceLocator, pluginContainer, cancellationToken);
        }
        private static Common.Logging.ILog Logger => Common.Logging.LogManager.GetLogger(typeof(SimpleHelpPlugin));
    }
}
