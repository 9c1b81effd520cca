/*
 * Abstract shipment import service that finds configuration providers through
 * IProviderResolverService. Delivery-method lookup and shipment processing are left to subclasses.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Catel.Services;
using Torlenex.Core.Services.Model;
using System.Collections.Generic;
using Catel.IoC;
using System.Linq;
using Torlenex.Utils.Service.Extensions;
using Torlenex.Utils.Service;

namespace Torlenex.Core.Services
{
    public abstract class ShipmentImportServiceBase : ServiceBase, IShipmentImportService
    {
        private readonly IProviderResolverService _providerResolverService;

        protected ShipmentImportServiceBase()
        {
            // Resolved once in the constructor, so the resolver must be registered before any
            // subclass is created.
            _providerResolverService = this.GetDependencyResolver().Resolve<IProviderResolverService>();
        }

        /// <summary>
        /// Counts disabled providers too, so this can be true while
        /// CreateShipmentConfigurationViewModel still throws.
        /// </summary>
        public virtual bool IsShipmentConfigurationAvailable => _providerResolverService.GetProviders(typeof(IShipmentImportConfigurationProvider)).Any();

        public virtual IShipmentViewModel CreateShipmentConfigurationViewModel<TConfigurationProvider>(string shipmentConfiguration = null) where TConfigurationProvider : IShipmentImportConfigurationProvider
        {
            // ToArray takes a snapshot of the providers before any of them is asked about the
            // configuration.
            foreach (var provider in _providerResolverService.GetProviders<IShipmentImportConfigurationProvider>().ToArray())
            {
                if (!provider.Enabled) continue;

                // && binds tighter than ||, so a provider wins if it claims a non-empty
                // configuration or is exactly TConfigurationProvider. Example: with providers A
                // then B, T = B and a configuration that A can handle, A's view model is returned.
                if (!string.IsNullOrEmpty(shipmentConfiguration) &&
                    provider.CanHandleConfiguration(shipmentConfiguration) ||
                    provider.GetType() == typeof(TConfigurationProvider))
                {
                    return provider.CreateConfigurationViewModel(shipmentConfiguration);
                }
            }

            // Reached when no enabled provider matches, including when none are registered.
            throw new System.NotSupportedException();
        }

        public abstract Task<IReadOnlyCollection<IDeliveryMethod>> GetAvailableDeliveryMethodsAsync(object tenantIdentifier, CancellationToken cancellationToken = default(CancellationToken));

        public abstract Task ProcessShipmentInformationAsync(object tenantIdentifier, Action<IShipmentBuilder> shipmentImportBuilder, string shipmentConfiguration, CancellationToken cancellationToken = default(CancellationToken));
    }
}
