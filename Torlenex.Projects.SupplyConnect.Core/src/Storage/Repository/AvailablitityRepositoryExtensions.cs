/*
 * Lets callers ask an availability repository for a possible default stock by passing a whole
 * mapping. Only the mapping's TypeId is forwarded to the repository overload.
 */
using JetBrains.Annotations;
using System;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;
using Catel.Reflection;

namespace Torlenex.Projects.SupplyConnect.Storage.Repository
{
    using Common.Logging;
    using Services;

    public static class AvailablitityRepositoryExtensions
    {
        public static decimal GetPossibleDefaultStock([NotNull] this IAvailabilityRepository @this, [NotNull] AvailabilityMapping mapping, [NotNull] SupplierModel supplier)
        {
            // These checks make a null repository or null supplier fail with an
            // ArgumentNullException that names the argument.
            if (@this == null) throw new ArgumentNullException(nameof(@this));
            if (supplier == null) throw new ArgumentNullException(nameof(supplier));

            return @this.GetPossibleDefaultStock(mapping.TypeId, supplier);
        }
    }
}
