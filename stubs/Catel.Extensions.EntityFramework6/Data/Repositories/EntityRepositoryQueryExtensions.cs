// Small working replacement for Catel.Extensions.EntityFramework6, written from the callers (039): the
// repository calls that work on the whole set or on the rows a predicate picks.
using System;
using System.Linq;
using System.Linq.Expressions;
using Catel.Data.Repositories;

namespace Catel.Data
{
    public static class EntityRepositoryQueryExtensions
    {
        /// <summary>All rows of the repository's entity set.</summary>
        public static IQueryable<TEntity> GetAll<TEntity, TPrimaryKey>(this IEntityRepository<TEntity, TPrimaryKey> repository)
            where TEntity : class
        {
            Argument.IsNotNull("repository", repository);

            return repository.GetQuery();
        }

        /// <summary>Number of rows (that match the predicate, when one is given).</summary>
        public static int Count<TEntity, TPrimaryKey>(this IEntityRepository<TEntity, TPrimaryKey> repository, Expression<Func<TEntity, bool>> predicate = null)
            where TEntity : class
        {
            Argument.IsNotNull("repository", repository);

            return repository.GetQuery(predicate).Count();
        }

        /// <summary>Marks every row that matches the predicate for deletion (written on SaveChanges).</summary>
        public static void Delete<TEntity, TPrimaryKey>(this IEntityRepository<TEntity, TPrimaryKey> repository, Expression<Func<TEntity, bool>> predicate)
            where TEntity : class
        {
            Argument.IsNotNull("repository", repository);
            Argument.IsNotNull("predicate", predicate);

            foreach (var entity in repository.GetQuery(predicate).ToList())
            {
                repository.Delete(entity);
            }
        }
    }
}
