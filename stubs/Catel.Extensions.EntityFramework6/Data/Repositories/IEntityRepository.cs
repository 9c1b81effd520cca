// Small working replacement for Catel.Extensions.EntityFramework6, written from the callers: the
// repository contract that the typed repositories implement over a DbContext.
using System;
using System.Linq;
using System.Linq.Expressions;

namespace Catel.Data.Repositories
{
    public interface IEntityRepository<TEntity, TPrimaryKey> : IDisposable
        where TEntity : class
    {
        void Add(TEntity entity);

        void Attach(TEntity entity);

        TEntity Create();

        void Delete(TEntity entity);

        TEntity GetByKey(TPrimaryKey keyValue);

        IQueryable<TEntity> GetQuery();

        IQueryable<TEntity> GetQuery(Expression<Func<TEntity, bool>> predicate);

        void Update(TEntity entity);
    }
}
