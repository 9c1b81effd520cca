/*
 * Holds an optional value as a struct made of the value and a presence flag, so an absent value
 * can be told apart from a present null for any T. The default struct is the absent state.
 * May<T>.NoValue and the implicit conversion from MayNoValue (what May.NoValue returns) both
 * produce it. Values come in through the constructor or the implicit conversion from T. The static
 * May class reads them back through GetValueUnchecked only after checking HasValue, then projects,
 * filters, combines or falls back. Equality, hashing and ToString all branch on the flag first.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Newtonsoft.Json;

namespace Torlenex.Utils.Value
{
	/// <summary>
	/// A value that may be absent. Unlike <see cref="Nullable{T}"/> it works for every type and
	/// an absent value is distinct from a present null.
	/// </summary>
	[DebuggerDisplay("{ToString()}")]
	[JsonConverter(typeof(MayConverter))]
	public struct May<T> : IMayHaveValue, IEquatable<May<T>>
	{
		// MayConverter reads this field by its name.
		private readonly T _value;
		/// <summary>
		/// Stays false in the default struct, so default(May&lt;T&gt;) and new May&lt;T&gt;() both
		/// mean no value; only the constructor sets it.
		/// </summary>
		private readonly bool _hasValue;

		/// <summary>
		/// Marks the value present even when it is null, so new May&lt;string&gt;(null) has a value
		/// and is unequal to NoValue.
		/// </summary>
		public May(T value)
		{
			_value = value;
			_hasValue = true;
		}

		public static May<T> NoValue => default(May<T>);

		public bool HasValue => _hasValue;

		public static implicit operator May<T>(T value) => new May<T>(value);

		public static implicit operator May<T>(MayNoValue noValue) => NoValue;

		/// <summary>The value; throws when there is none.</summary>
		public static explicit operator T(May<T> potentialValue) => potentialValue.ForceGetValue();

		public bool Equals(May<T> other)
		{
			// Two absent values are equal and absent against present is unequal, without looking
			// at _value; T's default comparer decides only when both are present.
			if (!_hasValue || !other._hasValue)
			{
				return _hasValue == other._hasValue;
			}

			return EqualityComparer<T>.Default.Equals(_value, other._value);
		}

		public bool Equals(IMayHaveValue other)
		{
			if (other is May<T> may)
			{
				return Equals(may);
			}

			// Any other kind of IMayHaveValue equals this one only when both are absent; a null
			// argument is unequal.
			return other != null && !other.HasValue && !_hasValue;
		}

		public override bool Equals(object obj) => obj is IMayHaveValue other && Equals(other);

		/// <summary>
		/// Present values are shifted by one so that a present 0, whose hash is 0, does not share
		/// the absent hash 0.
		/// </summary>
		public override int GetHashCode() => _hasValue ? EqualityComparer<T>.Default.GetHashCode(_value) + 1 : 0;

		public static bool operator ==(May<T> left, May<T> right) => left.Equals(right);

		public static bool operator !=(May<T> left, May<T> right) => !left.Equals(right);

		public override string ToString() => _hasValue ? (_value?.ToString() ?? "null") : "No Value";

		/// <summary>
		/// Returns the field without checking HasValue, so an absent May&lt;T&gt; yields
		/// default(T); every caller in May checks the flag first.
		/// </summary>
		internal T GetValueUnchecked() => _value;
	}

	/// <summary>
	/// Operations on <see cref="May{T}"/>.
	/// </summary>
	public static class May
	{
		public static MayNoValue NoValue => default(MayNoValue);

		/// <summary>Gives the T of a May&lt;T&gt; type, or null for any other type.</summary>
		public static Type GetUnderlyingType(Type mayType)
		{
			if (mayType == null)
			{
				throw new ArgumentNullException(nameof(mayType));
			}

			// Only a closed May<> type qualifies: typeof(May<int>) gives typeof(int), while the
			// open typeof(May<>) and any non-generic type give null.
			return mayType.IsGenericType && !mayType.IsGenericTypeDefinition && mayType.GetGenericTypeDefinition() == typeof(May<>)
				? mayType.GetGenericArguments()[0]
				: null;
		}

		public static TResult Match<TValue, TResult>(this May<TValue> potentialValue, Func<TValue, TResult> valueProjection, Func<TResult> alternativeFunc)
			=> potentialValue.HasValue ? valueProjection(potentialValue.GetValueUnchecked()) : alternativeFunc();

		public static TResult Match<TValue, TResult>(this May<TValue> potentialValue, Func<TValue, TResult> valueProjection, TResult alternative)
			=> potentialValue.HasValue ? valueProjection(potentialValue.GetValueUnchecked()) : alternative;

		public static void Match<TValue>(this May<TValue> potentialValue, Action<TValue> hasValueAction, Action noValueAction)
		{
			if (potentialValue.HasValue)
			{
				hasValueAction(potentialValue.GetValueUnchecked());
			}
			else
			{
				noValueAction();
			}
		}

		/// <summary>
		/// The projection's result is wrapped even when it is null, so a projection returning null
		/// gives a present null rather than NoValue.
		/// </summary>
		public static May<TOut> Select<TIn, TOut>(this May<TIn> potentialValue, Func<TIn, TOut> projection)
			=> potentialValue.HasValue ? new May<TOut>(projection(potentialValue.GetValueUnchecked())) : May<TOut>.NoValue;

		/// <summary>
		/// The filter is never called on an absent value; a present value that fails it becomes
		/// NoValue.
		/// </summary>
		public static May<T> Where<T>(this May<T> potentialValue, Func<T, bool> filter)
			=> potentialValue.HasValue && filter(potentialValue.GetValueUnchecked()) ? potentialValue : May<T>.NoValue;

		public static May<TOut> Combine<T1, T2, TOut>(this May<T1> potentialValue1, May<T2> potentialValue2, Func<T1, T2, TOut> resultSelector)
			=> potentialValue1.HasValue && potentialValue2.HasValue
				? new May<TOut>(resultSelector(potentialValue1.GetValueUnchecked(), potentialValue2.GetValueUnchecked()))
				: May<TOut>.NoValue;

		public static T Else<T>(this May<T> potentialValue, T alternative)
			=> potentialValue.HasValue ? potentialValue.GetValueUnchecked() : alternative;

		public static T Else<T>(this May<T> potentialValue, Func<T> alternativeFunc)
			=> potentialValue.HasValue ? potentialValue.GetValueUnchecked() : alternativeFunc();

		public static May<T> Else<T>(this May<T> potentialValue, May<T> alternative)
			=> potentialValue.HasValue ? potentialValue : alternative;

		public static T ElseDefault<T>(this May<T> potentialValue) => potentialValue.Else(default(T));

		/// <summary>The value; throws when there is none.</summary>
		public static T ForceGetValue<T>(this May<T> potentialValue)
		{
			if (!potentialValue.HasValue)
			{
				throw new InvalidOperationException("No Value");
			}

			return potentialValue.GetValueUnchecked();
		}

		/// <summary>Runs the action on the value, if there is one, and tells whether it ran.</summary>
		public static May<bool> IfHasValueThenDo<T>(this May<T> potentialValue, Action<T> hasValueAction)
		{
			if (!potentialValue.HasValue)
			{
				// Gives NoValue rather than false, so the result is either absent or true.
				return May<bool>.NoValue;
			}

			hasValueAction(potentialValue.GetValueUnchecked());
			return new May<bool>(true);
		}
	}
}
