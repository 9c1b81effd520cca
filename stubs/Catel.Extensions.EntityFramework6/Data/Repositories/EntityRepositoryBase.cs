// Small working replacement for Catel.Extensions.EntityFramework6, written from the callers: the base
// of the typed repositories (EntityRepositoryBase<TEntity, TKey>) working on one DbContext's set.
using System;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

namespace Catel.Data.Repositories
{
    public class EntityRepositoryBase<TEntity, TPrimaryKey> : IEntityRepository<TEntity, TPrimaryKey>
        where TEntity : class
    {
        private readonly DbContext _dbContext;

        public EntityRepositoryBase(DbContext dbContext)
        {
            Argument.IsNotNull("dbContext", dbContext);

            _dbContext = dbContext;
        }

        protected DbSet<TEntity> Set => _dbContext.Set<TEntity>();

        public virtual void Add(TEntity entity)
        {
            Argument.IsNotNull("entity", entity);

            Set.Add(entity);
        }

        public virtual void Attach(TEntity entity)
        {
            Argument.IsNotNull("entity", entity);

            Set.Attach(entity);
        }

        public virtual TEntity Create() => Set.Create();

        public virtual void Delete(TEntity entity)
        {
            Argument.IsNotNull("entity", entity);

            Set.Remove(entity);
        }

        /// <summary>
        /// The row with the given primary key (from the context's cache or the database), or null.
        /// </summary>
        public virtual TEntity GetByKey(TPrimaryKey keyValue) => Set.Find(keyValue);

        public virtual IQueryable<TEntity> GetQuery() => Set;

        public virtual IQueryable<TEntity> GetQuery(Expression<Func<TEntity, bool>> predicate) => predicate == null ? Set : Set.Where(predicate);

        /// <summary>
        /// Marks the entity as changed (attaching it first when the context does not track it).
        /// </summary>
        public virtual void Update(TEntity entity)
        {
            Argument.IsNotNull("entity", entity);

            _dbContext.Entry(entity).State = EntityState.Modified;
        }

        public void Dispose()
        {
            // the unit of work owns the context
        }
    }
}
