/*
 * Filters an entity query with a predicate written against an interface, by turning the
 * predicate's text into a Dynamic LINQ lambda over the entity type. Each resulting entity is then
 * returned as the interface.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Linq.Expressions;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.Core
{
    public static class QueryableExtensions
    {
        public static IEnumerable<TInterface> Get<TEntity, TInterface>(
          this IQueryable<TEntity> entities,
          Expression<System.Func<TInterface, bool>> predicate = null)
          where TEntity : class, new()
          where TInterface : class
        {
            if (predicate != null)
            {
                string bodyText = predicate.Body.ToString();
                string parameterName = predicate.Parameters.First().ToString();
                ParameterExpression parameterExpression = Expression.Parameter(typeof(TInterface), parameterName);
                // Predicate text such as ((x.Id > 2) AndAlso (x.Age < 9)) loses its "x." prefixes
                // and gets C# operators, giving ((Id > 2) && (Age < 9)). That text is then parsed
                // against TEntity's members of the same names.
                string body = bodyText.Replace(parameterName + ".", string.Empty).Replace("AndAlso", "&&").Replace("OrElse", "||");
                Expression<System.Func<TEntity, bool>> entityPredicate = DynamicExpressionParser.ParseLambda<TEntity, bool>(new ParsingConfig(), false, body, new object[1]
                {
          parameterExpression
                });
                entities = entities.Where(entityPredicate);
            }
            // Enumeration is deferred until the caller iterates, and an entity that does not
            // implement TInterface comes back as null.
            foreach (TEntity entity in entities)
                yield return entity as TInterface;
        }
    }
}
