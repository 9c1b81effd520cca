// Used by WarehouseManagementService.PickListsLotsAndBuilders SetPickListPositionStateAsync.
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using System.Linq;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public partial class JtlWawiDbContext
    {
        /// <summary>
        /// The takes (Entnahmen) of the pick list <paramref name="kPickliste"/>. They are tracked, so
        /// changes made to them are written with the next SaveChanges.
        /// </summary>
        public IQueryable<WMS_PicklisteEntnahme> WMS_SPPICKLISTE_ENTNAHME_ABRUFEN(int kPickliste)
        {
            return WMS_PicklisteEntnahmes.Where(x => x.PicklisteId == kPickliste);
        }
    }
}
