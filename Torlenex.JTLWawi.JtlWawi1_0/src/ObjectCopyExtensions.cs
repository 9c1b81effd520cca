// Used by WarehouseManagementService.PickListsLotsAndBuilders SetPickListPositionStateAsync.
namespace Torlenex.JTLWawi.JtlWawi1_0
{
    using System;
    using System.Linq;
    using System.Linq.Expressions;

    internal static class ObjectCopyExtensions
    {
        /// <summary>
        /// Copies the value of each public property of <paramref name="source"/> to the writable property
        /// of the same name and a compatible type on <paramref name="target"/>, except the properties
        /// named by <paramref name="excludedProperties"/>. Properties the target lacks are skipped.
        /// </summary>
        public static void CopyPropertiesFrom<TTarget, TSource>(this TTarget target, TSource source,
            params Expression<Func<TSource, object>>[] excludedProperties)
        {
            var excluded = excludedProperties.Select(PropertyName).ToArray();

            foreach (var sourceProperty in typeof(TSource).GetProperties().Where(x => x.CanRead && x.GetIndexParameters().Length == 0))
            {
                if (excluded.Contains(sourceProperty.Name))
                {
                    continue;
                }

                var targetProperty = typeof(TTarget).GetProperty(sourceProperty.Name);
                if (targetProperty == null || !targetProperty.CanWrite || targetProperty.GetIndexParameters().Length != 0)
                {
                    continue;
                }

                // A value fits a property of its own type or of the nullable form of it (int into int?).
                var targetType = Nullable.GetUnderlyingType(targetProperty.PropertyType) ?? targetProperty.PropertyType;
                var sourceType = Nullable.GetUnderlyingType(sourceProperty.PropertyType) ?? sourceProperty.PropertyType;
                if (!targetType.IsAssignableFrom(sourceType))
                {
                    continue;
                }

                var value = sourceProperty.GetValue(source);
                if (value == null && targetProperty.PropertyType.IsValueType && Nullable.GetUnderlyingType(targetProperty.PropertyType) == null)
                {
                    continue;
                }

                targetProperty.SetValue(target, value);
            }
        }

        private static string PropertyName<TSource>(Expression<Func<TSource, object>> property)
        {
            // A value-typed property arrives boxed, as Convert(t.Property).
            var body = property.Body is UnaryExpression unary ? unary.Operand : property.Body;
            if (body is MemberExpression member)
            {
                return member.Member.Name;
            }

            throw new ArgumentException("Expected a property of the source, e.g. t => t.Name.", nameof(property));
        }
    }
}
