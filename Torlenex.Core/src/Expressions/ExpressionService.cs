/*
 * Finds member accesses and parameters inside expression trees and builds member lambdas from
 * text. The three Find*MemberExpression methods each flatten the tree with
 * ExpressionExplorerVisitor.Explorer and differ in which member node they pick. When the visitor
 * yields no nodes, each of them logs a warning and returns null. GenerateLambda and
 * GenerateMemberExpression parse member paths with System.Linq.Dynamic.Core. GetFullMemberPath
 * uses FindParameterExpression to strip the lambda parameter from a member's text.
 */
using Catel.Services;

using Common.Logging;

using System;
using System.Text.RegularExpressions;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Linq.Expressions;

namespace Torlenex.Core.Expressions
{
    internal class ExpressionService : ServiceBase, IExpressionService
    {
        private static ILog logger => LogManager.GetLogger<ExpressionService>();

        /// <summary>
        /// Returns null, not an empty array, when the visitor yields nothing, and an empty array
        /// when it yields nodes but none is a member access.
        /// </summary>
        public MemberExpression[] FindAllMemberExpressions(Expression expression)
        {
            var items = ExpressionExplorerVisitor.Explorer(expression).ToArray();
            if (!items.Any())
            {
                logger.WarnFormat("Fehler bei der Umwandlung der Expression, {0}", expression);
                return null;
            }

            return items.OfType<MemberExpression>().ToArray();
        }

        /// <summary>
        /// Picks the final member node in visitor order, whatever other nodes lie between.
        /// </summary>
        public MemberExpression FindLastMemberExpression(Expression expression)
        {
            var items = ExpressionExplorerVisitor.Explorer(expression).ToArray();
            if (!items.Any())
            {
                logger.WarnFormat("Fehler bei der Umwandlung der Expression, {0}", expression);
                return null;
            }

            return items.OfType<MemberExpression>().LastOrDefault();
        }

        /// <summary>
        /// With last set to true, it returns the member just before the first non-member node that
        /// follows a member. Traced: nodes [lambda, M1, M2, parameter] give M2. If the members run
        /// to the end, as in [lambda, M1, M2], no closing node is found and the method falls
        /// through to the first member, M1. With last set to false it takes the first member.
        /// </summary>
        public MemberExpression FindMemberExpression(LambdaExpression expression, bool last = true)
        {
            var items = ExpressionExplorerVisitor.Explorer(expression).ToArray();
            if (!items.Any())
            {
                logger.WarnFormat("Fehler bei der Umwandlung der Expression, {0}", expression);
                return null;
            }

            if (last)
            {
                MemberExpression previousFound = null;
                foreach (var item in items)
                {
                    var toLook = item as MemberExpression;
                    if (toLook != null)
                    {
                        previousFound = toLook;
                    }
                    if (toLook == null && previousFound != null)
                    {
                        return previousFound;
                    }

                }
            }

            return items.OfType<MemberExpression>().FirstOrDefault();
        }

        /// <summary>
        /// Parses text such as "Address.City" against TEntity into a typed lambda; the false
        /// argument turns off parameter-constructor generation.
        /// </summary>
        public Expression<Func<TEntity, T>> GenerateLambda<TEntity, T>(String propertyName)
        {
            return DynamicExpressionParser.ParseLambda<TEntity, T>(new ParsingConfig(), false, propertyName);
        }

        /// <summary>
        /// A null result type lets the parser infer it. The result is null when the parsed body is
        /// not a plain member access, such as a method call or arithmetic.
        /// </summary>
        public MemberExpression GenerateMemberExpression(Type memberType, String propertyName)
        {
            return DynamicExpressionParser.ParseLambda(memberType, (Type)null, propertyName).Body as MemberExpression;
        }

        /// <summary>
        /// When no parameter sits at the root, as for a static member, the ToString form is
        /// returned unchanged.
        /// </summary>
        public string GetFullMemberPath(MemberExpression expression)
        {
            var paramEx = this.FindParameterExpression(expression);
            var fullpath = expression.ToString();
            if (paramEx != null)
            {
                // Strips the parameter prefix, so "x.Address.City" becomes "Address.City"; every
                // standalone occurrence of "x." is removed, not only the leading one.
                fullpath = Regex.Replace(fullpath, $@"(?<![\w.]){Regex.Escape(paramEx.Name)}\.", "");
            }
            return fullpath;
        }

        /// <summary>
        /// Walks from the outermost member access towards the root and returns the lambda parameter
        /// at the bottom. Traced for x.Address.City: City's Expression is the member Address, whose
        /// Expression is the parameter x, which is returned. A static member or a start node that
        /// is none of member, unary or method call yields null.
        /// </summary>
        public ParameterExpression FindParameterExpression(Expression expression, bool last = true)
        {
            MemberExpression memberExpression = null;

            MemberExpression toContinueFrom = null;
            while (true)
            {
                if (memberExpression == null)
                {
                    var expMemberEx = expression as MemberExpression;
                    // A unary node is followed through its operand, which covers the Convert
                    // wrapping a value-type member gets when it is boxed to object.
                    var expUnaryEx = expression as UnaryExpression;
                    var expMethodEx = expression as MethodCallExpression;

                    MemberExpression method = null;
                    // Follows a chain of instance calls down their Object until a member access
                    // appears. For x.Name.Trim().ToUpper(), ToUpper's Object is the Trim call,
                    // whose Object is x.Name.
                    while (expMethodEx?.Object != null)
                    {
                        method = expMethodEx?.Object as MemberExpression;
                        expMethodEx = expMethodEx?.Object as MethodCallExpression;
                        if (method != null) break;
                    }

                    if (expMemberEx != null)
                    {
                        memberExpression = expMemberEx;
                    }
                    else if (expUnaryEx?.Operand is MemberExpression operandMember)
                    {
                        memberExpression = operandMember;
                    }
                    else if (method != null)
                    {
                        memberExpression = method;
                    }
                    else
                    {
                        logger.WarnFormat("Fehler bei der Umwandlung der Expression, {0}", expression);
                        return null;
                    }
                }

                if (memberExpression != null && last)
                {
                    if (toContinueFrom == null)
                    {
                        toContinueFrom = memberExpression;
                    }

                    var paramEx = memberExpression.Expression as ParameterExpression;
                    var lambdaEx = memberExpression.Expression as LambdaExpression;
                    var memberEx = memberExpression.Expression as MemberExpression;
                    MemberExpression memberMethod = null;
                    var expMethodEx = memberExpression.Expression as MethodCallExpression;
                    while (expMethodEx?.Object != null)
                    {
                        memberMethod = expMethodEx?.Object as MemberExpression;
                        expMethodEx = expMethodEx?.Object as MethodCallExpression;
                        if (memberMethod != null) break;
                    }

                    if (paramEx != null)
                    {
                        return paramEx;
                    }
                    else if (lambdaEx != null)
                    {
                        expression = lambdaEx;
                        memberExpression = null;
                        continue;
                    }
                    else if (memberEx != null)
                    {
                        memberExpression = memberEx;
                        continue;
                    }
                    else if (memberMethod != null)
                    {
                        memberExpression = memberMethod;
                        toContinueFrom = memberExpression;
                        continue;
                    }

                    return null;
                }

                var param = memberExpression?.Expression as ParameterExpression;
                var lambda = memberExpression?.Expression as LambdaExpression;
                var member = memberExpression?.Expression as MemberExpression;
                MemberExpression objectMember = null;
                var expMethod = memberExpression?.Expression as MethodCallExpression;
                while (expMethod?.Object != null)
                {
                    objectMember = expMethod?.Object as MemberExpression;
                    expMethod = expMethod?.Object as MethodCallExpression;
                    if (objectMember != null) break;
                }

                if (param != null)
                {
                    return param;
                }
                else if (lambda != null)
                {
                    expression = lambda;
                    memberExpression = null;
                    continue;
                }
                else if (member != null)
                {
                    memberExpression = member;
                    continue;
                }
                else if (objectMember != null)
                {
                    memberExpression = objectMember;
                    continue;
                }

                return null;
            }
        }
    }
}
