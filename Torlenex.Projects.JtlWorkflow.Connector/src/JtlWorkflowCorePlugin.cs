/*
 * Core plugin exported through MEF as ICorePlugin. It registers ActionQueueManagementService as
 * the IActionQueueManangementService implementation and the assembly's Resources as a language
 * source.
 */
using System;
using System.ComponentModel.Composition;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Catel.IoC;
using Catel.Services;
using Catel.Threading;
using QuareZo.CrossEvent.Endpoint.Core;
using Torlenex.Core;
using Torlenex.Core.Plugin;
using Torlenex.Projects.JtlWorkflow.Connector.Properties;
using Torlenex.Utils.PluginSystem;

namespace Torlenex.Projects.JtlWorkflow.Connector
{
    [Export(typeof(ICorePlugin))]
    internal class JtlWorkflowCorePlugin : BaseCorePlugin
    {
        public override string Name => "JTL Workflow Core Module";

        public override Guid Identity { get; } = Guid.Parse("003B24D5-370E-46AB-9375-F3EACAB95146");

        /// <summary>
        /// Throws ArgumentNullException for a null locator or container before registering
        /// anything, and otherwise completes synchronously.
        /// </summary>
        protected override Task InitializePluginInternal(IServiceLocator serviceLocator, IPluginContainer pluginContainer, CancellationToken cancellationToken)
        {
            if (serviceLocator == null)
            {
                throw new ArgumentNullException("serviceLocator");
            }
            if (pluginContainer == null)
            {
                throw new ArgumentNullException("pluginContainer");
            }

            // Transient registration gives each resolve a new ActionQueueManagementService
            // instance.
            serviceLocator.RegisterType<IActionQueueManangementService, ActionQueueManagementService>(RegistrationType.Transient);

            return TaskHelper.Completed;
        }
        public override Task InitializeLanguagesAsync(Action<ILanguageSource> languageSourceRegister, CancellationToken cancellationToken)
        {
            // Same language source registration as in JtlWorkflowCheckPlugin: it runs on the
            // thread pool and is skipped when the token is already cancelled.
            return Task.Run(() => { languageSourceRegister.Invoke(new LanguageResourceTypeSource<Resources>()); }, cancellationToken);
        }
    }
}
