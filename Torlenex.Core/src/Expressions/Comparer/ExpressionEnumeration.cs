/*
 * Flattens an expression tree into a list by running the visitor once in the constructor and
 * recording each non-null node it receives. Enumeration then replays that fixed snapshot.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Torlenex.Core.Expressions.Comparer
{
    internal sealed class ExpressionEnumeration : ExpressionVisitor, IEnumerable<Expression>
    {
        private readonly List<Expression> expressions = new List<Expression>();

        public ExpressionEnumeration(Expression expression)
        {
            Visit(expression);
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

        public IEnumerator<Expression> GetEnumerator()
        {
            return expressions.GetEnumerator();
        }

        protected override void Visit(Expression expression)
        {
            if (expression == null)
            {
                return;
            }

            // The node is recorded before base.Visit runs, so it comes before anything base.Visit
            // goes on to visit from it.
            expressions.Add(expression);
            base.Visit(expression);
        }
    }
}
