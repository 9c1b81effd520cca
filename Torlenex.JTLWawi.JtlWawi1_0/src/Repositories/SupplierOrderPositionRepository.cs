/*
 * Writes supplier order positions to the database through stored-procedure wrappers on
 * JtlWawiDbContext. Add, Update and Delete are overridden without calling the base versions, and
 * every other member comes from EntityRepositoryBase. Each override casts DbContext to
 * JtlWawiDbContext, so the injected context must be of that type or the cast throws. Add first
 * reads the parent order's status so that the new position is created with it. It then copies the
 * key returned by the procedure back onto the entity.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    using System;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Linq.Expressions;

    using Catel;
    using Catel.Reflection;

    using JetBrains.Annotations;

    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using Torlenex.JTLWawi.JtlWawi1_0.Storage;
    using Torlenex.JTLWawi.Modell;
    using Torlenex.JTLWawi.Modell.V100000;
    using Torlenex.JTLWawi.Repositories;
    using Torlenex.JTLWawi.Repositories.Purchase;

    // ReSharper disable once ClassNeverInstantiated.Global JTLReferenced
    public class SupplierOrderPositionRepository
        : SharedJtlWawiDb1_0.Repository.EntityRepositoryBase<ILieferantenBestellungsPos100000, SupplierOrderPosition, int>,
          ISupplierOrderPositionRepository
    {
        #region Constructors and Destructors

        public SupplierOrderPositionRepository([NotNull] System.Data.Entity.DbContext context) : base(context)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// The entity must be a SupplierOrderPosition because the procedure arguments are read from
        /// that class's properties. Argument.IsOfType throws for any other implementation of the
        /// interface.
        /// </summary>
        public override void Add(ILieferantenBestellungsPos100000 entity)
        {
            Argument.IsNotNull(() => entity);
            Argument.IsOfType(() => entity, typeof(SupplierOrderPosition));

            var pos = (SupplierOrderPosition)entity;
            int? newId = -1;
            // Looks up the status of the order named by the position's LieferantenBestellungId. If
            // no order matches, SingleOrDefault yields the default of the status type, and more
            // than one match throws. The value is then passed as the position's status.
            var dbStatus = ((JtlWawiDbContext)DbContext).SupplierOrders.Where(x => x.LieferantenBestellungId == pos.LieferantenBestellungId)
                .Select(x => x.DbStatus).SingleOrDefault();
            ((JtlWawiDbContext)DbContext).Lieferantenbestellung_SpLieferantenBestellungPosErstellen(
                pos.LieferantenBestellungId,
                null,
                (int?)dbStatus,
                pos.ArtikelId,
                pos.ArtNr,
                pos.LieferantenArtNr,
                pos.Name,
                pos.LieferantenBezeichnung,
                pos.Ust,
                pos.Menge,
                pos.Hinweis,
                pos.EkNetto,
                pos.PosTyp,
                pos.NameLieferant,
                pos.Liefertage,
                pos.Lieferdatum,
                pos.Sort,
                pos.LieferscheinPosId,
                pos.VpeEinheit,
                pos.VpeMenge,
                out newId);

            // A null output id becomes 0, so a caller sees key 0 when the procedure returns no id.
            pos.LieferantenBestellungPosId = newId.GetValueOrDefault();
        }

        /// <summary>
        /// Only the key is sent to the procedure, so any ILieferantenBestellung implementation is
        /// accepted and no type check is made.
        /// </summary>
        public override void Delete(ILieferantenBestellungsPos100000 entity)
        {
            Argument.IsNotNull(() => entity);

            ((JtlWawiDbContext)DbContext).Lieferantenbestellung_SpLieferantenBestellungPosLoeschen(null, entity.LieferantenBestellungPosId);
        }

        /// <summary>
        /// Requires a SupplierOrderPosition for the same reason as Add. It also sends
        /// MengeGeliefert, which Add never passes, so the delivered quantity is written only
        /// through this method.
        /// </summary>
        public override void Update(ILieferantenBestellungsPos100000 entity)
        {
            Argument.IsNotNull(() => entity);
            Argument.IsOfType(() => entity, typeof(SupplierOrderPosition));
            var po = (SupplierOrderPosition)entity;

            ((JtlWawiDbContext)DbContext).Lieferantenbestellung_SpLieferantenBestellungPosBearbeiten(
                null,
                po.LieferantenBestellungPosId,
                po.LieferantenBestellungId,
                po.ArtikelId,
                po.ArtNr,
                po.LieferantenArtNr,
                po.Name,
                po.LieferantenBezeichnung,
                po.Ust,
                po.Menge,
                po.Hinweis,
                po.EkNetto,
                po.PosTyp,
                po.NameLieferant,
                po.Liefertage,
                po.Lieferdatum,
                po.Sort,
                po.LieferscheinPosId,
                po.MengeGeliefert,
                po.VpeEinheit,
                po.VpeMenge);
        }
        #endregion
    }
}
