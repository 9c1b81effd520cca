/*
 * Int-keyed repository for media file entities, with everything but the constructor inherited from
 * the shared generic base.
 */
using SharedJtlWawiDb1_0.Repository;
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Repositories;
using Torlenex.JTLWawi.Modell.ProductAssets;
using Torlenex.JTLWawi.Repositories.ProductAssets;

namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    public class MediaFileRepository : EntityRepositoryBase<IMediaFile, Entities.MediaFile, int>,
        IMediaFileRepository
    {
        /// <summary>
        /// The context passes straight through.
        /// </summary>
        public MediaFileRepository(DbContext context) : base(context)
        {
        }
    }
}
