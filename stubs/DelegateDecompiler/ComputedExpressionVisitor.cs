// Small working replacement for DelegateDecompiler (not served here), written from its callers:
// replaces each access to a [Computed] property by the expression of its getter (see MethodBodyDecompiler),
// also when the query reaches it through an interface the entity implements.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace DelegateDecompiler
{
    internal sealed class ComputedExpressionVisitor : ExpressionVisitor
    {
        private static readonly ConcurrentDictionary<MethodInfo, LambdaExpression> Cache = new ConcurrentDictionary<MethodInfo, LambdaExpression>();

        // The entity type of the query's source: a lambda of the query may name it only through an
        // interface it implements (IQueryable<T> is covariant).
        private readonly Type _elementType;

        private ComputedExpressionVisitor(Type elementType)
        {
            _elementType = elementType;
        }

        public static Expression Decompile(Expression expression, Type elementType = null)
        {
            return new ComputedExpressionVisitor(elementType).Visit(expression);
        }

        protected override Expression VisitMember(MemberExpression node)
        {
            if (node.Member is PropertyInfo property && node.Expression != null)
            {
                var instance = node.Expression;
                var getter = FindComputedGetter(property, ref instance);
                if (getter != null)
                {
                    var body = Inline(getter, instance);
                    if (body != null)
                    {
                        return Visit(body.Type == node.Type ? body : Expression.Convert(body, node.Type));
                    }
                }
            }

            return base.VisitMember(node);
        }

        private MethodInfo FindComputedGetter(PropertyInfo property, ref Expression instance)
        {
            var getter = property.GetGetMethod(true);
            if (getter == null)
            {
                return null;
            }

            if (!property.DeclaringType.IsInterface)
            {
                return IsComputed(property, getter) ? getter : null;
            }

            // Interface property: look at the class that implements it, where the query names it.
            var operand = instance;
            while (operand.NodeType == ExpressionType.Convert || operand.NodeType == ExpressionType.TypeAs)
            {
                operand = ((UnaryExpression)operand).Operand;
            }

            var type = operand.Type;
            if (type.IsInterface && operand is ParameterExpression && _elementType != null && !_elementType.IsInterface && type.IsAssignableFrom(_elementType))
            {
                // A lambda parameter typed as the interface stands for an entity of the source.
                type = _elementType;
                operand = Expression.Convert(operand, type);
            }

            if (type.IsInterface || !property.DeclaringType.IsAssignableFrom(type))
            {
                return null;
            }

            var map = type.GetInterfaceMap(property.DeclaringType);
            var index = Array.IndexOf(map.InterfaceMethods, getter);
            if (index < 0)
            {
                return null;
            }

            var target = map.TargetMethods[index];
            var targetProperty = type.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .FirstOrDefault(p => p.GetGetMethod(true) == target);
            if (targetProperty == null || !IsComputed(targetProperty, target))
            {
                return null;
            }

            instance = operand;
            return target;
        }

        private static bool IsComputed(PropertyInfo property, MethodInfo getter)
        {
            return property.IsDefined(typeof(ComputedAttribute), true) || getter.IsDefined(typeof(ComputedAttribute), true);
        }

        private static Expression Inline(MethodInfo getter, Expression instance)
        {
            var lambda = Cache.GetOrAdd(getter, m => MethodBodyDecompiler.Decompile(m));
            if (lambda == null)
            {
                return null;
            }

            var self = lambda.Parameters[0];
            var value = instance.Type == self.Type ? instance : Expression.Convert(instance, self.Type);
            return new ReplaceVisitor(self, value).Visit(lambda.Body);
        }

        private sealed class ReplaceVisitor : ExpressionVisitor
        {
            private readonly ParameterExpression _from;
            private readonly Expression _to;

            public ReplaceVisitor(ParameterExpression from, Expression to)
            {
                _from = from;
                _to = to;
            }

            protected override Expression VisitParameter(ParameterExpression node)
            {
                return node == _from ? _to : base.VisitParameter(node);
            }
        }
    }
}
