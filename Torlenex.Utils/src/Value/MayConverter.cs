/*
 * Maps May<T> to and from JSON with Newtonsoft.Json. An empty May is written as null, and a filled
 * one as an object holding only a Value property.
 */
using System;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Torlenex.Utils.Value
{
	class MayConverter : JsonConverter
	{
		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			var may = (IMayHaveValue) value;
			if (!may.HasValue)
			{
				writer.WriteNull();
				return;
			}

			writer.WriteStartObject();

			var type = may.GetType();
			if (may.HasValue)
			{
				// The value is read from the private field "_value" by name, so renaming that
				// field in May<T> would make valueField null and write "Value": null.
				var valueField = type.GetField("_value", BindingFlags.NonPublic | BindingFlags.Instance);
				var fieldValue = valueField?.GetValue(may);

				writer.WritePropertyName("Value");
				serializer.Serialize(writer, fieldValue);
			}

			writer.WriteEndObject();
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			// A null or undefined token yields a May<T> built with its parameterless constructor.
			if (
				reader.TokenType == JsonToken.Null
				|| reader.TokenType == JsonToken.Undefined
			)
			{
				return Activator.CreateInstance(objectType);
			}

			JObject jObject = JObject.Load(reader);
			// A missing HasValue counts as true, which lets objects written by WriteJson, carrying
			// only Value, read back; {"HasValue": false} yields the parameterless instance.
			bool hasValue = jObject.Property("HasValue")?.ToObject<bool>() ?? true;

			if (!hasValue)
			{
				return Activator.CreateInstance(objectType);
			}

			var valueProp = jObject.Property("Value");

			// For May<int> this is int; the Value token is converted to it and passed to the
			// one-argument constructor.
			var valueType = objectType.GenericTypeArguments[0];
			return Activator.CreateInstance(objectType, valueProp.ToObject(valueType));
		}

		public override bool CanConvert(Type objectType)
		{
			return objectType.IsGenericType && (objectType.GetGenericTypeDefinition() == typeof(May<>));
		}
	}
}
