using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Torlenex.Utils.Value
{
	/// <summary>
	///     Represents the absence of a value.
	///     Equal to every <see cref="IMayHaveValue" /> that has no value.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[DebuggerDisplay("{ToString()}")]
	public struct MayNoValue : IMayHaveValue, IEquatable<IMayHaveValue>
	{
		/// <summary>
		///     Should allways be false!
		/// </summary>
		/// <inheritdoc />
		public bool HasValue => false;

		/// <inheritdoc />
		public bool Equals(IMayHaveValue other)
		{
			// Equality is by absence only: any IMayHaveValue without a value is equal to this, and
			// null never is.
			return other != null && !other.HasValue;
		}

		/// <inheritdoc />
		public override int GetHashCode()
		{
			// All instances are equal to each other, so they must share one hash code.
			return 0;
		}

		/// <inheritdoc />
		public override bool Equals(object obj)
		{
			return Equals(obj as IMayHaveValue);
		}

		/// <inheritdoc />
		public static bool operator ==(MayNoValue noValue1, MayNoValue noValue2)
		{
			// Every MayNoValue has no value, so two of them are always equal.
			return true;
		}

		/// <inheritdoc />
		public static bool operator !=(MayNoValue noValue1, MayNoValue noValue2)
		{
			return false;
		}

		/// <inheritdoc />
		public override string ToString()
		{
			return "No Value";
		}
	}
}
