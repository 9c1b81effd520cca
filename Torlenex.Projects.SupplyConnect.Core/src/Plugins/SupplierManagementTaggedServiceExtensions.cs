/*
 * Extension methods that drive a supplier's management services through the scoped tagged resolver
 * taken from the model's dependency resolver. AquireManagementAsync opens a multi-supplier
 * management scope for the model, but only when the source plugin advertises MultiSupplierSupport.
 * SaveManagementChangesAsync saves each resolved service and then releases that scope.
 * ResetManagementChangesAsync resets the services without releasing the scope. GetServices yields
 * one resolved service, and callers drop it when it is null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Catel.IoC;

using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Utils.Service;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    internal static class SupplierManagementTaggedServiceExtensions
    {
        public static async Task SaveManagementChangesAsync(this SupplierModel model, CancellationToken cancellationToken = default)
        {
            if (null == model)
            {
                throw new ArgumentNullException("model");
            }

            IScopedTaggedServiceResolver managementService = model.GetDependencyResolver().Resolve<IScopedTaggedServiceResolver>();
            foreach (ISupplierManagementService service in managementService.GetServices(model).Where(x => x != null))
            {
                // Services are saved one after another. If a save throws, later services are not
                // saved and the release below does not run.
                await service.SaveChangesAsync(cancellationToken);
            }

            await model.ReleaseManagementAsync(cancellationToken);
        }

        public static async Task ResetManagementChangesAsync(this SupplierModel model, CancellationToken cancellationToken = default)
        {
            if (null == model)
            {
                throw new ArgumentNullException("model");
            }

            IScopedTaggedServiceResolver managementService = model.GetDependencyResolver().Resolve<IScopedTaggedServiceResolver>();
            foreach (ISupplierManagementService service in managementService.GetServices(model).Where(x => x != null))
            {
                await service.ResetAsync(cancellationToken);
            }
        }

        public static async Task ReleaseManagementAsync(this SupplierModel model, CancellationToken cancellationToken = default)
        {
            if (null == model)
            {
                throw new ArgumentNullException("model");
            }

            IScopedTaggedServiceResolver managementService = model.GetDependencyResolver().Resolve<IScopedTaggedServiceResolver>();
            // This method contains no await, so it runs synchronously and returns an already
            // completed task.
            managementService.ReleaseScope<IMultiSupplierManagementService, SupplierModel>(model);
        }

        public static async Task AquireManagementAsync(this SupplierModel model, ISupplyConnectorSourcePlugin sourcePlugin, CancellationToken cancellationToken = default)
        {
            if (null == model)
            {
                throw new ArgumentNullException("model");
            }

            IScopedTaggedServiceResolver managementService = model.GetDependencyResolver().Resolve<IScopedTaggedServiceResolver>();
            // sourcePlugin is not null-checked, so a null plugin throws here. Without the feature,
            // no scope is opened.
            if (sourcePlugin.SupportedSourceFeatures.Contains(SupplyConnectFeature.MultiSupplierSupport))
            {
                managementService.AquireScope<IMultiSupplierManagementService, SupplierModel>(model);
            }
        }

        private static IEnumerable<ISupplierManagementService> GetServices(this IScopedTaggedServiceResolver resolver, SupplierModel model)
        {
            // Exactly one element is produced and it may be null. Both loops filter nulls, so an
            // unresolved service means nothing is saved or reset.
            yield return resolver.TryResolve<IMultiSupplierManagementService, SupplierModel>(model, null);
        }
    }
}
