/*
 * Gives Entity Framework services one shared set of six media repositories for product assets, on
 * top of the generic base service. Each property gets its repository from the base class's
 * GetLazyRepository with the same true argument and returns the lazy wrapper's Value on every
 * read. The four constructors pass their arguments straight to the matching base constructors and
 * add no state.
 */
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq.Expressions;
using Torlenex.Utils;
using Torlenex.JTLWawi.Context;
using Torlenex.JTLWawi.Repositories;
using Torlenex.JTLWawi.Repositories.ProductAssets;
using System.Data.Entity;

namespace Torlenex.JTLWawi.BaseServices
{
    /// <summary>
    /// TService must derive from the base service itself, so a derived class names its own type
    /// here.
    /// </summary>
    public abstract class EfBaseProductAssetsService<TContext, TService> : EntityFrameworkBaseService<TContext, TService>, IProductAssetsService
        where TContext : System.Data.Entity.DbContext
        where TService : EntityFrameworkBaseService<TContext, TService>
    {
        /// <summary>
        /// Virtual, so a derived service can supply another repository; each read forces the lazy
        /// value.
        /// </summary>
        public virtual IMediaServerFileRepository MediaServerFileRepository => GetLazyRepository<IMediaServerFileRepository>(true).Value;
        public virtual IMediaServerDirectoryRepository MediaServerDirectoryRepository => GetLazyRepository<IMediaServerDirectoryRepository>(true).Value;
        public virtual IMediaFileShopRepository MediaFileShopRepository => GetLazyRepository<IMediaFileShopRepository>(true).Value;
        public virtual IMediaFileRepository MediaFileRepository => GetLazyRepository<IMediaFileRepository>(true).Value;
        public virtual IMediaFileLanguageRepository MediaFileLanguageRepository => GetLazyRepository<IMediaFileLanguageRepository>(true).Value;
        public virtual IMediaFileAttributeRepository MediaFileAttributeRepository => GetLazyRepository<IMediaFileAttributeRepository>(true).Value;

        protected EfBaseProductAssetsService(TContext context, IDbConnection databaseConnection, string connString) : base(context, databaseConnection, connString) { }

        protected EfBaseProductAssetsService(TContext oldctx) : base(oldctx)
        {
        }

        protected EfBaseProductAssetsService(IDbConnection databaseConnection) : base(databaseConnection) { }
        protected EfBaseProductAssetsService(string connString) : base(connString) { }
    }
}
