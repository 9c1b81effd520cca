/*
 * Catel repository of availability mappings keyed by Guid, with extra async queries for the
 * default availabilities and for a supplier's availabilities, the latter also taking a plugin
 * source view model.
 */
using Catel.Data.Repositories;
using System;
using System.Threading.Tasks;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.ViewModels;

namespace Torlenex.Projects.SupplyConnect.Storage.Repository
{
    public interface IAvailabilityRepository : IEntityRepository<AvailabilityMappingModel, Guid>
    {
        Task<AvailabilityTuple> GetDefaultAvailabilitiesAsync();
        Task<AvailabilityTuple> GetSupplierAvailabilitiesAsync(SupplierModel supplier, PluginSourceBaseViewModel baseViewModel);

        /// <summary>
        /// Returns a decimal stock figure for one mapping id and supplier, and runs synchronously,
        /// unlike the two tuple queries.
        /// </summary>
        decimal GetPossibleDefaultStock(Guid availiblityMappingId, SupplierModel supplier);
    }
}
