/*
 * Holds a settable May<T> property that starts as default(T), converted implicitly to May<T>.
 */
using Torlenex.Utils.Value;

namespace Torlenex.Core.Expressions
{
	class Dummy<T>
	{
		#region Eigenschaften
		public May<T> NullValue { get; set; } = default(T);
		#endregion
	}
}
