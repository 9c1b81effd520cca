/*
 * Reads warehouse settings from the application settings on every call and answers mapping, type
 * and non-stocking questions from them. Nothing is cached, so a saved change is seen by the next
 * call, and every call deserializes the whole array again. Only GetNonStockingAsync goes further,
 * reading an additional field of the article for the logged-in tenant.
 */
namespace Torlenex.Projects.NetStock.Services
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using Torlenex.Core.Services;
    using Torlenex.JTLWawi.Services;
    using Torlenex.Projects.NetStock.Core.Models;
    using Torlenex.Projects.NetStock.Core.Services;
    using Torlenex.Projects.NetStock.Models;
    using Torlenex.Projects.NetStock.Properties;
    using Torlenex.Utils.Service;

    /// <summary>
    /// Answers the fetchers from the warehouse settings page's stored configuration
    /// (Settings.WarehouseConfiguration, the serialized <see cref="WarehouseItem"/> array).
    /// </summary>
    internal class WarehouseConfigurationService : WarehouseConfigurationServiceBase
    {
        private readonly ISerializerService _serializerService;
        private readonly IEntityAdditionalFieldService _entityAdditionalFieldService;
        private readonly ILoginManager _loginManager;

        public WarehouseConfigurationService(ISerializerService serializerService, IEntityAdditionalFieldService entityAdditionalFieldService, ILoginManager loginManager)
        {
            _serializerService = serializerService;
            _entityAdditionalFieldService = entityAdditionalFieldService;
            _loginManager = loginManager;
        }

        /// <summary>
        /// Empty or whitespace settings and a null deserialization result both give an empty array,
        /// so callers never see null.
        /// </summary>
        private IReadOnlyCollection<WarehouseItem> ReadItems()
        {
            var configuration = Settings.Default.WarehouseConfiguration;
            if (string.IsNullOrWhiteSpace(configuration))
            {
                return Array.Empty<WarehouseItem>();
            }

            return _serializerService.Deserialize<WarehouseItem[]>(configuration) ?? Array.Empty<WarehouseItem>();
        }

        /// <summary>
        /// Returns null when no entry has the id; with duplicate ids the first entry wins.
        /// </summary>
        private WarehouseItem Find(int warehouseId) => ReadItems().FirstOrDefault(x => x.WarehouseId == warehouseId);

        /// <summary>
        /// A warehouse the settings page has not stored maps onto itself, as a new row there does
        /// ("Kein Mapping"); only a stored "Ignorieren" (no mapping id) gives null.
        /// </summary>
        public override Task<int?> GetMappingAsync(int warehouseId, CancellationToken cancellationToken = default)
            => Task.FromResult(Find(warehouseId) is WarehouseItem item ? item.MappingWarehouseId : warehouseId);

        /// <summary>
        /// Only stored entries are returned; warehouses that map to themselves by default are not
        /// added.
        /// </summary>
        public override Task<IReadOnlyCollection<IWarehouseConfigurationItem>> GetMappingsAsync(CancellationToken cancellationToken = default)
            => Task.FromResult<IReadOnlyCollection<IWarehouseConfigurationItem>>(ReadItems().Cast<IWarehouseConfigurationItem>().ToArray());

        /// <summary>
        /// A warehouse with no stored entry yields default(WarehouseType), the enum's zero value.
        /// </summary>
        public override Task<WarehouseType> GetTypeAsync(int warehouseId, CancellationToken cancellationToken = default)
            => Task.FromResult(Find(warehouseId)?.Type ?? default);

        /// <summary>
        /// Null has three sources: no stored entry or field name, a field name the tenant does not
        /// have, or a null value for the article itself.
        /// </summary>
        public override async Task<bool?> GetNonStockingAsync(int articleId, int warehouseId, CancellationToken cancellationToken = default)
        {
            var item = Find(warehouseId);
            if (string.IsNullOrEmpty(item?.NonStockField))
            {
                return null;
            }

            // The tenant is read at call time, so a later change of login affects the next call.
            var tenant = _loginManager.LogtinTenant;
            var field = await _entityAdditionalFieldService.GetFieldAsync(tenant, item.NonStockField, cancellationToken).ConfigureAwait(false);
            if (field is null)
            {
                return null;
            }

            return await _entityAdditionalFieldService.GetValueAsync<bool?>(tenant, articleId, field, cancellationToken).ConfigureAwait(false);
        }
    }
}
