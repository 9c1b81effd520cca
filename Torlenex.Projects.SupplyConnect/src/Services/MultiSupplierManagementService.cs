/*
 * Keeps an in-memory change set of supplier mappings for one plugin, identified by InternalTag.Id,
 * and writes it to the database in one go. AddOrUpdateSupplierMappingAsync and RemoveMappingAsync
 * only fill the two queues. SaveChangesAsync attaches each queued model to a fresh context with an
 * Added, Modified or Deleted state and saves, while ResetAsync discards the queues.
 * GetMappingAsync returns the stored rows merged with the queued state. The stock and catalog
 * timestamp setters bypass the queues and save at once, logging rather than throwing on failure.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Common.Logging;
using Catel;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.SupplyConnect.Storage;

namespace Torlenex.Projects.SupplyConnect.Services
{
    internal class MultiSupplierManagementService : MultiSupplierManagementServiceBase
    {
        private readonly IScContextFactory _scContextFactory;
        /// <summary>
        /// Mappings waiting to be inserted or updated on the next SaveChangesAsync; an Id of
        /// Guid.Empty marks a row not yet in the database.
        /// </summary>
        private readonly IList<MappedSupplierModel> _modelsToAdd = new List<MappedSupplierModel>();
        /// <summary>
        /// Mappings waiting to be deleted on the next SaveChangesAsync, held as detached instances
        /// loaded by RemoveMappingAsync.
        /// </summary>
        private readonly IList<MappedSupplierModel> _modelsToRemove = new List<MappedSupplierModel>();
        private static readonly ILog logger = LogManager.GetLogger(typeof(MultiSupplierManagementService));

        public MultiSupplierManagementService(IScContextFactory scContextFactory)
        {
            _scContextFactory = scContextFactory;
        }

        public override async Task ResetAsync(CancellationToken cancellationToken)
        {
            await Task.Yield();
            // Only the pending queues are cleared; nothing already saved is touched.
            _modelsToRemove.Clear();
            _modelsToAdd.Clear();
        }

        public override async Task SaveChangesAsync(CancellationToken cancellationToken = new CancellationToken())
        {
            await Task.Yield();
            // A new context is used per save, so the queued models are detached and must be
            // attached through Entry with an explicit state.
            using (var ctx = await _scContextFactory.CreateAsync().ConfigureAwait(false))
            {
                foreach (var model in _modelsToRemove)
                {
                    // A model with an empty Id was never stored, so there is no row to delete and
                    // it is skipped.
                    if (model.Id != Guid.Empty)
                        ctx.Entry(model).State =  EntityState.Deleted;
                }

                foreach (var model in _modelsToAdd)
                {
                    // Every saved mapping is stamped with this plugin's id, so it shows up in
                    // GetMappingAsync, which filters on that id.
                    if (model.SupplierId != InternalTag.Id)
                        model.SupplierId = InternalTag.Id;
                    // A non-empty Id means an existing row, which is updated in full; an empty Id
                    // inserts a new row.
                    if (model.Id != Guid.Empty)
                        ctx.Entry(model).State = EntityState.Modified;
                    else
                        ctx.Entry(model).State = EntityState.Added;
                }
               
                await ctx.SaveChangesAsync(cancellationToken).ConfigureAwait(false);
            }
        }

        public override async Task AddOrUpdateSupplierMappingAsync(ISupplierMappingInfo mappingInfo, CancellationToken cancellationToken = default(CancellationToken))
        {
            await Task.Yield();
            using (await _scContextFactory.CreateAsync().ConfigureAwait(false))
            {
                // Instances of MappedSupplierModel are queued as they are, so their Id decides
                // between insert and update on save.
                var entity = mappingInfo as MappedSupplierModel;

                if (entity != null)
                {
                    // A queued instance of the same mapping is replaced, so the latest values
                    // are saved.
                    _modelsToAdd.Remove(entity);
                    _modelsToAdd.Add(entity);
                }
                else
                {
                    // Foreign mapping info is deduplicated by its supplier id within this plugin,
                    // so a second call with the same supplier updates the queued entry.
                    var queued = _modelsToAdd.FirstOrDefault(x => x.SupplierId == this.InternalTag.Id && x.JtlSupplierId == mappingInfo.SupplierId);
                    if (queued == null)
                    {
                        // New entries keep an empty Id and are therefore inserted on save;
                        // JtlSupplierId holds the incoming SupplierId while SupplierId becomes the
                        // plugin's id.
                        _modelsToAdd.Add(new MappedSupplierModel
                                           {
                                               SupplierId = InternalTag.Id,
                                               CatalogData = mappingInfo.CatalogExchange,
                                               JtlSupplierId = mappingInfo.SupplierId,
                                               OrderExchangeActive = mappingInfo.OrderExchange,
                                               StockData = mappingInfo.StockExchange,
                                               SourceIdentity = mappingInfo.Identity
                                           });
                    }
                    else
                    {
                        // Only the exchange flags and identity are refreshed; SupplierId and
                        // JtlSupplierId form the lookup key and stay as queued.
                        queued.CatalogData = mappingInfo.CatalogExchange;
                        queued.OrderExchangeActive = mappingInfo.OrderExchange;
                        queued.StockData = mappingInfo.StockExchange;
                        queued.SourceIdentity = mappingInfo.Identity;
                    }
                }
            }
        }

        public override async Task RemoveMappingAsync(Guid mappingId, CancellationToken cancellationToken = default(CancellationToken))

        {
            using (var ctx = await _scContextFactory.CreateAsync().ConfigureAwait(false))
            {
                // AsNoTracking yields a detached instance, which SaveChangesAsync later attaches
                // in another context.
                var entity =
                    await
                        ctx.MappedSuppliers.AsNoTracking()
                            .SingleOrDefaultAsync(x => x.Id == mappingId, cancellationToken).ConfigureAwait(false);

                if (entity != null)
                {
                    // A queued edit of the same row is dropped, so only one instance per key is
                    // attached on save.
                    _modelsToAdd.Remove(entity);
                    // Each call loads a new instance, so duplicates are found by Id.
                    if (!_modelsToRemove.Contains(entity))
                        _modelsToRemove.Add(entity);
                }
            }
        }

        public override async Task SetSupplierStockDateAsync(string identity, DateTime? timeStamp = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            try
            {
                using (var ctx = await _scContextFactory.CreateAsync().ConfigureAwait(false))
                {
                    // SingleOrDefaultAsync throws if more than one row of this plugin has the
                    // identity; that exception ends in the catch below.
                    var item = await ctx.MappedSuppliers.SingleOrDefaultAsync(x => x.SourceIdentity == identity && x.SupplierId == this.InternalTag.Id, cancellationToken).ConfigureAwait(false);
                    if (item != null)
                    {
                        // Stored as UTC: a Local or Unspecified value is converted from local
                        // time, so 10:00 Local at UTC+2 becomes 08:00, and a missing value takes
                        // the current UTC time.
                        item.LastStockData = (timeStamp ?? DateTime.UtcNow).ToUniversalTime();
                        await ctx.SaveChangesAsync(cancellationToken).ConfigureAwait(false);
                    }
                }
            }
            catch (Exception e)
            {
                // Failures are logged and not rethrown, so the caller's task completes normally
                // even when nothing was saved.
                logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Speichern des SupplierStock States. Message: {0}", e, e.Flatten());
            }
        }

        public override async Task SetSupplierCatalogDateAsync(string identity, DateTime? timeStamp = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            try
            {
                using (var ctx = await _scContextFactory.CreateAsync().ConfigureAwait(false))
                {
                    var item = await ctx.MappedSuppliers.SingleOrDefaultAsync(x => x.SourceIdentity == identity && x.SupplierId == this.InternalTag.Id, cancellationToken).ConfigureAwait(false);
                    if (item != null)
                    {
                        item.LastCatalogData = (timeStamp ?? DateTime.UtcNow).ToUniversalTime();
                        await ctx.SaveChangesAsync(cancellationToken).ConfigureAwait(false);
                    }
                }
            }
            catch (Exception e)
            {
                logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Speichern des Catalog States. Message: {0}", e, e.Flatten());
            }
        }

        public override async Task<IReadOnlyCollection<MappedSupplierModel>> GetMappingAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var ctx = await _scContextFactory.CreateAsync())
            {
                var id = InternalTag.Id;
                var dbEntities =
                    await
                        ctx.MappedSuppliers.AsNoTracking()
                            .Where(x => x.SupplierId == id).ToArrayAsync(cancellationToken).ConfigureAwait(false);

                // Only queued entries with an empty Id are appended; queued edits of existing rows
                // are not merged in, so their stored version is returned.
                var newEntities = dbEntities.Concat(_modelsToAdd.Where(x => x.Id == Guid.Empty)).ToList();

                // Queued removals are matched by Id. Example: stored A and B, a queued new C and a
                // queued removal of A give B and C.
                foreach (var model in _modelsToRemove)
                {
                    var removedEntity = newEntities.FirstOrDefault(x => x.Id == model.Id);
                    if (removedEntity != null)
                        newEntities.Remove(removedEntity);
                }

                return newEntities;
            }
        }
    }
}
