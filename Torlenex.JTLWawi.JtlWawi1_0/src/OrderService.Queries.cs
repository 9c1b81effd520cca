/*
 * Query helpers of the order service that run against the Entity Framework context: they check
 * whether an order is invoiced or has pick-list positions, set or remove named order attributes,
 * and record a new active release entry. Attribute names are matched case-insensitively by
 * lowering both sides, and a null value is treated as a removal. Each writing method calls
 * SaveChangesAsync itself, so every call commits its own changes at once.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using AutoMapper;
using DelegateDecompiler;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell.Shipment;
using Torlenex.JTLWawi.Settings;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    internal partial class OrderService : EfBaseOrderService<JtlWawiDbContext, OrderService>
    {
        /// <summary>
        /// True when any order row with this id has a non-zero RechnungsId; an order whose
        /// RechnungsId is 0 yields false. AsNoTracking is used because only existence is read.
        /// </summary>
        private async Task<bool> IsInvoicedQueryAsync(int orderId, CancellationToken cancellationToken)
        {
            return await
                Context.Orders
                    .AsNoTracking()
                    .Where(t => t.RechnungsId != 0)
                    .Where(t => t.BestellungsId == orderId)
                    .AnyAsync(cancellationToken);
        }

        /// <summary>
        /// True as soon as one pick-list position references the order; zero positions yields
        /// false.
        /// </summary>
        private async Task<bool> OrderHasPickupQueryAsync(int orderId, CancellationToken cancellationToken)
        {
            return await
                Context.PickListPositions.AsNoTracking()
                    .Where(t => t.BestellungId == orderId)
                    .AnyAsync(cancellationToken);
        }

        private async Task AttachOrSetOrderAttributeQueryAsync(int orderId, string name, object value, CancellationToken cancellationToken)
        {
            // A null value cannot be stored as text, so it is routed to RemoveOrderAttributeAsync
            // and nothing is written here.
            if (value == null)
            {
                await this.RemoveOrderAttributeAsync(orderId, name, cancellationToken);
                return;
            }

            // The attribute is loaded with tracking, so changing Wert below on an existing row is
            // picked up by SaveChangesAsync; only the first case-insensitive match is updated.
            var attr = await Context.OrderAttributes
                .Where(t => t.BestellungsId == orderId)
                .Where(t => t.Name.ToLower() == name.ToLower())
                .FirstOrDefaultAsync(cancellationToken);

           

            if (attr == null)
            {
                // The key table is checked by the exact name, and a key row is added only when
                // none exists; it is staged together with the new attribute so one save writes
                // both.
                var hasKey = await Context.BestellungAttributeKeys.AnyAsync(x => x.Name == name, cancellationToken);

                if (!hasKey)
                {
                    Context.BestellungAttributeKeys.Add(
                        new BestellungAttributeKey()
                        {
                            Name = name,
                        });
                }

                // Create builds the entity through the context and Add marks it for insert; its
                // order id and name are set so it matches later lookups.
                attr = Context.OrderAttributes.Create();
                Context.OrderAttributes.Add(attr);

                attr.BestellungsId = orderId;
                attr.Name = name;
            }

            attr.Wert = value.ToString();
            await Context.SaveChangesAsync(cancellationToken);
        }

        private async Task RemoveOrderAttributeQueryAsync(int orderId, string name, CancellationToken cancellationToken)
        {
            // Every matching row is removed, not just the first; if none match, the save runs with
            // nothing to delete.
            var orderAttr = await Context.OrderAttributes
                .Where(t => t.BestellungsId == orderId)
                .Where(t => t.Name.ToLower() == name.ToLower())
                .ToArrayAsync(cancellationToken);
            Context.OrderAttributes.RemoveRange(orderAttr);
            await Context.SaveChangesAsync(cancellationToken);
        }

        private async Task<IOrderReleaseInformation> UpdateOrCreateReleaseInformationFreigabeQueryAsync(
            int orderId, int userId, IWarehouseOrderReleaseSettings settings, CancellationToken cancellationToken)
        {
            this.CheckDisposed();

            var oldRes = Context.OrderReleaseInformations.Where(x => x.OrderId == orderId && x.Active).Decompile()
                .SingleOrDefault();

            var timestamp = DateTime.Now;
            var newRelease = new OrderReleaseInformation
            {
                OrderId = orderId,
                Active = true,
                TimeStamp = timestamp,
                UserId = userId,
            };

            // The previous entry is deactivated so only the new one stays active, and its three
            // flags carry over as defaults.
            if (oldRes != null)
            {
                oldRes.Active = false;

                newRelease.WmsDeliveryLocked = oldRes.WmsDeliveryLocked;
                newRelease.PartDeliveryAllowed = oldRes.PartDeliveryAllowed;
                newRelease.PrePickingEnabled = oldRes.PrePickingEnabled;
            }

            // Settings values override only when set: an old PartDeliveryAllowed of true stays
            // true for a null setting and becomes false for a false setting.
            if (settings.PrePickingEnabled != null)
            {
                newRelease.PrePickingEnabled = settings.PrePickingEnabled.Value;
            }

            if (settings.PartialDeliveryAllowed != null)
            {
                newRelease.PartDeliveryAllowed = settings.PartialDeliveryAllowed.Value;
            }

            if (settings.DeliveryLocked != null)
            {
                newRelease.WmsDeliveryLocked = settings.DeliveryLocked.Value;
            }

            // The deactivation of the old entry and the insert of the new one are committed in
            // this single save.
            Context.OrderReleaseInformations.Add(newRelease);
            await Context.SaveChangesAsync(cancellationToken).ConfigureAwait(false);
            return newRelease;
        }
    }
}
