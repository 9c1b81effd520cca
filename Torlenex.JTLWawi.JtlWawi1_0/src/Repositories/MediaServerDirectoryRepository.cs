/*
 * Repository for media server directory entities with int keys, relying entirely on the shared
 * generic base class.
 */
using SharedJtlWawiDb1_0.Repository;
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Repositories;
using Torlenex.JTLWawi.Modell.ProductAssets;
using Torlenex.JTLWawi.Repositories.ProductAssets;

namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    public class MediaServerDirectoryRepository : EntityRepositoryBase<IMediaServerDirectory, Entities.MediaServerDirectory, int>,
        IMediaServerDirectoryRepository
    {
        /// <summary>
        /// The DbContext is passed to the base unchanged.
        /// </summary>
        public MediaServerDirectoryRepository(DbContext context) : base(context)
        {
        }
    }
}
