/*
 * Precision can be read or changed at runtime and may be null. The arithmetic methods accept any
 * number of operands. Suspend returns an IDisposable that ends the suspension when disposed, and
 * GetExpression returns a decimal-to-decimal expression tree.
 */
using System;
using System.Linq.Expressions;
using Catel.Services;

namespace Torlenex.Utils.PrecisionMath
{
	/// <summary>Arithmetic on decimals rounded to a shared precision.</summary>
	public interface IPrecisionCalcService : IService
	{
		int? Precision { get; set; }

		decimal Add(params decimal[] values);

		decimal Average(params decimal[] values);

		decimal Divide(params decimal[] values);

		decimal Multiply(params decimal[] values);

		decimal Round(decimal value);

		int Compare(decimal a, decimal b);

		bool Equals(decimal a, decimal b);

		decimal Subtract(params decimal[] values);

		IDisposable Suspend();

		Expression<Func<decimal, decimal>> GetExpression();
	}
}
