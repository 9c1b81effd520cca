/*
 * Supplies the availability mappings used by the VeloConnect source: three forward the shared
 * mappings, and a partially available one is built lazily with a localized label.
 */
using System;
using Catel.IoC;
using Torlenex.Projects.SupplyConnect.Models;

namespace Torlenex.Projects.ScVeloConnectSource
{
    internal static class Statics
    {
        #region Static Fields

        private static AvailabilityMapping? _partiallyAvailable;

        #endregion

        #region Static Properties

        public static AvailabilityMapping PartiallyAvailable
        {
            get
            {
                // Built on first read, when the language service must already be resolvable; it is
                // then cached, with no locking, so simultaneous first reads may each build one.
                return _partiallyAvailable
                       ?? (_partiallyAvailable =
                           new AvailabilityMapping(Guid.Parse("6ED453CA-F408-40D9-9748-E59994A3C282"),
                                                   DependencyResolverManager.Default.DefaultDependencyResolver.Resolve<Catel.Services.ILanguageService>()
                                                        .GetString("V3VPartiallyAvailableLabel"),
                                                   null, 10, 10))
                   .GetValueOrDefault();
            }
        }

        #endregion

        #region Constants

        /// <summary>
        /// Captured once at type initialisation from the shared AvailabilityMapping values.
        /// </summary>
        public static readonly AvailabilityMapping Available = AvailabilityMapping.Available;
        public static readonly AvailabilityMapping ExpectedDelivery = AvailabilityMapping.ExpectedDelivery;
        public static readonly AvailabilityMapping OutOfStock = AvailabilityMapping.OutOfStock;

        #endregion
    }
}
