/*
 * Serializes generic dictionaries as a JSON array of objects, each with a "Key" and a "Value"
 * property, so keys of any type survive a round trip and not only strings. WriteJson emits one
 * such object per entry. ReadJson walks the array and hands each StartObject to
 * AddObjectToDictionary, which adds the pair to a Dictionary<K,V> built from the requested type's
 * generic arguments. For example, a Dictionary<int,string> holding 1 → "a" is written as
 * [{"Key":1,"Value":"a"}].
 */
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Torlenex.Core.Store.Model.Impl
{
    internal class DictionaryJsonConverter : JsonConverter
    {
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            var dict = (IDictionary)value;
            writer.WriteStartArray();
            foreach (var key in dict.Keys)
            {
                writer.WriteStartObject();
                writer.WritePropertyName("Key");
                serializer.Serialize(writer, key);
                writer.WritePropertyName("Value");
                serializer.Serialize(writer, dict[key]);
                writer.WriteEndObject();
            }
            writer.WriteEndArray();
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // CanConvert accepts only types whose generic definition is exactly IDictionary<,> or
            // Dictionary<,>, so generic arguments 0 and 1 below are always the key type and the
            // value type.
            if (!CanConvert(objectType))
                throw new Exception(string.Format("This converter is not for {0}.", objectType));

            var keyType = objectType.GetGenericArguments()[0];
            var valueType = objectType.GetGenericArguments()[1];
            var dictType = typeof(Dictionary<,>).MakeGenericType(new[] { keyType, valueType });
            // A dictionary passed in as existingValue is filled in place and keeps its current
            // entries; otherwise a new Dictionary<K,V> is created, also when the requested type is
            // the interface.
            var result = existingValue as IDictionary ?? (IDictionary)Activator.CreateInstance(dictType);

            // A JSON null yields null rather than an empty dictionary.
            if (reader.TokenType == JsonToken.Null)
                return null;
            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.EndArray)
                    return result;
                if (reader.TokenType == JsonToken.StartObject)
                    AddObjectToDictionary(reader, result, serializer, keyType, valueType);
            }
            return result;
        }

        public override bool CanConvert(Type objectType)
        {
            return objectType.IsGenericType && (objectType.GetGenericTypeDefinition() == typeof(IDictionary<,>) || objectType.GetGenericTypeDefinition() == typeof(Dictionary<,>));
        }

        /// <summary>
        /// Reads until the entry's EndObject, so "Key" and "Value" may come in either order and
        /// other property names are ignored; a missing "Value" leaves the value null. A key already
        /// present makes Add throw when the target is a Dictionary.
        /// </summary>
        private void AddObjectToDictionary(JsonReader reader, IDictionary result, JsonSerializer serializer, Type keyType, Type valueType)
        {
            var key = default(object);
            var value = default(object);
            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.EndObject && key != null)
                {
                    result.Add(key, value);
                    return;
                }

                var propertyName = reader.Value.ToString();
                if (propertyName == "Key")
                {

                    reader.Read();
                    key = serializer.Deserialize(reader, keyType);
                }
                else if (propertyName == "Value")
                {
                    reader.Read();
                    value = serializer.Deserialize(reader, valueType);
                }
            }
        }
    }

}
