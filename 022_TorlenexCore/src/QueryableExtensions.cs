using System.Collections.Generic;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Linq.Expressions;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.Core
{
    public static class QueryableExtensions
    {
        /// <summary>
        /// Filters entities with a predicate written against an interface. The predicate is turned
        /// into text and parsed again for TEntity, so every member it uses must exist on TEntity
        /// under the same name.
        /// </summary>
        public static IEnumerable<TInterface> Get<TEntity, TInterface>(
          this IQueryable<TEntity> entities,
          Expression<System.Func<TInterface, bool>> predicate = null)
          where TEntity : class, new()
          where TInterface : class
        {
            if (predicate != null)
            {
                string str1 = predicate.Body.ToString();
                string str2 = ((IEnumerable<ParameterExpression>)predicate.Parameters).First<ParameterExpression>().ToString();
                ParameterExpression parameterExpression = Expression.Parameter(typeof(TInterface), ((IEnumerable<ParameterExpression>)predicate.Parameters).First<ParameterExpression>().ToString());
                // Example: "((x.Id == 5) AndAlso x.Active)" becomes "((Id == 5) && Active)".
                string body = str1.Replace(str2 + ".", string.Empty).Replace("AndAlso", "&&").Replace("OrElse", "||");
                Expression<System.Func<TEntity, bool>> predicate1 = DynamicExpressionParser.ParseLambda<TEntity, bool>(new ParsingConfig(), false, body, new object[1]
                {
          (object) parameterExpression
                });
                entities = entities.Where<TEntity>(predicate1);
            }
            // Lazy. An entity that does not implement TInterface is yielded as null.
            foreach (TEntity mandantenSetting in entities)
                yield return mandantenSetting as TInterface;
        }
    }
}
