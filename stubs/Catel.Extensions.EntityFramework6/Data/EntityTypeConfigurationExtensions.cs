// Small working replacement for Catel.Extensions.EntityFramework6, written from the callers (039 IceDbContext):
// keeps the properties that Catel's ModelBase itself declares (state such as IsDirty) out of the EF mapping.
using System;
using System.Data.Entity.ModelConfiguration;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Catel.Data
{
    public static class EntityTypeConfigurationExtensions
    {
        public static EntityTypeConfiguration<TEntity> IgnoreCatelProperties<TEntity>(this EntityTypeConfiguration<TEntity> configuration)
            where TEntity : ModelBase
        {
            Argument.IsNotNull("configuration", configuration);

            var ignore = typeof(EntityTypeConfiguration<TEntity>).GetMethod(nameof(EntityTypeConfiguration<TEntity>.Ignore));
            var catelProperties = typeof(TEntity).GetProperties(BindingFlags.Instance | BindingFlags.Public)
                .Where(x => x.DeclaringType != null && x.DeclaringType.IsAssignableFrom(typeof(ModelBase)) && x.GetIndexParameters().Length == 0);

            foreach (var property in catelProperties)
            {
                var parameter = Expression.Parameter(typeof(TEntity), "x");
                var lambda = Expression.Lambda(Expression.Property(parameter, property), parameter);
                ignore.MakeGenericMethod(property.PropertyType).Invoke(configuration, new object[] { lambda });
            }

            return configuration;
        }
    }
}
