using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Torlenex.DbTool
{
    /// <summary>
    /// Queries an entity set through the interface its entity implements: a filter written against
    /// the interface is rewritten to the entity's own properties, so the store provider can
    /// translate it.
    /// </summary>
    public static class InterfaceMappingExtension
    {
        /// <summary>
        /// Filters <paramref name="set"/> with <paramref name="predicate"/> (none when null) and
        /// hands the rows out as <typeparamref name="TInterface"/>.
        /// </summary>
        public static IQueryable<TInterface> Query<TInterface, TEntity>(this IQueryable<TEntity> set, Expression<Func<TInterface, bool>> predicate)
            where TEntity : class, TInterface
        {
            if (set == null)
            {
                throw new ArgumentNullException(nameof(set));
            }

            if (predicate == null)
            {
                return set;
            }

            var parameter = Expression.Parameter(typeof(TEntity), predicate.Parameters[0].Name);
            var body = new InterfaceToEntityVisitor(predicate.Parameters[0], parameter).Visit(predicate.Body);

            return set.Where(Expression.Lambda<Func<TEntity, bool>>(body, parameter));
        }

        private sealed class InterfaceToEntityVisitor : ExpressionVisitor
        {
            private readonly ParameterExpression _from;
            private readonly ParameterExpression _to;

            public InterfaceToEntityVisitor(ParameterExpression from, ParameterExpression to)
            {
                _from = from;
                _to = to;
            }

            protected override Expression VisitParameter(ParameterExpression node)
            {
                return node == _from ? _to : base.VisitParameter(node);
            }

            protected override Expression VisitMember(MemberExpression node)
            {
                var expression = Visit(node.Expression);

                // A member of the interface read from the entity becomes the entity's public
                // property of that name and type; an explicitly implemented member stays as it is.
                if (expression != null && expression.Type != node.Member.DeclaringType && node.Member.DeclaringType.IsInterface && node.Member is PropertyInfo property)
                {
                    var entityProperty = expression.Type.GetProperty(property.Name, BindingFlags.Public | BindingFlags.Instance);
                    if (entityProperty != null && entityProperty.PropertyType == property.PropertyType)
                    {
                        return Expression.Property(expression, entityProperty);
                    }
                }

                return node.Update(expression);
            }
        }
    }
}
