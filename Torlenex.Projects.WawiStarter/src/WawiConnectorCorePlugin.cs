/*
 * Core plugin, exported through MEF, that makes the JTL connector services available to the host.
 * Its constructor limits compatibility to host versions 3.8.0 and up, and it declares a dependency
 * on the Windows service controller plugin group. On initialization it registers an error filter,
 * a customer sync provider, the connector configuration and a shipment import service, unless the
 * container is marked incompatible.
 */
namespace Torlenex.Projects.WawiStarter
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.Threading;
    using System.Threading.Tasks;

    using Catel;
    using Catel.IoC;

    using Torlenex.Core.Plugin;
    using Torlenex.Core.Services;
    using Torlenex.Utils.PluginSystem;
    using Torlenex.Utils.Service;
    using Torlenex.Utils.Service.Extensions;
    using Torlenex.Utils.Versioning;

    [Export(typeof(ICorePlugin))]
    public class WawiConnectorCorePlugin : BaseCorePlugin
    {
        public WawiConnectorCorePlugin()
        {
            // The minimum 3.8.0 is inclusive and there is no maximum, so any later version counts
            // as compatible.
            this.CompatiblityVersions = new VersionRange((SemVersion)"3.8.0", includeMinVersion: true, maxVersion: null, includeMaxVersion: false, true, null);
        }

        public override Guid Identity { get; } = Guid.Parse("72907CF5-458B-42C3-B6C8-D602A5350EE8");

        public override Uri PluginDownloadUri { get; } = new Uri("viget:?package=Torlenex.QuareZo.Core.JtlWawiStarter");

        public override VersionRange CompatiblityVersions { get; }

        public override IEnumerable<PluginDependencyIdentifier> Dependencies
        {
            get
            {
                yield return new PluginDependencyIdentifier(PluginGroups.WindowsServiceControllerPlugin, null);
            }
        }

        protected override async Task InitializePluginInternalAsync(IServiceLocator serviceLocator, IPluginContainer pluginContainer, CancellationToken cancellationToken)
        {
            // Yields first so the registrations run after the method has returned a pending task
            // to its caller.
            await Task.Yield();

            // An incompatible container gets none of the registrations below.
            if (pluginContainer.IsIncompatible)
            {
                return;
            }

            serviceLocator.ResolveType<IProviderResolverService>()
                .RegisterProviderType<IErrorFilterProvider, JtlVersionErrorFilterProvider>();
            serviceLocator.ResolveType<IProviderResolverService>()
                .RegisterProviderType<ICustomerSyncProvider, Providers.JtlCustomerSyncProvider>();
            serviceLocator.RegisterType<IWawiConnectorConfigurationService, WawiConnectorConfiguration>();
            serviceLocator.RegisterType<IShipmentImportService, Providers.JtlShipmentImportService>();
        }
    }
}
