/*
 * Serializes a dictionary from quantity to optional price entry as a JSON array with one object
 * per entry that has a value. Each object carries the entry's runtime type name under "$Type$",
 * the decimal key under "Quantity" and the entry itself under "Data". ReadJson walks that array,
 * and AddObjectToDictionary rebuilds each entry as the concrete PriceEntry subtype named in
 * "$Type$". Reading creates no dictionary: entries are added to the one passed in as
 * existingValue.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Torlenex.Core.Model;
using Torlenex.Utils.Value;

namespace Torlenex.Core.Store.Model.Impl
{
    internal class PriceEntryConverter : JsonConverter
    {
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            var values = value as IDictionary<decimal, May<PriceEntry>>;
            if (values == null)
                return;

            var array = new JArray();
            foreach (var pair in values)
            {
                // Entries whose May holds no value are skipped, so after a round trip those
                // quantities are absent rather than mapped to an empty value.
                if (pair.Value.HasValue)
                {
                    array.Add(new JObject
                    {
                        new JProperty("$Type$", JToken.FromObject(pair.Value.ForceGetValue().GetType().FullName)),
                        new JProperty("Quantity", JToken.FromObject(pair.Key)),
                        new JProperty("Data", JToken.FromObject(pair.Value.ForceGetValue(), serializer))
                    });
                }
            }

            array.WriteTo(writer);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
                return null;
            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.EndArray)
                    return existingValue;
                if (reader.TokenType == JsonToken.StartObject)
                    AddObjectToDictionary(reader, existingValue, serializer);
            }
            return existingValue;
        }
        /// <summary>
        /// "$Type$" is written before "Data" and only takes effect when it is read first; if "Data"
        /// comes first, it is read as BasicPrice. The entry is added at its closing brace once a
        /// quantity has been read. A duplicate quantity makes Add throw when the target is a
        /// standard Dictionary.
        /// </summary>
        private void AddObjectToDictionary(JsonReader reader, object existingValue, JsonSerializer serializer)
        {
            decimal? key = null;
            May<PriceEntry> value = null;
            string dataType = null;
            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.EndObject && key != null)
                {
                    ((IDictionary<decimal, May<PriceEntry>>)existingValue).Add(key.Value, value);
                    return;
                }

                var propertyName = reader.Value.ToString();
                if (propertyName == "Quantity")
                {
                    reader.Read();
                    key = serializer.Deserialize<decimal>(reader);
                }
                else if (propertyName == "Data")
                {
                    reader.Read();
                    Type dataTypeObject = typeof(BasicPrice);
                    if (!string.IsNullOrWhiteSpace(dataType))
                    {
                        // A type name that is not assembly-qualified is resolved by Type.GetType
                        // only in the calling assembly or the core library. A name that does not
                        // resolve, or a type not derived from PriceEntry, is rejected.
                        dataTypeObject =  Type.GetType(dataType);
                        if (dataTypeObject == null || !typeof(PriceEntry).IsAssignableFrom(dataTypeObject))
                            throw new JsonSerializationException(string.Format("Unexpected price entry type {0}.", dataType));
                    }
                    value = (PriceEntry)serializer.Deserialize(reader, dataTypeObject);
                }
                else if (propertyName == "$Type$")
                {
                    reader.Read();
                    dataType = serializer.Deserialize<string>(reader);
                }
            }
        }

        public override bool CanConvert(Type objectType)
        {
            return typeof(IDictionary<decimal, May<PriceEntry>>) == objectType;
        }
    }

}
