/*
 * Lets callers give the entity type as a type argument instead of passing a Type to
 * GenerateMemberExpression.
 */
using System;
using System.Linq.Expressions;

namespace Torlenex.Core.Expressions
{
    public static class ExpressionServiceExtensions
    {
        public static MemberExpression GenerateMemberExpression<TEntity>(this IExpressionService expressionService, String propertyName)
        {
            return expressionService.GenerateMemberExpression(typeof(TEntity), propertyName);
        }
    }
}
