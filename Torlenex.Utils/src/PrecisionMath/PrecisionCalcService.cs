/*
 * Decimal arithmetic service that rounds each operand to Precision decimal places before combining
 * the operands, using the rounding function built by GetExpression. Suspend returns a token that
 * turns rounding off until the token is disposed. A null Precision also disables rounding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Catel.Services;

namespace Torlenex.Utils.PrecisionMath
{
    internal class PrecisionCalcService : ServiceBase, IPrecisionCalcService
    {
        private bool _suspended;

        /// <summary>
        /// Decimal places passed to Math.Round. The default is 20 and null means no rounding.
        /// Values outside 0 to 28 make Math.Round throw.
        /// </summary>
        public int? Precision { get; set; } = 20;

        public decimal Add(params decimal[] values)
        {
            // Operands are rounded but the sum is not. A call with no values returns 0.
            return values.Select(Round).Sum();
        }

        public decimal Average(params decimal[] values)
        {
            // Unlike Add, a call with no values throws InvalidOperationException here.
            return values.Select(Round).Average();
        }

        public decimal Divide(params decimal[] values)
        {
            // The first value is the dividend, and each later value divides the running result in
            // turn. With Precision 2, Divide(1, 3) returns 1/3 at full decimal precision, because
            // only operands are rounded. No values gives 0, and a divisor that rounds to 0, such
            // as 0.004, throws DivideByZeroException.
            var result = Round(values.FirstOrDefault());
            var first = true;

            foreach (var value in values)
            {
                if (first)
                {
                    first = false;
                    continue;
                }

                result /= Round(value);
            }

            return result;
        }

        public decimal Multiply(params decimal[] values)
        {
            var result = Round(values.FirstOrDefault());
            var first = true;

            foreach (var value in values)
            {
                if (first)
                {
                    first = false;
                    continue;
                }

                result *= Round(value);
            }

            return result;
        }

        /// <summary>
        /// Builds and compiles the expression on every call, so the current Precision and
        /// suspension state always apply. Decimal Math.Round sends midpoints to even: 2.345 becomes
        /// 2.34 at Precision 2.
        /// </summary>
        public decimal Round(decimal value)
        {
            return GetExpression().Compile().Invoke(value);
        }

        public int Compare(decimal a, decimal b)
        {
            return Comparer<decimal>.Default.Compare(Round(a), Round(b));
        }

        public bool Equals(decimal a, decimal b)
        {
            return Comparer<decimal>.Default.Compare(Round(a), Round(b)) == 0;
        }

        public decimal Subtract(params decimal[] values)
        {
            var result = Round(values.FirstOrDefault());
            var first = true;

            foreach (var value in values)
            {
                if (first)
                {
                    first = false;
                    continue;
                }

                result -= Round(value);
            }

            return result;
        }

        public IDisposable Suspend()
        {
            // Catel's DisposableToken runs OnInit now and OnDispose when the token is disposed, so
            // rounding stays off while the token is alive.
            return new Catel.DisposableToken<IPrecisionCalcService>(this, OnInit, OnDispose);
        }

        public Expression<Func<decimal, decimal>> GetExpression()
        {
            if (_suspended)
                return x => x;

            // Bei der Wertberechnung wird der Wert entweder übergeben
            // (bei Math.Round(wert, parameter) oder zur Laufzeit erzeugt (Rundung herausgenommen)
            // Betrifft auch Average
            if (!Precision.HasValue)
                return x => x;

            // The lambda reads Precision when it is invoked, not when it is built.
            return x => Math.Round(x, Precision.Value);
        }

        private void OnDispose(Catel.IDisposableToken<IPrecisionCalcService> obj)
        {
            _suspended = false;
        }

        private void OnInit(Catel.IDisposableToken<IPrecisionCalcService> obj)
        {
            _suspended = true;
        }
    }
}
