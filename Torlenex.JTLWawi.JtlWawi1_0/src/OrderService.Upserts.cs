/*
 * Saves single order-related records: blocking reasons, addresses, invoices, order comments and
 * rearrangements, plus removal of an order. Each upsert checks the service is not disposed, then
 * requires the incoming interface instance to be this layer's concrete entity and casts it. It
 * passes the entity to Update on the matching set with a key predicate, saves through
 * ExceptionService and returns the key read from the entity. Only the invoice path changes data
 * first, filling in a number and creation time. Every method saves the shared Context, so any
 * other pending changes tracked on it are saved too.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using AutoMapper;

using Catel;
using Catel.Data;

using JetBrains.Annotations;

using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Exceptions;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;

using Enumerable = System.Linq.Enumerable;
using V101040 = Torlenex.JTLWawi.Modell.V101040;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    internal partial class OrderService : EfBaseOrderService<JtlWawiDbContext, OrderService>, IOrderService, IOrderServiceV2, IOrderServiceV1
    {
        #region Methods

        public async Task<int> UpsertBlockingReasonAsync(V101040.OrderManangement.IBlockingReason101040 item)
        {
            CheckDisposed();
            Argument.IsNotNull(() => item);
            // This type check lets the cast below succeed; an implementation of the interface from
            // another layer is rejected here instead of failing with an InvalidCastException.
            Argument.IsOfType(() => item, typeof(BlockingReason));

            BlockingReason entity = (BlockingReason)item;

            Context.BlockingReasons.Update(x => x.RueckhalteGrundId == item.RueckhalteGrundId, entity);

            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());

            // The key is read after the save, so any value the save writes back into the entity is
            // what the caller receives.
            return entity.RueckhalteGrundId;
        }

        public async Task<int> UpsertAddressAsync([NotNull] IAdresse item)
        {
            CheckDisposed();
            Argument.IsNotNull(() => item);
            Argument.IsOfType(() => item, typeof(Address));

            Address entity = (Address)item;

            // The delivery and invoice address methods below follow the same pattern on AdressId
            // but write to their own sets.
            Context.Addresses.Update(x => x.AdressId == item.AdressId, entity);

            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());

            return entity.AdressId;
        }

        public async Task<int> UpsertDeliveryAddressAsync([NotNull] ILieferadresse item)
        {
            CheckDisposed();
            Argument.IsNotNull(() => item);
            Argument.IsOfType(() => item, typeof(DeliveryAddress));

            DeliveryAddress entity = (DeliveryAddress)item;

            Context.DeliveryAddresses.Update(x => x.AdressId == item.AdressId, entity);

            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());

            return entity.AdressId;
        }

        public async Task<int> UpsertInvoiceAddressAsync([NotNull] IRechnungsAdresse item)
        {
            CheckDisposed();
            Argument.IsNotNull(() => item);
            Argument.IsOfType(() => item, typeof(InvoiceAddress));

            InvoiceAddress entity = (InvoiceAddress)item;

            Context.InvoiceAddresses.Update(x => x.AdressId == item.AdressId, entity);

            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());

            return entity.AdressId;
        }

        public async Task<int> UpsertInvoiceAsync([NotNull] IRechnung item, int? companyId = null,
            CancellationToken cancellationToken = default)
        {
            CheckDisposed();
            Argument.IsNotNull(() => item);
            Argument.IsOfType(() => item, typeof(Invoice));

            Invoice entity = (Invoice)item;

            // An explicit companyId takes precedence over the invoice's own FirmaId, and it is
            // used only to choose the number series below.
            if (companyId == null)
            {
                companyId = item.FirmaId;
            }

            if (string.IsNullOrWhiteSpace(entity.RechnungsNr))
            {
                // This runs only when no number is set, so an existing invoice keeps its number.
                // For example, companyId null and FirmaId 5 gives GetNumber("Rechnung", 5, false).
                // If both are null, 0 is passed.
                entity.RechnungsNr = GetNumber("Rechnung", companyId ?? 0, false);
            }

            if (entity.Erstellt == null)
            {
                // This uses local time, not UTC, and is set only when missing, so saving again
                // keeps the first creation time.
                entity.Erstellt = DateTime.Now;
            }

            Context.Invoices.Update(x => x.RechnungsId == item.RechnungsId, entity);

            // Unlike the other upserts here, this save receives the cancellation token.
            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync(cancellationToken));

            return entity.RechnungsId;
        }

        /// <inheritdoc />
        public async Task<int> UpsertOrderCommentAsync([NotNull] IOrderComment item)
        {
            CheckDisposed();
            Argument.IsNotNull(() => item);
            Argument.IsOfType(() => item, typeof(OrderComment));

            OrderComment entity = (OrderComment)item;

            Context.OrderComments.Update(x => x.OrderCommentId == item.OrderCommentId, entity);

            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());

            return entity.OrderCommentId;
        }

        public async Task<bool> RemoveOrderAsync(int orderId, CancellationToken cancellationToken = default)
        {
            CheckDisposed();
            // No existence check is made, so an unknown orderId does not throw here.
            Helper.Remove(Context.Orders, x => x.BestellungsId == orderId);
            // This returns true only when the save reports at least one affected row, so a missing
            // order yields false.
            return await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync(cancellationToken)) > 0;
        }

        public async Task<int> UpsertRearrangementAsync([NotNull] Modell.Warehouse.IRearrangement item)
        {
            CheckDisposed();
            Argument.IsNotNull(() => item);
            Argument.IsOfType(() => item, typeof(Rearrangement));

            Rearrangement entity = (Rearrangement)item;

            Context.Rearrangements.Update(x => x.Id == item.Id, entity);

            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());

            return entity.Id;
        }

        #endregion
    }
}
