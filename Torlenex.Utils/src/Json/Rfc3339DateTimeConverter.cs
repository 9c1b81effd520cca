/*
 * Write-only converter for DateTime and nullable DateTime that writes each value as the string
 * returned by Utilities.ConvertToRFC3339. Because CanRead is false, Json.NET reads dates back with
 * its default handling.
 */
using System;
using Newtonsoft.Json;

namespace Torlenex.Utils.Json
{
    public class Rfc3339DateTimeConverter : JsonConverter
    {
        public override bool CanRead => false;

        public override object? ReadJson(JsonReader reader, Type objectType, object? existingValue, JsonSerializer serializer) => throw new NotImplementedException("Unnecessary because CanRead is false.");

        public override bool CanConvert(Type objectType) => objectType == typeof(DateTime) || objectType == typeof(DateTime?);

        public override void WriteJson(JsonWriter writer, object? value, JsonSerializer serializer)
        {
            if (value is null)
            {
                return;
            }

            var dateTime = (DateTime) value;
            // Passing the string back through the serializer lets it quote and escape the value
            // like any other JSON string.
            serializer.Serialize(writer, Utilities.ConvertToRFC3339(dateTime));
        }
    }
}
