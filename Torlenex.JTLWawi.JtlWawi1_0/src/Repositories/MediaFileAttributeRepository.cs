/*
 * Maps media file attribute entities onto the shared generic repository base, exposing them as
 * IMediaFileAttribute with int keys.
 */
using SharedJtlWawiDb1_0.Repository;
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Repositories;
using Torlenex.JTLWawi.Modell.ProductAssets;
using Torlenex.JTLWawi.Repositories.ProductAssets;

namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    public class MediaFileAttributeRepository : EntityRepositoryBase<IMediaFileAttribute, Entities.MediaFileAttribute, int>,
        IMediaFileAttributeRepository
    {
        /// <summary>
        /// Only forwards the DbContext.
        /// </summary>
        public MediaFileAttributeRepository(DbContext context) : base(context)
        {
        }
    }
}
