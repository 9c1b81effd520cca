/*
 * Declares a Catel service for LINQ expression trees: it finds member accesses in lambdas or other
 * expressions, builds member accesses and typed lambdas from a property name, and reads member
 * paths.
 */
using System;
using System.Linq.Expressions;
using Catel.Services;


namespace Torlenex.Core.Expressions
{
    public interface IExpressionService : IService
    {
        MemberExpression FindMemberExpression(LambdaExpression expression, bool last = true);

        MemberExpression FindLastMemberExpression(Expression expression);

        MemberExpression[] FindAllMemberExpressions(Expression expression);

        MemberExpression GenerateMemberExpression(Type memberType, string propertyName);

        Expression<Func<TEntity, T>> GenerateLambda<TEntity, T>(string propertyName);

        string GetFullMemberPath(MemberExpression expression);
    }
}
