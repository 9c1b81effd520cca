// Small working replacement for Catel.Extensions.EntityFramework6, written from the callers: the
// ObjectContext beneath a DbContext.
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Mapping;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;

namespace Catel.Data
{
    public static class DbContextExtensions
    {
        public static ObjectContext GetObjectContext(this DbContext dbContext)
        {
            Argument.IsNotNull("dbContext", dbContext);

            return ((IObjectContextAdapter)dbContext).ObjectContext;
        }

        /// <summary>
        /// The container-qualified name of the entity set that holds <typeparamref name="TEntity"/>.
        /// </summary>
        public static string GetEntitySetName<TEntity>(this DbContext dbContext)
            where TEntity : class
        {
            var entitySet = dbContext.GetObjectContext().CreateObjectSet<TEntity>().EntitySet;

            return entitySet.EntityContainer.Name + "." + entitySet.Name;
        }

        /// <summary>
        /// The key of the <typeparamref name="TEntity"/> row with the given single-column key value.
        /// </summary>
        public static EntityKey GetEntityKey<TEntity>(this DbContext dbContext, object keyValue)
            where TEntity : class
        {
            var entitySet = dbContext.GetObjectContext().CreateObjectSet<TEntity>().EntitySet;
            var keyMembers = entitySet.ElementType.KeyMembers;
            if (keyMembers.Count != 1)
            {
                throw new System.NotSupportedException("Only entities with a single key column can be looked up by one key value.");
            }

            return new EntityKey(entitySet.EntityContainer.Name + "." + entitySet.Name, keyMembers[0].Name, keyValue);
        }
            /// <summary>
        /// The store entity set (table and schema) that the entity type <paramref name="type"/> is
        /// mapped to; null when the model holds no such type.
        /// </summary>
        public static EntitySet GetEntitySet(this DbContext dbContext, System.Type type)
        {
            Argument.IsNotNull("dbContext", dbContext);

            var metadata = dbContext.GetObjectContext().MetadataWorkspace;
            var objectItems = (ObjectItemCollection)metadata.GetItemCollection(DataSpace.OSpace);
            var objectType = metadata.GetItems<EntityType>(DataSpace.OSpace).SingleOrDefault(x => objectItems.GetClrType(x) == type);
            if (objectType == null)
            {
                return null;
            }

            var conceptualType = metadata.GetItems<EntityType>(DataSpace.CSpace).SingleOrDefault(x => x.FullName == objectType.FullName)
                ?? metadata.GetItems<EntityType>(DataSpace.CSpace).SingleOrDefault(x => x.Name == objectType.Name);
            if (conceptualType == null)
            {
                return null;
            }

            var setMapping = metadata.GetItems<EntityContainerMapping>(DataSpace.CSSpace).Single().EntitySetMappings
                .FirstOrDefault(x => IsOrDerivesFrom(conceptualType, x.EntitySet.ElementType));

            var fragment = setMapping?.EntityTypeMappings
                .Where(x => x.EntityType == conceptualType || x.IsOfEntityTypes.Contains(conceptualType) || x.EntityType == null)
                .Concat(setMapping.EntityTypeMappings)
                .SelectMany(x => x.Fragments)
                .FirstOrDefault();

            return fragment?.StoreEntitySet;
        }

        private static bool IsOrDerivesFrom(EntityType type, EntityType baseType)
        {
            for (var current = (EdmType)type; current != null; current = current.BaseType)
            {
                if (current == baseType)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
