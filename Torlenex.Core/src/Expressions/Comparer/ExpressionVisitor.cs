using System.Linq.Expressions;

namespace Torlenex.Core.Expressions.Comparer
{
    /// <summary>
    /// Visitor that walks an expression tree node by node: <see cref="Visit"/> is called for the
    /// node and, through the base implementation, for each of its subexpressions.
    /// </summary>
    internal abstract class ExpressionVisitor
    {
        /// <summary>Visits the subexpressions of <paramref name="expression"/>; null is ignored.</summary>
        protected virtual void Visit(Expression expression)
        {
            if (expression == null)
            {
                return;
            }

            new ChildWalker(this, expression).Visit(expression);
        }

        /// <summary>Dispatches the root's children back to the owning visitor.</summary>
        private sealed class ChildWalker : System.Linq.Expressions.ExpressionVisitor
        {
            private readonly ExpressionVisitor _owner;
            private readonly Expression _root;

            public ChildWalker(ExpressionVisitor owner, Expression root)
            {
                _owner = owner;
                _root = root;
            }

            public override Expression Visit(Expression node)
            {
                if (node == null || ReferenceEquals(node, _root))
                {
                    return base.Visit(node);
                }

                _owner.Visit(node);
                return node;
            }
        }
    }
}
