using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace Torlenex.Veloconnect
{
	/// <summary>
	/// Specialized extensions methods to aid interop with the API.
	/// </summary>
	public static class HelperExtensions
	{
		/// <summary>
		/// Returns the Xml compatible enumeration value from a given CLR enumeration value.
		/// </summary>
		/// <typeparam name="TEnum">The type of value the <see cref="{TEnum}"/> euquals.</typeparam>
		/// <param name="value">The CLR enumeration value to convert.</param>
		/// <returns><code>string</code> representing the Veloconnect enumeration value, <code>null</code> if the enumeration has no such value.</returns>
		[SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "Default value is acceptable.")]
		public static string? GetXmlEnumAttributeValueFromEnum<TEnum>(this TEnum value)
			where TEnum: struct, IConvertible
		{
			// The struct and IConvertible constraints still admit non-enum types, hence the
			// runtime check below.
			var type = typeof(TEnum);

			// Does this enum have the right type to start with ?
			if (!type.IsEnum) {
				return null;
			}

			// Establish the field and attributes to search for and analyze
			var fi = type.GetMember(value.ToString(CultureInfo.InvariantCulture)).FirstOrDefault();

			// A member without XmlEnumAttribute yields null rather than its CLR name, so callers
			// must handle null for unmapped values.
			if (fi?.GetCustomAttributes(false).OfType<XmlEnumAttribute>().FirstOrDefault() is not XmlEnumAttribute att) {
				return null;
			}

			return att.Name;
		}

		/// <summary>
		/// Returns an URL query string on format <code>'?arg1=val1&arg2=val2&arg3=val3...'</code> from the given <see cref="NameValueCollection"/>.
		/// </summary>
		/// <param name="nvc">The collection to convert to an URL query string.</param>
		/// <returns>An URL query string on format <code>'?arg1=val1&arg2=val2&arg3=val3...'</code> representing the <paramref name="nvc"/> collection.</returns>
		public static string ToQueryString(this NameValueCollection nvc)
		{
			// Keys and values are both URL-encoded, and a key with several values emits one pair
			// each; for example a=1,2 gives "?a=1&a=2".
			var values =
				from key in nvc.AllKeys
				from value in nvc.GetValues(key)?.Select(val=> HttpUtility.UrlEncode(val))!
				select $"{HttpUtility.UrlEncode(key)}={value}";
			// An empty collection still yields "?", so the caller's URL always ends with a query
			// marker.
			return "?" + string.Join("&", values);
		}

		/// <summary>
		/// Memory cache for XML serializers (performance optimization).
		/// </summary>
		private static Dictionary<Type, XmlSerializer> XmlCache = new Dictionary<Type, XmlSerializer>();

		/// <summary>
		/// Serializer helper.
		/// </summary>
		/// <param name="thisType">Type to initialize (or fetch from cache).</param>
		/// <returns>A <see cref="XmlSerializer"/> instance representing the given type.</returns>
		private static XmlSerializer GetCachedXMLSerializer(Type thisType)
		{
			// The dictionary is static and not locked, so concurrent first use of a type from
			// several threads can race on Add.
			if (XmlCache.Keys.Contains(thisType)) {
				return XmlCache[thisType];
			}
			// Building an XmlSerializer is costly, so one instance per type is kept for the whole
			// process.
			var serializer = new XmlSerializer(thisType);
			XmlCache.Add(thisType, serializer);
			return serializer;
		}

		/// <summary>
		/// Serializes the given <see cref="{T}"/> object into a <see cref="XDocument"/>.
		/// </summary>
		/// <typeparam name="T">The type of object to convert to XML.</typeparam>
		/// <param name="value">The instance of the object to convert to XML.</param>
		/// <returns>A <see cref="XDocument"/> representing the rpovided object.</returns>
		public static XDocument ToXml<T>(this T value)
		{
			var serializer = GetCachedXMLSerializer(typeof(T));

			using var buffer = new MemoryStream();
			serializer.Serialize(buffer, value);
			// Rewinding is required; without it XDocument.Load would start reading at the end of
			// the stream and find no content.
			buffer.Seek(0, SeekOrigin.Begin);
			return XDocument.Load(buffer);
		}

		/// <summary>
		/// Deserializes the payload within a XML document into an instance of <see cref="{T}"/>.
		/// </summary>
		/// <typeparam name="T">The type of object to deserialize XML from.</typeparam>
		/// <param name="value">The XML document holding instance data to deserialize.</param>
		/// <returns>An instance of <see cref="{T}"/> deserialized from the payload within the given <see cref="XDocument"/>, <code>null</code> if the payload could not be deserialized to the given type.</returns>
		public static T? FromXml<T>(this XDocument value)
		{
			var serializer = GetCachedXMLSerializer(typeof(T));

			using var buffer = new MemoryStream();
			value.Save(buffer);
			buffer.Seek(0, SeekOrigin.Begin);
			using XmlReader reader = new XmlTextReader(buffer) { XmlResolver = null };
			// CanDeserialize checks only the root element, so a response of another kind returns
			// default instead of throwing.
			if (serializer.CanDeserialize(reader)) {
				return (T?) serializer.Deserialize(reader);
			}
			return default;
		}
	}
}
