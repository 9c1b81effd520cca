/*
 * Core plugin exported through MEF that registers the endpoint's database context factory and
 * action queue service, then brings the endpoint database up to date at startup. The registrations
 * must happen before the factory is resolved below. The migration initializer must be set before
 * Initialize runs.
 */
namespace Torlenex.Projects.CrossEventEndpoint
{
    using System;
    using System.ComponentModel.Composition;
    using System.Data.Entity;
    using System.Threading;
    using System.Threading.Tasks;

    using Catel;
    using Catel.IoC;

    using QuareZo.CrossEvent.Endpoint.Core;

    using Torlenex.Core.Plugin;
    using Torlenex.Projects.CrossEventEndpoint.Migrations;
    using Torlenex.Projects.CrossEventEndpoint.Storage;
    using Torlenex.Utils.PluginSystem;

    [Export(typeof(ICorePlugin))]
    public class WorkflowCorePlugin : BaseCorePlugin
    {
        public override string Name => "Workflow Endpoint Core Module";

        protected override Task InitializePluginInternal(IServiceLocator serviceLocator, IPluginContainer pluginContainer, CancellationToken cancellationToken)
        {
            if (serviceLocator == null)
            {
                throw new ArgumentNullException(nameof(serviceLocator));
            }

            if (pluginContainer == null)
            {
                throw new ArgumentNullException(nameof(pluginContainer));
            }

            // A transient factory gives every caller a new factory instance, while the queue
            // service is one shared instance.
            serviceLocator.RegisterType<IEndpointDbContextFactory, EndpointDbContextFactory>(RegistrationType.Transient, true);
            serviceLocator.RegisterType<IActionQueueService, ActionQueueService>(RegistrationType.Singleton, true);

            Database.SetInitializer(new EndpointMigrator());

            // Initialize(true) forces the initializer to run now, so schema problems surface
            // during plugin initialization instead of on the first request.
            using (var context = this.GetDependencyResolver().Resolve<IEndpointDbContextFactory>().Create())
            {
                context.Database.Initialize(true);
            }

            return Task.FromResult<object>(null);
        }

        public override Guid Identity { get; } = Guid.Parse("691D34D2-F327-4732-A316-F988D024DD61");
    }
}
