/*
 * Writes supplier orders through stored-procedure wrappers on JtlWawiDbContext, overriding Add,
 * Update and Delete of EntityRepositoryBase without calling the base versions; everything else is
 * inherited. Add and Update require the concrete SupplierOrder type and turn its properties into
 * procedure arguments, converting booleans to 1 or 0. Add sends only the fields used to create an
 * order and stores the returned key on the entity. Update sends the full row, including flags that
 * Add leaves out, such as Deleted and ManuellAbgeschlossen.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    using System.Data.Common;
    using System.Linq.Expressions;

    using Catel;
    using Catel.Data;
    using Catel.Reflection;

    using JetBrains.Annotations;

    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using Torlenex.JTLWawi.JtlWawi1_0.Storage;
    using Torlenex.JTLWawi.Modell;
    using Torlenex.JTLWawi.Modell.V100000;
    using Torlenex.JTLWawi.Repositories.Purchase;

    // ReSharper disable once ClassNeverInstantiated.Global JTLReferenced
    public class SupplierOrderRepository
        : SharedJtlWawiDb1_0.Repository.EntityRepositoryBase<ILieferantenBestellung100000, SupplierOrder, int>,
          ISupplierOrderRepository
    {
        #region Constructors and Destructors

        public SupplierOrderRepository([NotNull] System.Data.Entity.DbContext context) : base(context)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Add is where a new order gets its key: the procedure's output id is written to
        /// LieferantenBestellungId after the call.
        /// </summary>
        public override void Add(ILieferantenBestellung100000 entity)
        {
            Argument.IsNotNull(() => entity);
            Argument.IsOfType(() => entity, typeof(SupplierOrder));

            // IsOfType above ensures this cast succeeds.
            var bo = (SupplierOrder)entity;
            // In the call below, Gedruckt, Gemailt and Gefaxt are sent only as flags: 1 when the
            // nullable value is set and 0 when it is null. For example, any Gedruckt value gives
            // 1, and the value itself is not passed on creation. DropShipping and Bestaetigt map
            // true to 1 and false to 0.
            int? newId;
            ((JtlWawiDbContext)DbContext).Lieferantenbestellung_SpLieferantenBestellungErstellen(
                bo.LieferantId,
                bo.SprachId,
                bo.LieferantenBestellungRaId,
                bo.LieferantenBestellungLaId,
                bo.WaehrungIso,
                bo.InternerKommentar,
                bo.DruckAnmerkung,
                (int?)bo.DbStatus,
                bo.FirmaId,
                bo.LagerId,
                bo.KundeId,
                bo.Lieferdatum,
                bo.EigeneBestellnummer,
                bo.BezugsAuftragsNummer,
                bo.DropShipping ? 1 : 0,
                bo.LieferantBestellungsLieferantId,
                bo.BenutzerId,
                bo.Faktor,
                bo.Fremdbelegnummer,
                bo.LieferscheinId,
                bo.Bestaetigt ? (byte)1 : (byte)0,
                bo.Gedruckt.HasValue ? 1 : 0,
                bo.Gemailt.HasValue ? 1 : 0,
                bo.Gefaxt.HasValue ? 1 : 0,
                (int?)bo.AngelegtDurchWms,
                null,
                out newId);

            // A null output id leaves the order with key 0.
            bo.LieferantenBestellungId = newId ?? 0;
        }

        /// <summary>
        /// Delete needs only the key, so the concrete type is not checked.
        /// </summary>
        public override void Delete(ILieferantenBestellung100000 entity)
        {
            Argument.IsNotNull(() => entity);

            ((JtlWawiDbContext)DbContext).Lieferantenbestellung_SpLieferantenBestellungLoeschen(null, entity.LieferantenBestellungId);
        }

        /// <summary>
        /// Update passes Gedruckt, Gemailt and Gefaxt as their own values rather than as flags. It
        /// also adds Erstellt, Angemahnt, InBearbeitung, Exportiert and the Deleted and
        /// ManuellAbgeschlossen flags, none of which Add sends.
        /// </summary>
        public override void Update(ILieferantenBestellung100000 entity)
        {
            Argument.IsNotNull(() => entity);
            Argument.IsOfType(() => entity, typeof(SupplierOrder));
            var bo = (SupplierOrder)entity;

            ((JtlWawiDbContext)DbContext).Lieferantenbestellung_SpLieferantenBestellungBearbeiten(
                bo.LieferantenBestellungId,
                bo.LieferantId,
                bo.SprachId,
                bo.LieferantenBestellungRaId,
                bo.LieferantenBestellungLaId,
                bo.WaehrungIso,
                bo.InternerKommentar,
                bo.DruckAnmerkung,
                bo.Gedruckt,
                bo.Gemailt,
                bo.Gefaxt,
                (int?)bo.DbStatus,
                bo.Erstellt,
                bo.FirmaId,
                bo.LagerId,
                bo.KundeId,
                bo.Lieferdatum,
                bo.EigeneBestellnummer,
                bo.BezugsAuftragsNummer,
                bo.DropShipping ? 1 : 0,
                bo.LieferantBestellungsLieferantId,
                bo.BenutzerId,
                bo.Faktor,
                bo.Angemahnt,
                bo.InBearbeitung,
                bo.Deleted ? 1 : 0,
                bo.ManuellAbgeschlossen ? (byte)1 : (byte)0,
                bo.Fremdbelegnummer,
                bo.LieferscheinId,
                bo.Bestaetigt ? (byte)1 : (byte)0,
                bo.Exportiert);
        }
        #endregion
    }
}
