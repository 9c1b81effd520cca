/*
 * Reads settings from a NameValueCollection with a case-insensitive key lookup and a fallback
 * default, and can convert the text to an enum or IConvertible type using invariant culture.
 */
using Catel;
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;

namespace Torlenex.Core.Extensions
{
	public static class NameValueCollectionExtensions
	{
		#region Methoden

		public static string GetOrDefault(this NameValueCollection @this, string key, string @default)
		{
			Argument.IsNotNull(() => @this);
			Argument.IsNotNullOrWhitespace(() => key);

			// For example, "Port" finds a stored "PORT". With no match the key is kept as given,
			// Get returns null and the default is used.
			var realKey = @this.AllKeys.FirstOrDefault(x => x.Equals(key, StringComparison.InvariantCultureIgnoreCase)) ?? key;
			return @this.Get(realKey) ?? @default;
		}

		public static TType GetOrDefaultTyped<TType>(this NameValueCollection @this, string key, TType @default) where TType : IConvertible
		{
			Argument.IsNotNull(() => @this);
			Argument.IsNotNullOrWhitespace(() => key);

			// The default is formatted as invariant text, so a missing key goes through the same
			// parse as a stored value.
			var value = @this.GetOrDefault(key, Convert.ToString(@default, CultureInfo.InvariantCulture));
			if (typeof(TType).IsEnum)
			{
				// Enum.Parse takes a name or numeric text and throws ArgumentException on unknown
				// text; ChangeType throws FormatException on bad text.
				return (TType)Enum.Parse(typeof(TType), value);
			}

			return (TType)Convert.ChangeType
				(
					value,
					typeof(TType),
					CultureInfo.InvariantCulture
				);
		}
		#endregion
	}
}
