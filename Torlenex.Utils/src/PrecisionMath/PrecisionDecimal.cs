/*
 * Decimal value type that carries a full-precision value alongside a rounded view. Equality,
 * ordering, hashing, formatting and conversion all use the rounded view. The rounded view is
 * either a value stored by an arithmetic operator or, if none was stored, is computed on each
 * access by rounding the full value through the IPrecisionCalcService from the dependency
 * resolver. Binary arithmetic keeps two tracks: full values are combined exactly, and rounded
 * operands are combined into the stored rounded result. GetFullValue returns the unrounded track.
 */
using System;
using System.Runtime.Serialization;
using Catel.IoC;

namespace Torlenex.Utils.PrecisionMath
{
    public struct PrecisionDecimal : IFormattable, IComparable, IConvertible, IDeserializationCallback
    {
        /// <summary>
        /// The exact value, never rounded. Operators build new full values from it without
        /// rounding.
        /// </summary>
        private readonly decimal _baseValue;

        /// <summary>
        /// Null until an operator stores a result. While null, the rounded view follows the
        /// service's current Precision and suspension state, so the same instance can compare
        /// differently after Precision changes.
        /// </summary>
        private readonly decimal? _roundedValue;

        public PrecisionDecimal(decimal baseValue)
        {
            _baseValue = baseValue;
            // Values created here, including through the implicit conversion from decimal, are
            // rounded again on each access.
            _roundedValue = null;
        }

        /// <summary>
        /// Used by the arithmetic operators to store an already computed rounded result. That
        /// result is kept even if the service's Precision changes later.
        /// </summary>
        private PrecisionDecimal(decimal baseValue, decimal roundedValue)
        {
            _baseValue = baseValue;
            _roundedValue = roundedValue;
        }

        /// <summary>
        /// Resolved on every access, not cached in the struct.
        /// </summary>
        private IPrecisionCalcService CalcService =>
            this.GetDependencyResolver()
            .Resolve<IPrecisionCalcService>();

        /// <summary>
        /// With Precision 2, new PrecisionDecimal(1.005m) yields 1.00, because decimal rounding
        /// sends midpoints to even.
        /// </summary>
        private decimal PrecisionValue => _roundedValue ?? CalcService.Round(_baseValue);

        public int CompareTo(object value)
        {
            // Null sorts before any value. Any other type, including a plain decimal, throws
            // ArgumentException.
            if (value == null)
                return 1;
            if (!(value.GetType() == typeof(PrecisionDecimal)))
                throw new ArgumentException("Type ist kein Decimal");
            var other = (PrecisionDecimal)value;
            return PrecisionValue.CompareTo(other.PrecisionValue);
        }

        public TypeCode GetTypeCode()
        {
            return this.PrecisionValue.GetTypeCode();
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            return ((IConvertible) this.PrecisionValue).ToBoolean(provider);
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            return ((IConvertible) this.PrecisionValue).ToByte(provider);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            return ((IConvertible) this.PrecisionValue).ToChar(provider);
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            return ((IConvertible) this.PrecisionValue).ToDateTime(provider);
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            return ((IConvertible) this.PrecisionValue).ToDecimal(provider);
        }

        double IConvertible.ToDouble(IFormatProvider provider)
        {
            return ((IConvertible) this.PrecisionValue).ToDouble(provider);
        }

        short IConvertible.ToInt16(IFormatProvider provider)
        {
            return ((IConvertible) this.PrecisionValue).ToInt16(provider);
        }

        int IConvertible.ToInt32(IFormatProvider provider)
        {
            return ((IConvertible) this.PrecisionValue).ToInt32(provider);
        }

        long IConvertible.ToInt64(IFormatProvider provider)
        {
            return ((IConvertible) this.PrecisionValue).ToInt64(provider);
        }

        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            return ((IConvertible) this.PrecisionValue).ToSByte(provider);
        }

        float IConvertible.ToSingle(IFormatProvider provider)
        {
            return ((IConvertible) this.PrecisionValue).ToSingle(provider);
        }

        public string ToString(IFormatProvider provider)
        {
            return this.PrecisionValue.ToString(provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            return ((IConvertible) this.PrecisionValue).ToType(conversionType, provider);
        }

        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            return ((IConvertible) this.PrecisionValue).ToUInt16(provider);
        }

        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            return ((IConvertible) this.PrecisionValue).ToUInt32(provider);
        }

        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            return ((IConvertible) this.PrecisionValue).ToUInt64(provider);
        }

        void IDeserializationCallback.OnDeserialization(object sender)
        {
            ((IDeserializationCallback)this.PrecisionValue).OnDeserialization(sender);
        }

        public string ToString(string format, IFormatProvider formatProvider)
        {
            return this.PrecisionValue.ToString(format, formatProvider);
        }

        public override bool Equals(object value)
        {
            // Values whose full values differ are equal when their rounded values match, for
            // example 1.004m and 1.0m at Precision 2. GetHashCode hashes the same rounded value,
            // so it stays consistent with Equals.
            if (!(value is PrecisionDecimal))
                return false;
            var other = (PrecisionDecimal)value;
            return this.PrecisionValue.Equals(other.PrecisionValue);
        }

        public override int GetHashCode()
        {
            return this.PrecisionValue.GetHashCode();
        }

        public override string ToString()
        {
            return this.PrecisionValue.ToString();
        }

        /// <summary>
        /// Converting to decimal yields the rounded value; GetFullValue gives the exact one.
        /// </summary>
        public static implicit operator decimal(PrecisionDecimal value)
        {
            return value.PrecisionValue;
        }

        public static implicit operator PrecisionDecimal(decimal value)
        {
            return new PrecisionDecimal(value);
        }

        public static PrecisionDecimal operator +(PrecisionDecimal a, PrecisionDecimal b)
        {
            // Each side's rounded value is computed first, and their sum is stored without further
            // rounding. With Precision 2, 1.005m + 2.005m holds a full value of 3.010 and a
            // rounded value of 1.00 + 2.00 = 3.00.
            return new PrecisionDecimal(a._baseValue + b._baseValue, a.PrecisionValue + b.PrecisionValue);
        }

        public static PrecisionDecimal operator -(PrecisionDecimal a, PrecisionDecimal b)
        {
            return new PrecisionDecimal(a._baseValue - b._baseValue, a.PrecisionValue - b.PrecisionValue);
        }

        public static PrecisionDecimal operator *(PrecisionDecimal a, PrecisionDecimal b)
        {
            // The product of the rounded operands is stored as it is, so it can have more places
            // than Precision. At Precision 2, 1.25m * 1.25m stores 1.5625.
            return new PrecisionDecimal(a._baseValue * b._baseValue, a.PrecisionValue * b.PrecisionValue);
        }

        public static PrecisionDecimal operator /(PrecisionDecimal a, PrecisionDecimal b)
        {
            // The full quotient is computed first. The operator throws DivideByZeroException when
            // either the full divisor or its rounded value is zero.
            return new PrecisionDecimal(a._baseValue / b._baseValue, a.PrecisionValue / b.PrecisionValue);
        }

        public static bool operator ==(PrecisionDecimal a, PrecisionDecimal b)
        {
            return a.PrecisionValue == b.PrecisionValue;
        }

        public static bool operator !=(PrecisionDecimal a, PrecisionDecimal b)
        {
            return a.PrecisionValue != b.PrecisionValue;
        }

        public static bool operator <=(PrecisionDecimal a, PrecisionDecimal b)
        {
            return a.PrecisionValue <= b.PrecisionValue;
        }

        public static bool operator >=(PrecisionDecimal a, PrecisionDecimal b)
        {
            return a.PrecisionValue >= b.PrecisionValue;
        }

        public static bool operator <(PrecisionDecimal a, PrecisionDecimal b)
        {
            return a.PrecisionValue < b.PrecisionValue;
        }

        public static bool operator >(PrecisionDecimal a, PrecisionDecimal b)
        {
            return a.PrecisionValue > b.PrecisionValue;
        }

        public static PrecisionDecimal operator +(PrecisionDecimal d)
        {
            return d;
        }

        public static PrecisionDecimal operator -(PrecisionDecimal d)
        {
            // Unlike the binary operators, negation, ++ and -- rebuild from the full value only,
            // so the rounded view is computed afresh. Negating the 3.010/3.00 sum above gives a
            // rounded value of -3.01, not -3.00.
            return new PrecisionDecimal(Decimal.Negate(d._baseValue));
        }

        public static PrecisionDecimal operator ++(PrecisionDecimal d)
        {
            return new PrecisionDecimal(Decimal.Add(d._baseValue, 1M));
        }

        public static PrecisionDecimal operator --(PrecisionDecimal d)
        {
            return new PrecisionDecimal(Decimal.Subtract(d._baseValue, 1M));
        }

        public static PrecisionDecimal operator %(PrecisionDecimal d1, PrecisionDecimal d2)
        {
            // Remainder follows the same two-track rule as the binary operators.
            return new PrecisionDecimal(Decimal.Remainder(d1._baseValue, d2._baseValue), Decimal.Remainder(d1.PrecisionValue, d2.PrecisionValue));
        }

        /// <summary>
        /// The exact value, unaffected by rounding or suspension.
        /// </summary>
        public decimal GetFullValue()
        {
            return _baseValue;
        }
    }
}
