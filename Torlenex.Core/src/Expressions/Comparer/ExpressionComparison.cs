using System.Linq;
using System.Linq.Expressions;

namespace Torlenex.Core.Expressions.Comparer
{
    /// <summary>
    /// Compares two expression trees node by node (in the order of <see cref="ExpressionEnumeration"/>):
    /// equal when every pair of nodes has the same kind, type and node data (constant value, member,
    /// method, parameter name …).
    /// </summary>
    internal sealed class ExpressionComparison
    {
        public ExpressionComparison(Expression a, Expression b)
        {
            var left = new ExpressionEnumeration(a).ToList();
            var right = new ExpressionEnumeration(b).ToList();
            AreEqual = left.Count == right.Count && left.Zip(right, NodeEquals).All(x => x);
        }

        public bool AreEqual { get; }

        private static bool NodeEquals(Expression x, Expression y)
        {
            return x.NodeType == y.NodeType && x.Type == y.Type && Equals(NodeData(x), NodeData(y));
        }

        /// <summary>
        /// What a node holds beyond its kind, type and subexpressions.
        /// </summary>
        internal static object NodeData(Expression expression)
        {
            switch (expression)
            {
                case ConstantExpression constant: return constant.Value;
                case MemberExpression member: return member.Member;
                case MethodCallExpression call: return call.Method;
                case ParameterExpression parameter: return parameter.Name;
                case UnaryExpression unary: return unary.Method;
                case BinaryExpression binary: return binary.Method;
                case NewExpression create: return create.Constructor;
                case TypeBinaryExpression typeBinary: return typeBinary.TypeOperand;
                case LambdaExpression lambda: return lambda.Parameters.Count;
                default: return null;
            }
        }
    }

    /// <summary>
    /// Hash code of an expression tree that agrees with <see cref="ExpressionComparison"/>.
    /// </summary>
    internal sealed class HashCodeCalculation
    {
        public HashCodeCalculation(Expression expression)
        {
            unchecked
            {
                var hash = 17;
                foreach (var node in new ExpressionEnumeration(expression))
                {
                    hash = hash * 31 + (int)node.NodeType;
                    hash = hash * 31 + node.Type.GetHashCode();
                    hash = hash * 31 + (ExpressionComparison.NodeData(node)?.GetHashCode() ?? 0);
                }
                HashCode = hash;
            }
        }

        public int HashCode { get; }
    }
}
