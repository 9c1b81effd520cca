/*
 * Gives Entity Framework access to delivery slips, shipment packages and their positions in the
 * JtlWawiDbContext, and exposes them as interface-typed queries. AddPacket checks its inputs and
 * picks a package to fill in: it reuses an unsent package of the slip when a send date is given,
 * or creates a new one. It marks any further matching packages for removal, flags the slip's order
 * and saves through AddOrUpdatePacket. DeletePacket and AddOrUpdatePacket commit their changes
 * through ExceptionService.ProcessWithRetry. Each public method calls CheckDisposed before it
 * touches the context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using Catel;
using DelegateDecompiler;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Shipment;

namespace Torlenex.JTLWawi.JtlWawi1_0;



    class ShipmentService : EfBaseShipmentService<JtlWawiDbContext, ShipmentService>, IShipmentService
    {
        #region DB access methods

        /// <summary>
        /// A DbContext that is not a JtlWawiDbContext reaches the base constructor as null because
        /// of the as cast.
        /// </summary>
        public ShipmentService(DbContext oldctx) : base(oldctx as JtlWawiDbContext)
        {
        }

        public ShipmentService(IDbConnection conn) : base(conn)
        {
        }


        public ShipmentService(string connStr): base(connStr) {}

        #region Overrides of ShipmentServiceBase

        /// <inheritdoc />
        public override IQueryable<ILieferschein> DeliverSlips => Context.DeliverySlips.Decompile();

        /// <inheritdoc />
        public override IQueryable<ILieferscheinPos> DeliverySlipPositions => Context.DeliverySlipPositions.Decompile();

        /// <inheritdoc />
        public override IQueryable<IVersand> ShipmentPackages => Context.ShipmentPackages.Decompile();

        /// <inheritdoc />
        public override IQueryable<IShipmentPos> ShipmentPackagePositions => Context.ShipmentPos.Decompile();

        /// <inheritdoc />
        public override IVersand AddPacket(int deliverySlipId, int? shipmentMethodId=null, string trackingId = null, DateTime? sendDate = null, string hinweis=null, decimal? gewicht=null)
        {
            CheckDisposed();

            // Each check here is a separate database query and runs before anything is changed, so
            // a failed check leaves the context untouched.
            if (!Context.DeliverySlips.Any(x => x.LieferscheinId == deliverySlipId))
                throw new ArgumentException("Es konnte kein Lieferschein gefunden werden.", nameof(deliverySlipId));

            // A null method id skips this check and is later stored as 0.
            if (shipmentMethodId is not null)
                if (!Context.ShipmentMethods.Any(x => x.ShipmentId == shipmentMethodId.Value))
                    throw new ArgumentException("Es konnte keine Versandart gefunden werden.", nameof(shipmentMethodId));

            if (gewicht is not null)
                if (gewicht.Value < 0)
                    throw new ArgumentOutOfRangeException(nameof(gewicht), gewicht.Value, "Das Gewicht darf nicht negativ sein.");

            ShipmentPackage retVal = null;
            IList<ShipmentPackage> others = new List<ShipmentPackage>();
            // With a send date and a tracking code, only unsent packages without a code are
            // reused. For example, a slip has A (unsent, no code), B (unsent, code set) and C
            // (unsent, no code): A is chosen, C is removed and B is kept. There is no OrderBy, so
            // the chosen package is the first row the query yields.
            if (sendDate.HasValue && !string.IsNullOrEmpty(trackingId))
            {
                foreach (var table in Context.ShipmentPackages.Where(t => t.LieferscheinId == deliverySlipId).Where(t=> !t.Versendet.HasValue).Where(t=> string.IsNullOrEmpty(t.IdentCode)))
                {
                    if (retVal == null)
                    {
                        retVal = table;
                    }
                    else
                    {
                        others.Add(table);
                    }
                }
            }
            else if (sendDate.HasValue)
            {
                foreach (var table in Context.ShipmentPackages.Where(t => t.LieferscheinId == deliverySlipId).Where(t=> !t.Versendet.HasValue))
                {
                    if (retVal == null)
                    {
                        retVal = table;
                    }
                    else
                    {
                        others.Add(table);
                    }
                }
            }

            // A call without a send date always ends up here, so it adds a new package.
            if (retVal == null)
            {
                retVal = Context.ShipmentPackages.Create();
                retVal.LieferscheinId = deliverySlipId;
            }
            // Every field is overwritten, so a null argument clears the old value to empty or 0
            // instead of keeping it.
            retVal.IdentCode = trackingId ?? string.Empty;
            retVal.Versendet = sendDate;
            retVal.Hinweis = hinweis ?? string.Empty;
            retVal.Gewicht = gewicht ?? 0.0m;
            retVal.ShipmentMethodId = shipmentMethodId ?? 0;
            if (others.Any())
            {
                // RemoveRange only marks the rows; they are deleted by the SaveChanges inside
                // AddOrUpdatePacket.
                Context.ShipmentPackages.RemoveRange(others);
            }
        
            // This runs before the save, so the order's Inet flag is stored in the same
            // SaveChanges call as the package.
            SetOrderToResync(deliverySlipId);
            AddOrUpdatePacket(retVal);
            return retVal;
        }
        
        private void SetOrderToResync(int deliverySlipId)
        {

            // If the join yields more than one order for the slip, SingleOrDefault throws an
            // InvalidOperationException; if it yields none, nothing is flagged.
            Order order = Context.Orders.Join(Context.DeliverySlips,
                    t => t.BestellungsId, k => k.BestellungId, (t, k) => new {t,k})
                .Where(t=> t.k.LieferscheinId == deliverySlipId).Select(t=> t.t).SingleOrDefault();

            if (order is not null)
            {	
                order.Inet = true;
            }
        }

        /// <inheritdoc />
        public override bool DeletePacket(int packetId)
        {
            CheckDisposed();
            IQueryable<ShipmentPackage> query = Context.ShipmentPackages.Where(x => x.VersandId == packetId);
            // Returns false when no package has this id, without saving.
            if (query.Count() == 0)
                return false;

            Context.ShipmentPackages.RemoveRange(query);
            ExceptionService.ProcessWithRetry(() =>
            {
                Context.SaveChanges();
                return true;
            });

            return true;
        }

        /// <inheritdoc />
        public override IQueryable<ILieferschein> GetDeliverySlips(int packetId)
        {
            CheckDisposed();

            // The join returns one slip row for each matching package.
            return Context.DeliverySlips.Join(Context.ShipmentPackages, t => t.LieferscheinId, p => p.LieferscheinId, (t, p) => new {t,p}).Where(h=> h.p.VersandId == packetId).Select(h=> h.t).Decompile();
        }

        /// <inheritdoc />
        public override IQueryable<ILieferschein> GetDeliverySlips(string trackingId)
        {
            CheckDisposed();

            // A slip with two packages that carry the same tracking code comes back twice.
            return Context.DeliverySlips.Join(Context.ShipmentPackages, t => t.LieferscheinId, p => p.LieferscheinId, (t, p) => new{t,p}).Where(h=> h.p.IdentCode == trackingId).Select(h=> h.t).Decompile();
        }

        /// <inheritdoc />
        public override int UpdatePacket(IVersand package)
        {
            CheckDisposed();
            // The Catel Argument checks throw when the package is null or not a ShipmentPackage,
            // which the cast in AddOrUpdatePacket relies on.
            Argument.IsNotNull(()=> package);
            Argument.IsOfType(()=> package, typeof(ShipmentPackage));
           

            return AddOrUpdatePacket(package);
        }

        /// <inheritdoc />
        public int AddOrUpdatePacket(IVersand package)
        {
            CheckDisposed();
            Argument.IsNotNull(()=> package);
            Argument.IsOfType(()=> package, typeof(ShipmentPackage));
          

        
            ShipmentPackage casted_package = (ShipmentPackage) package;
            Helper.Update(Context.ShipmentPackages, k => k.VersandId == package.VersandId, casted_package);
            ExceptionService.ProcessWithRetry(() =>
            {   
                Context.SaveChanges();
                return true;
            });

            // The id is read after SaveChanges has run.
            return package.VersandId;
        }
        #endregion

        #endregion
    }
