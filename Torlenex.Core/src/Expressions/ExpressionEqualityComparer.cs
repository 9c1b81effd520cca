/*
 * Lets expression trees act as keys in hashed collections: Equals builds a new
 * ExpressionComparison for each call and reads AreEqual, and GetHashCode builds a new
 * HashCodeCalculation and reads HashCode.
 */
using Torlenex.Core.Expressions.Comparer;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Torlenex.Core.Expressions
{
	public class ExpressionEqualityComparer : IEqualityComparer<Expression>
	{
		/// <summary>
		/// The class has no fields, so this one shared instance can serve all callers.
		/// </summary>
		public static ExpressionEqualityComparer Instance = new ExpressionEqualityComparer();

		public bool Equals(Expression a, Expression b)
		{
			var comparer = new ExpressionComparison(a, b);
			return comparer.AreEqual;
		}

		public int GetHashCode(Expression expression)
		{
			var calc = new HashCodeCalculation(expression);
			return calc.HashCode;
		}
	}
}
