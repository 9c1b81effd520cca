/*
 * Persists a changed warehouse area: after null and disposal checks, it registers an update on the
 * context's warehouse areas, matched by the area's id, then saves it through the exception
 * service's retry wrapper.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    /// <summary>
    /// Class WarehouseManagementService.
    /// </summary>
    /// <seealso cref="Torlenex.JTLWawi.BaseServices.EfBaseWareHouseManagementService&lt;Torlenex.JTLWawi.JtlWawi1_0.Storage.JtlWawiDbContext, Torlenex.JTLWawi.JtlWawi1_0.WarehouseManagementService&gt;" />
    /// <seealso cref="Torlenex.JTLWawi.JtlWawi1_0.IWareHouseManagementService" />
    /// <seealso cref="Torlenex.JTLWawi.Features.IWareHouseManagementRearrangementService" />
    internal partial class WarehouseManagementService : EfBaseWareHouseManagementService<JtlWawiDbContext, WarehouseManagementService>,
        IWareHouseManagementService,
        JTLWawi.Features.IWareHouseManagementRearrangementService,
        JTLWawi.Features.IWareHouseManagementAsyncService
    {

        /// <summary>
        /// Asynchronously changes the code of the warehouse area.
        /// </summary>
        /// <param name="area">The area.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentNullException">area</exception>
        public async Task ChangeAreaCodeAsync(IWarehouseArea area, CancellationToken cancellationToken)
        {
            // The null check comes before the disposal check, so a null argument is reported
            // first.
            if (area == null)
                throw new ArgumentNullException(nameof(area));

            this.CheckDisposed();

            // The cast requires the entity type WarehouseArea; any other IWarehouseArea
            // implementation throws InvalidCastException here.
            this.Context.WarehouseAreas
                .Update(k => k.WmsLagerBereichId == area.WmsLagerBereichId, (WarehouseArea)area);

            // The cancellation token reaches only SaveChangesAsync, not the retry wrapper.
            await this.ExceptionService
                .ProcessWithRetryAsync(async () =>
                {
                    await this.Context.SaveChangesAsync(cancellationToken);
                    // The true value exists only to give the lambda a result; this method discards
                    // it.
                    return true;
                });
        }
    }
}
