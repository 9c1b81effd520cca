/*
 * Reads stored availability rows through Entity Framework and matches them with the mappings that
 * source plugins and the current plugin session declare. Both public availability calls funnel
 * into GetAvailabilitiesAsync, which runs the two GetMappings overloads on the thread pool
 * alongside the database read. It merges the mappings and full-outer-joins them to the stored rows
 * by mapping type id. It returns the known-mapping pairs apart from stored rows whose mapping type
 * id is empty. GetPossibleDefaultStock is a separate synchronous lookup.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Catel.Data.Repositories;
using Catel.IoC;
using Common.Logging;
using JetBrains.Annotations;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.SupplyConnect.Services;
using Torlenex.Projects.SupplyConnect.ViewModels;
using Task = System.Threading.Tasks.Task;

namespace Torlenex.Projects.SupplyConnect.Storage.Repository
{
    /// <summary>
    /// The DbContext is handed to the Catel base, which supplies GetQuery for every read below.
    /// </summary>
    internal class AvailabilityRepository : EntityRepositoryBase<AvailabilityMappingModel, Guid>, IAvailabilityRepository
    {
        public AvailabilityRepository(DbContext dbContext)
            : base(dbContext)
        {
        }

        /// <summary>
        /// With no supplier, every plugin's mappings and only stored rows without a SupplierId are
        /// used; with no view model, no session mappings are added.
        /// </summary>
        public Task<AvailabilityTuple> GetDefaultAvailabilitiesAsync()
        {
            return GetAvailabilitiesAsync(null, null);
        }

        /// <summary>
        /// Prefers the supplier's own row and falls back to the row with no supplier: with a
        /// supplier row of 5 and a default row of 3 it returns 5, with only the default 3, with
        /// neither 0. SingleOrDefault throws if more than one row matches a query.
        /// </summary>
        public decimal GetPossibleDefaultStock(Guid availiblityMappingId, SupplierModel supplier)
        {
            var dataBaseAvail = GetQuery(x =>
                    x.SupplierId == supplier.Id && x.AvailiblityMapping == availiblityMappingId)
                .AsNoTracking()
                .SingleOrDefault();

            dataBaseAvail ??= GetQuery(x => !x.SupplierId.HasValue && x.AvailiblityMapping == availiblityMappingId)
                .AsNoTracking()
                .SingleOrDefault();

            return dataBaseAvail?.Stock ?? decimal.Zero;
        }

        public Task<AvailabilityTuple> GetSupplierAvailabilitiesAsync([NotNull] SupplierModel supplier,
            [NotNull] PluginSourceBaseViewModel baseViewModel)
        {
            // The private worker accepts null for both arguments, which the default overload
            // relies on, so the checks belong here.
            if (supplier is null) throw new ArgumentNullException(nameof(supplier));
            if (baseViewModel is null) throw new ArgumentNullException(nameof(baseViewModel));
            return GetAvailabilitiesAsync(supplier, baseViewModel);
        }

        /// <summary>
        /// Gathers distinct mappings from every loaded source plugin, or only from the plugin whose
        /// Identity equals vendorSourcePluginId when it has a value. A plugin that throws is logged
        /// and skipped, but mappings it added before the throw stay in the list.
        /// </summary>
        private Task<IEnumerable<AvailabilityMappingTuple>> GetMappings(Guid? vendorSourcePluginId)
        {
            return Task.Run(() =>
            {
                IPluginService pluginService = this.GetDependencyResolver().Resolve<IPluginService>();
                IEnumerable<IPluginInformation<ISupplyConnectorSourcePlugin>> plugins =
                    pluginService.GetPlugins<ISupplyConnectorSourcePlugin>();

                ICollection<AvailabilityMappingTuple> availibilityState = new List<AvailabilityMappingTuple>();

                foreach (IPluginInformation<ISupplyConnectorSourcePlugin> pluginInformation in plugins)
                {
                    try
                    {
                        ISupplyConnectorSourcePlugin plugin = pluginInformation.Plugin;

                        if (plugin is null)
                        {
                            continue;
                        }

                        if (vendorSourcePluginId.HasValue &&
                            vendorSourcePluginId.Value != plugin.Identity)
                        {
                            continue;
                        }

                        foreach (AvailabilityMapping mapping in plugin.AvailabilityMappings)
                        {
                            // The first plugin to offer a mapping adds it with its licence flag.
                            // If a licensed plugin later offers a mapping already held with
                            // IsEnabled false, that entry is replaced by one built with the
                            // licensed flag, and the replacement moves to the end of the list.
                            if (availibilityState.All(x => !x.Mapping.Equals(mapping)))
                                availibilityState.Add(new AvailabilityMappingTuple(mapping, pluginInformation.IsLicensed));
                            else if (availibilityState.Any(x => x.Mapping.Equals(mapping) && !x.IsEnabled) && pluginInformation.IsLicensed)
                            {
                                AvailabilityMappingTuple temp = availibilityState.Single(x => x.Mapping.Equals(mapping) && !x.IsEnabled);
                                availibilityState.Remove(temp);
                                availibilityState.Add(new AvailabilityMappingTuple(mapping, pluginInformation.IsLicensed));
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        logger.ErrorFormat("Fehler bei der Verarbeitung eines Plugins", e);
                    }
                }

                return availibilityState.AsEnumerable();
            });
        }

        /// <summary>
        /// Every session mapping is added with the flag true; a null view model or null collection
        /// gives an empty result.
        /// </summary>
        private Task<IEnumerable<AvailabilityMappingTuple>> GetMappings(PluginSourceBaseViewModel sourceBaseViewModel)
        {
            return Task.Run(() =>
            {
                ICollection<AvailabilityMappingTuple> availibilityState = new List<AvailabilityMappingTuple>();

                try
                {
                    foreach (AvailabilityMapping mapping in sourceBaseViewModel?.SessionAvailabilityMappings ??
                                                            Enumerable.Empty<AvailabilityMapping>())
                    {
                        if (availibilityState.All(x => !x.Mapping.Equals(mapping)))
                            availibilityState.Add(new AvailabilityMappingTuple(mapping, true));
                        else if (availibilityState.Any(x => x.Mapping.Equals(mapping) && !x.IsEnabled))
                        {
                            AvailabilityMappingTuple temp = availibilityState.Single(x => x.Mapping.Equals(mapping) && !x.IsEnabled);
                            availibilityState.Remove(temp);
                            availibilityState.Add(new AvailabilityMappingTuple(mapping, true));
                        }
                    }
                }
                catch (Exception e)
                {
                    logger.ErrorFormat("Fehler bei der Verarbeitung eines Plugins", e);
                }

                return availibilityState.AsEnumerable();
            });
        }
        private async Task<AvailabilityTuple> GetAvailabilitiesAsync([CanBeNull] SupplierModel supplier,
            PluginSourceBaseViewModel baseViewModel)
        {
            // Both mapping tasks start before any await, so they overlap the database read.
            Task<IEnumerable<AvailabilityMappingTuple>>? neededMappings = GetMappings(supplier?.VendorSourcePluginId);
            Task<IEnumerable<AvailabilityMappingTuple>>? neededSessionMappings = GetMappings(baseViewModel);

            // Rows come from the supplier-less defaults when there is no supplier, from the
            // supplier's loaded AvailibilityMappings when it has any, otherwise from a query on
            // its SupplierId.
            Task<AvailabilityMappingModel[]> availiblities = supplier is null
                ? GetQuery(x => !x.SupplierId.HasValue).AsNoTracking().ToArrayAsync()
                : supplier.AvailibilityMappings.Any()
                    ? Task.FromResult(supplier.AvailibilityMappings.ToArray())
                    : GetQuery(x => x.SupplierId == supplier.Id).AsNoTracking().ToArrayAsync();

            AvailabilityMappingTuple[]? mappingsResult = (await neededMappings).ToArray();
            AvailabilityMappingTuple[]? mappingsSessionResult = (await neededSessionMappings).ToArray();
            AvailabilityMappingModel[]? availResult = (await availiblities).ToArray();

            // Union keeps a mapping declared by both a plugin and the session once only if the two
            // tuples compare equal.
            mappingsResult = mappingsResult.Union(mappingsSessionResult).ToArray();

            // The left join pairs each mapping with each row of the same type id, or with null;
            // the right join below pairs each row with each matching mapping, or null. For
            // mappings A and B and rows for A and C this gives A with its row, B with none, and
            // C's row with no mapping.
            IEnumerable<AvailabilityToken>? leftOuterJoin = mappingsResult
                .GroupJoin(availResult,
                    t => t.Mapping.TypeId,
                    k => k.AvailiblityMapping,
                    (t, temp) => new {t, temp})
                .SelectMany(b => b.temp.DefaultIfEmpty(),
                    (b, avail) => new AvailabilityToken(b.t, avail));

            IEnumerable<AvailabilityToken>? rightOuterJoin = availResult.GroupJoin(mappingsResult,
                    k => k.AvailiblityMapping,
                    t => t.Mapping.TypeId,
                    (k, temp) => new {k, temp})
                .SelectMany(b => b.temp.DefaultIfEmpty(),
                    (b, mapping) => new AvailabilityToken(mapping, b.k));

            // Union drops tokens that AvailabilityToken's equality treats as the same, then orders
            // by the mapping's Sort value.
            AvailabilityToken[]? fullOuterJoin = leftOuterJoin.Union(rightOuterJoin).OrderBy(x => x.Mapping.Mapping.Sort).ToArray();

            // Tokens whose mapping TypeId is Guid.Empty are split off, and only their stored
            // models are returned as unknown.
            IEnumerable<AvailabilityToken>? possibleMappings =
                fullOuterJoin.Where(x => x.Mapping.Mapping.TypeId != Guid.Empty);

            IEnumerable<AvailabilityMappingModel>? unkownMappings = fullOuterJoin
                .Where(x => x.Mapping.Mapping.TypeId == Guid.Empty).Select(x => x.Model);

            return new AvailabilityTuple(possibleMappings, unkownMappings);
        }

        /// <summary>
        /// Shared by both GetMappings overloads to log plugin processing failures.
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(typeof(AvailabilityRepository));
    }
}
