/*
 * Repository for media file language entities, built on the shared generic base with no members
 * added.
 */
using SharedJtlWawiDb1_0.Repository;
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Repositories;
using Torlenex.JTLWawi.Modell.ProductAssets;
using Torlenex.JTLWawi.Repositories.ProductAssets;

namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    /// <summary>
    /// The key type is object, not int as in the media file repository.
    /// </summary>
    public class MediaFileLanguageRepository : EntityRepositoryBase<IMediaFileLanguage, Entities.MediaFileLanguage, object>,
        IMediaFileLanguageRepository
    {
        public MediaFileLanguageRepository(DbContext context) : base(context)
        {
        }
    }
}
