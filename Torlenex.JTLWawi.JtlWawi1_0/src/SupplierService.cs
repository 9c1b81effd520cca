using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using DelegateDecompiler;
using System.Linq;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Collections.Generic;
using System.Data.Entity;
using Torlenex.JTLWawi.Features;
using Telerik.Windows.Data;
using System;
using Catel;
using System.ComponentModel;
using System.Data;
using Torlenex.JTLWawi.Modell.V100000;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    /// <summary>
    /// Passes itself as the second generic argument of its base class. Context, Helper,
    /// ExceptionService and CheckDisposed used below come from that base.
    /// </summary>
    class SupplierService
         : EfBaseSupplierService<JtlWawiDbContext, SupplierService>,
         ISupplierService
    {
        public override ICollectionView CreateSupplierCollectionView()
        {
            CheckDisposed();
            // nameof(Context.Suppliers) yields "Suppliers", which must match the entity set name
            // in the object context. The array lists the related entities Telerik loads with each
            // supplier row.
            return new QueryableEntityCollectionView<Supplier>(Helper.GetObjectContext(Context), nameof(Context.Suppliers), new[] { "Country", "StandardFirma", "StandardLager" });
        }

        public SupplierService(IDbConnection conn)
            : base(conn)
        {              
        }

        /// <summary>
        /// Any DbContext that is not a JtlWawiDbContext reaches the base constructor as null,
        /// because of the "as" cast.
        /// </summary>
        public SupplierService(DbContext conn)
            : base(conn as JtlWawiDbContext)
        {                
        }

        public SupplierService(string connString)
            : base(connString)
        {                
        }

        /// <summary>
        /// The Aktiv filter composes onto the IQueryable, so it runs in the database when
        /// enumerated. CheckDisposed runs only when the property is read, not when the result is
        /// later enumerated.
        /// </summary>
        public override IEnumerable<ILieferant> ActiveSuppliers
        {
            get
            {
                CheckDisposed();
                return Context.Suppliers.Decompile().Where(t => t.Aktiv);
            }
        }

        public override IEnumerable<ILieferant> InActiveSuppliers
        {
            get
            {
                CheckDisposed();
                // Same query as ActiveSuppliers with the condition negated, so each supplier
                // appears in exactly one of the two lists.
                return Context.Suppliers.Decompile().Where(t => !t.Aktiv);
            }
        }

        public override IEnumerable<ILieferant> Suppliers
        {
            get
            {
                CheckDisposed();
                // Unfiltered. Returned as IEnumerable<ILieferant> but still deferred, so each
                // enumeration queries the database again.
                return Context.Suppliers.Decompile();
            }
        }


        /// <summary>
        /// AsEnumerable only changes the static type. Execution stays deferred until enumeration,
        /// against the same untracked query.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<Torlenex.JTLWawi.Modell.ILieferantenBestellung> SupplierOrders => SupplierOrdersV1.AsEnumerable();

        public override System.Linq.IQueryable<Torlenex.JTLWawi.Modell.V100000.ILieferantenBestellung100000> SupplierOrdersV1
        {
            get
            {
                CheckDisposed();
                // AsNoTracking means edits to returned orders are not picked up by SaveChanges.
                // They must go back through AddOrUpdateSupplierOrder.
                return Context.SupplierOrders.AsNoTracking().Decompile();
            }
        }

        public override System.Linq.IQueryable<Torlenex.JTLWawi.Modell.V100000.ILieferantenBestellung100000> OpenSupplierOrdersV1
        {
            get
            {
                CheckDisposed();
                return Context.SupplierOrders.AsNoTracking().Where(t => t.DbStatus == NSupplierOrderState.Offen).Decompile();
            }
        }
        
        public override System.Linq.IQueryable<Torlenex.JTLWawi.Modell.V100000.ILieferantenBestellung100000> UnlockedSupplierOrdersV1
        {
            get
            {
                CheckDisposed();
                // Freigegeben state.
                return Context.SupplierOrders.AsNoTracking().Where(t => t.DbStatus == NSupplierOrderState.Freigegeben).Decompile();
            }
        }

        public override System.Linq.IQueryable<Torlenex.JTLWawi.Modell.V100000.ILieferantenBestellung100000> InProgressSupplierOrdersV1
        {
            get
            {
                CheckDisposed();
                // InBearbeitung state. This is the DbStatus value, separate from the InBearbeitung
                // field passed to the edit procedure.
                return Context.SupplierOrders.AsNoTracking().Where(t => t.DbStatus == NSupplierOrderState.InBearbeitung).Decompile();
            }
        }

        public override System.Linq.IQueryable<Torlenex.JTLWawi.Modell.V100000.ILieferantenBestellung100000> QuoteRequestsV1
        {
            get
            {
                CheckDisposed();
                // Preisanfrage state, stored in the same table as the orders.
                return Context.SupplierOrders.AsNoTracking().Where(t => t.DbStatus == NSupplierOrderState.Preisanfrage).Decompile();
            }
        }

        public override System.Linq.IQueryable<Torlenex.JTLWawi.Modell.V100000.ILieferantenBestellung100000> PartialDeliveredSupplierOrdersV1
        {
            get
            {
                CheckDisposed();
                // TeilGeliefert state.
                return Context.SupplierOrders.AsNoTracking().Where(t => t.DbStatus == NSupplierOrderState.TeilGeliefert).Decompile();
            }
        }

        public override System.Linq.IQueryable<Torlenex.JTLWawi.Modell.V100000.ILieferantenBestellung100000> DeliveredSupplierOrdersV1
        {
            get
            {
                CheckDisposed();
                // OrderDelivered state.
                return Context.SupplierOrders.AsNoTracking().Where(t => t.DbStatus == NSupplierOrderState.OrderDelivered).Decompile();
            }
        }
        public override System.Linq.IQueryable<Torlenex.JTLWawi.Modell.V100000.ILieferantenBestellung100000> DropshippingOpenSupplierOrdersV1
        {
            get
            {
                CheckDisposed();
                // Drop-shipping "open" maps to DropShippingOffen.
                return Context.SupplierOrders.AsNoTracking().Where(t => t.DbStatus == NSupplierOrderState.DropShippingOffen).Decompile();
            }
        }

        public override System.Linq.IQueryable<Torlenex.JTLWawi.Modell.V100000.ILieferantenBestellung100000> DropshippingSendSupplierOrdersV1
        {
            get
            {
                CheckDisposed();
                // Drop-shipping "sent" maps to OrderSendToLieferant.
                return Context.SupplierOrders.AsNoTracking().Where(t => t.DbStatus == NSupplierOrderState.OrderSendToLieferant).Decompile();
            }
        }

        public override System.Linq.IQueryable<Torlenex.JTLWawi.Modell.V100000.ILieferantenBestellung100000> DropshippingDeliveredSupplierOrdersV1
        {
            get
            {
                CheckDisposed();
                // Drop-shipping "delivered" maps to SupplierOrderClosed, not OrderDelivered.
                return Context.SupplierOrders.AsNoTracking().Where(t => t.DbStatus == NSupplierOrderState.SupplierOrderClosed).Decompile();
            }
        }

        /// <summary>
        /// These wrappers each return their V1 query typed as
        /// IEnumerable&lt;ILieferantenBestellung&gt;.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<Torlenex.JTLWawi.Modell.ILieferantenBestellung> OpenSupplierOrders => OpenSupplierOrdersV1.AsEnumerable();

        public override System.Collections.Generic.IEnumerable<Torlenex.JTLWawi.Modell.ILieferantenBestellung> UnlockedSupplierOrders => UnlockedSupplierOrdersV1.AsEnumerable();

        public override System.Collections.Generic.IEnumerable<Torlenex.JTLWawi.Modell.ILieferantenBestellung> InProgressSupplierOrders => InProgressSupplierOrdersV1.AsEnumerable();

        public override System.Collections.Generic.IEnumerable<Torlenex.JTLWawi.Modell.ILieferantenBestellung> PartialDeliveredSupplierOrders => PartialDeliveredSupplierOrdersV1.AsEnumerable();

        public override System.Collections.Generic.IEnumerable<Torlenex.JTLWawi.Modell.ILieferantenBestellung> DeliveredSupplierOrders => DeliveredSupplierOrdersV1.AsEnumerable();

        public override System.Collections.Generic.IEnumerable<Torlenex.JTLWawi.Modell.ILieferantenBestellung> QuoteRequests => QuoteRequestsV1.AsEnumerable();

        public override System.Collections.Generic.IEnumerable<Torlenex.JTLWawi.Modell.ILieferantenBestellung> DropshippingOpenSupplierOrders => DropshippingOpenSupplierOrdersV1.AsEnumerable();

        public override System.Collections.Generic.IEnumerable<Torlenex.JTLWawi.Modell.ILieferantenBestellung> DropshippingSendSupplierOrders => DropshippingSendSupplierOrdersV1.AsEnumerable();

        public override System.Collections.Generic.IEnumerable<Torlenex.JTLWawi.Modell.ILieferantenBestellung> DropshippingDeliveredSupplierOrders => DropshippingDeliveredSupplierOrdersV1.AsEnumerable();

        /// <summary>
        /// A null supplier throws NullReferenceException at the Erstellt check, and a non-Supplier
        /// instance throws InvalidCastException at the cast.
        /// </summary>
        public override int AddOrUpdateSupplier(Torlenex.JTLWawi.Modell.ILieferant supplier)
        {
            CheckDisposed();

            if (!supplier.Erstellt.HasValue)
                supplier.Erstellt = DateTime.Now;

            // Matches the stored supplier by LieferantId. SaveChanges below persists whatever
            // Helper.Update staged.
            Helper.Update(Context.Suppliers, x => x.LieferantId == supplier.LieferantId, (Supplier)supplier);

            // Wrapped in ProcessWithRetry, so a failing save may be attempted more than once.
            ExceptionService.ProcessWithRetry(() => Context.SaveChanges());

            // Returns the id as it stands on the object after saving.
            return supplier.LieferantId;
        }

        public override int AddOrUpdateSupplierOrder(Torlenex.JTLWawi.Modell.ILieferantenBestellung supplierOrder)
        {
            CheckDisposed();

            // Catel's Argument checks throw before any database access if the order is null or not
            // a SupplierOrder.
            Argument.IsNotNull(() => supplierOrder);
            Argument.IsOfType(() => supplierOrder, typeof(SupplierOrder));

            var realOrder = (SupplierOrder)supplierOrder;

            if (!supplierOrder.Erstellt.HasValue)
                supplierOrder.Erstellt = DateTime.Now;

            // Existence is decided by a database query on the id. For example, a new order with id
            // 0 that has no row takes the create branch.
            if (!Context.SupplierOrders.Any(x => x.LieferantenBestellungId == realOrder.LieferantenBestellungId))
            {
                // Booleans are sent as 1/0, and Gedruckt, Gemailt and Gefaxt count as set when not
                // null. The procedure returns the new key through newPK.
                Context.Lieferantenbestellung_SpLieferantenBestellungErstellen(realOrder.LieferantId, realOrder.SprachId, realOrder.LieferantenBestellungRaId, realOrder.LieferantenBestellungLaId, realOrder.WaehrungIso, realOrder.InternerKommentar, realOrder.DruckAnmerkung, (int?)realOrder.DbStatus, realOrder.FirmaId, realOrder.LagerId, realOrder.KundeId, realOrder.Lieferdatum, realOrder.EigeneBestellnummer, realOrder.BezugsAuftragsNummer, realOrder.DropShipping ? 1 : 0, realOrder.LieferantBestellungsLieferantId, realOrder.BenutzerId, realOrder.Faktor, realOrder.Fremdbelegnummer, realOrder.LieferscheinId, realOrder.Bestaetigt ? (byte)1 : (byte)0, realOrder.Gedruckt != null ? 1 : 0, realOrder.Gemailt != null ? 1 : 0, realOrder.Gefaxt != null ? 1 : 0, realOrder.AngelegtDurchWms ?? default(int?), null, out int? newPK);
                // A null key from the procedure becomes 0. In the example, a returned 57 becomes
                // the order's id.
                realOrder.LieferantenBestellungId = newPK.GetValueOrDefault();
            }
            // Runs for both new and existing orders, so fields the create call does not take are
            // written here. These include Erstellt, Angemahnt, InBearbeitung, Deleted,
            // ManuellAbgeschlossen and Exportiert. In the example it edits order 57.
            Context.Lieferantenbestellung_SpLieferantenBestellungBearbeiten(realOrder.LieferantenBestellungId, realOrder.LieferantId, realOrder.SprachId, realOrder.LieferantenBestellungRaId, realOrder.LieferantenBestellungLaId, realOrder.WaehrungIso, realOrder.InternerKommentar, realOrder.DruckAnmerkung, realOrder.Gedruckt, realOrder.Gemailt, realOrder.Gefaxt, (int?)realOrder.DbStatus, realOrder.Erstellt, realOrder.FirmaId, realOrder.LagerId, realOrder.KundeId, realOrder.Lieferdatum, realOrder.EigeneBestellnummer, realOrder.BezugsAuftragsNummer, realOrder.DropShipping ? 1 : 0, realOrder.LieferantBestellungsLieferantId, realOrder.BenutzerId, realOrder.Faktor, realOrder.Angemahnt, realOrder.InBearbeitung, realOrder.Deleted ? 1 : 0, realOrder.ManuellAbgeschlossen ? (byte)1 : (byte)0, realOrder.Fremdbelegnummer, realOrder.LieferscheinId, realOrder.Bestaetigt ? (byte)1 : (byte)0, realOrder.Exportiert);

            // The procedures bypass change tracking, so detaching keeps a later SaveChanges from
            // acting on this instance.
            if (Context.Entry(supplierOrder).State != EntityState.Detached)
                Context.Entry(supplierOrder).State = EntityState.Detached;
            return supplierOrder.LieferantenBestellungId;
        }

        /// <summary>
        /// Unlike orders, positions take either the create or the edit procedure, never both.
        /// </summary>
        public override int AddOrUpdateSupplierOrderPos(Torlenex.JTLWawi.Modell.ILieferantenBestellungsPos position)
        {
            CheckDisposed();

            Argument.IsNotNull(() => position);
            // Throws unless the position is a SupplierOrderPosition, which the cast below depends
            // on.
            Argument.IsOfType(() => position, typeof(SupplierOrderPosition));

            var realPosition = (SupplierOrderPosition)position;

            if (!Context.SupplierOrderPositions.Any(x => x.LieferantenBestellungPosId == position.LieferantenBestellungPosId))
            {
                // Overwritten by the out parameter. A null result becomes 0 through
                // GetValueOrDefault.
                int? realNewId = -1;
                Context.Lieferantenbestellung_SpLieferantenBestellungPosErstellen(realPosition.LieferantenBestellungId, null, null, realPosition.ArtikelId, realPosition.ArtNr, realPosition.LieferantenArtNr, realPosition.Name, realPosition.LieferantenBezeichnung, realPosition.Ust, realPosition.Menge, realPosition.Hinweis, realPosition.EkNetto, realPosition.PosTyp, realPosition.NameLieferant, realPosition.Liefertage, realPosition.Lieferdatum, realPosition.Sort, realPosition.LieferscheinPosId, realPosition.VpeEinheit, realPosition.VpeMenge, out realNewId);
                realPosition.LieferantenBestellungPosId = realNewId.GetValueOrDefault();
            }
            else
            {
                // Only this edit call passes MengeGeliefert, so a newly created position never
                // gets a delivered quantity from this method.
                Context.Lieferantenbestellung_SpLieferantenBestellungPosBearbeiten(null, realPosition.LieferantenBestellungPosId, realPosition.LieferantenBestellungId, realPosition.ArtikelId, realPosition.ArtNr, realPosition.LieferantenArtNr, realPosition.Name, realPosition.LieferantenBezeichnung, realPosition.Ust, realPosition.Menge, realPosition.Hinweis, realPosition.EkNetto, realPosition.PosTyp, realPosition.NameLieferant, realPosition.Liefertage, realPosition.Lieferdatum, realPosition.Sort, realPosition.LieferscheinPosId, realPosition.MengeGeliefert, realPosition.VpeEinheit, realPosition.VpeMenge);
            }

            if (Context.Entry(position).State != EntityState.Detached)
                Context.Entry(position).State = EntityState.Detached;
            // Returns the id of the order the position belongs to. The position's own new id is
            // left on realPosition.LieferantenBestellungPosId.
            return position.LieferantenBestellungId;
        }
         
    }
}
