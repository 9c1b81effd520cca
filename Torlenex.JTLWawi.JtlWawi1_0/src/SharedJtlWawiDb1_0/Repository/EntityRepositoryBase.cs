/*
 * Generic repository over an Entity Framework DbContext that takes and returns entities by their
 * interface type while storing the concrete TEntity class. The write methods only stage changes in
 * the context, since none of the methods here saves them. Reads go through the underlying
 * ObjectContext, using the entity set name resolved once in the constructor.
 */
using Catel;
using Catel.Collections;
using Catel.Data;
using Catel.Data.Repositories;
using System;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using Torlenex.DbTool;
using Torlenex.JTLWawi.Modell;
using InterfaceMappingExtension = Torlenex.DbTool.InterfaceMappingExtension;

namespace SharedJtlWawiDb1_0.Repository
{
    /// <summary>
    /// Base class implementing common operations for all typed repository classes using a <see cref="DbContext"/>.
    /// </summary>
    /// <typeparam name="TEntity"> The type of the entity (like an Employee class).</typeparam>
    /// <typeparam name="TPrimaryKey">The type of the primary key of the entity.</typeparam>
    public class EntityRepositoryBase<TEntityInterface, TEntity, TPrimaryKey> : Disposable, IEntityRepository<TEntityInterface, TPrimaryKey> where TEntity : class, TEntityInterface, new() where TEntityInterface : class, IEntity
    {
        readonly DbContext _dbContext;
        readonly string _entitySetName;

        /// <summary>
        /// The internal DbContext of this repository.
        /// </summary>
        protected DbContext DbContext => _dbContext;

        public EntityRepositoryBase(DbContext context) {

            Argument.IsNotNull("dbContext", context);

            _dbContext = context;
            
            // The set name is looked up once here and reused by GetQuery and Update to address the
            // entity set.
            _entitySetName = _dbContext.GetEntitySetName<TEntity>();
        }

        public virtual void Add(TEntityInterface entity)
        {
            Argument.IsNotNull(() => entity);
            // The type check guarantees that the cast below succeeds, and it rejects an entity of
            // another class that implements the same interface.
            Argument.IsOfType(() => entity, typeof(TEntity));

            var objectSet = DbContext.Set<TEntity>();

            objectSet.Add((TEntity)(object)entity);
        }

        public virtual void Attach(TEntityInterface entity) {
            Argument.IsNotNull(() => entity);
            Argument.IsOfType(() => entity, typeof(TEntity));

            var objectSet = DbContext.Set<TEntity>();

            objectSet.Attach((TEntity)(object)entity);
        }

        public virtual TEntityInterface Create() => DbContext.Set<TEntity>().Create();

        public virtual void Delete(TEntityInterface entity)
        {
            Argument.IsNotNull(() => entity);
            Argument.IsOfType(() => entity, typeof(TEntity));

            var article = (TEntity)(object)entity;
            
            DbContext.Set<TEntity>().Remove(article);
        }

        public virtual TEntityInterface GetByKey(TPrimaryKey keyValue) {
            var entityKey = DbContext.GetEntityKey<TEntity>(keyValue);

            object entity;
            // TryGetObjectByKey looks in the context first and otherwise queries the store. A key
            // with no matching row gives null instead of an exception.
            if (DbContext.GetObjectContext().TryGetObjectByKey(entityKey, out entity)) {
                return (TEntity)entity;
            }

            return null;
        }

        public virtual IQueryable<TEntityInterface> GetQuery() => GetQuery((Expression<Func<TEntityInterface, bool>>)null);
        
        public virtual IQueryable<TEntityInterface> GetQuery(Expression<Func<TEntityInterface, bool>> predicate)
        {
            var objectContext = DbContext.GetObjectContext();

            var set = objectContext.CreateQuery<TEntity>(_entitySetName);

            // The parameterless overload passes a null predicate here. The typed ObjectQuery is
            // handed to InterfaceMappingExtension so that it is exposed as TEntityInterface.
            return InterfaceMappingExtension.Query<TEntityInterface, TEntity>(set, predicate);
        }
        
        public virtual void Update(TEntityInterface entity) {
            Argument.IsNotNull(() => entity);

            var objectContext = DbContext.GetObjectContext();

            // Unlike Add, no type check runs first, so an entity of another class fails here with
            // an InvalidCastException.
            var article = (TEntity)(object)entity;

            var key = objectContext.CreateEntityKey(_entitySetName, article);

            
            // The key is built from the entity's key values. Only when a matching entity is
            // tracked or found in the store are its current values copied onto it; otherwise the
            // update is skipped without notice.
            if (objectContext.TryGetObjectByKey(key, out _)) {
                objectContext.ApplyCurrentValues(key.EntitySetName, article);
            }
        }
    }
}
