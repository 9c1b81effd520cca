// Used by WarehouseManagementService.PublicMethods, IWareHouseManagementRearrangementService.EvaluateWmsPackRule
// and IWareHouseManagementAsyncService.CreateDefaultManagerAsync.
namespace Torlenex.JTLWawi.JtlWawi1_0
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Globalization;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using Catel.IoC;
    using Torlenex.JTLWawi.Features;

    internal partial class WarehouseManagementService
    {
        /// <summary>
        /// Checks the pack against the rule.
        /// </summary>
        private Task<WmsRuleResult> EvaluateWmsPackRuleAsync(WmsPackRule rule, Wmspack pack)
        {
            return Task.FromResult(new WmsRuleResult(rule, pack, rule.Condition(pack)));
        }

        /// <summary>
        /// Checks the pack that the pack item <paramref name="wmsPackId"/> lies in (the pack items of
        /// its pick list for its order) against the rule.
        /// </summary>
        /// <exception cref="ArgumentException">No pack item has this id.</exception>
        private async Task<WmsRuleResult> EvaluateWmsPackRuleAsync(WmsPackRule rule, int wmsPackId)
        {
            this.CheckDisposed();

            var packItem = await this.Context.WmsPackItems.SingleOrDefaultAsync(x => x.WmsPackItemId == wmsPackId).ConfigureAwait(false);
            if (packItem == null)
            {
                throw new ArgumentException(FormattableString.Invariant($"Pack (ID={wmsPackId}) is not a valid pack."), nameof(wmsPackId));
            }

            var packItems = await this.Context.WmsPackItems.Where(x => x.PicklisteId == packItem.PicklisteId && x.BestellungId == packItem.BestellungId).ToArrayAsync().ConfigureAwait(false);

            var pack = new Wmspack
            {
                WmsPackId = wmsPackId,
                PicklisteId = packItem.PicklisteId,
                BestellungId = packItem.BestellungId,
                Items = packItems.GroupBy(x => x.ArtikelId).ToDictionary(x => x.Key, x => x.Sum(y => y.Menge))
            };

            return await this.EvaluateWmsPackRuleAsync(rule, pack).ConfigureAwait(false);
        }

        /// <summary>
        /// A new manager of the class that serves <typeparamref name="TWarehouseType"/> (the type
        /// registered for it in the service locator), not yet bound to a stored warehouse.
        /// </summary>
        /// <exception cref="KeyNotFoundException">No manager class serves <typeparamref name="TWarehouseType"/>.</exception>
        private Task<TWarehouseType> CreateDefaultManagerAsync<TWarehouseType>(CancellationToken cancellationToken) where TWarehouseType : IWarehouseManager
        {
            this.CheckDisposed();
            cancellationToken.ThrowIfCancellationRequested();

            var managerType = WarehouseExtensions.GetType<TWarehouseType>();
            if (managerType == null)
            {
                throw new KeyNotFoundException(string.Format(CultureInfo.InvariantCulture, "Warehouse type '{0}' could not be found.", typeof(TWarehouseType)));
            }

            return Task.FromResult((TWarehouseType)this.GetTypeFactory().CreateInstance(managerType));
        }
    }
}
