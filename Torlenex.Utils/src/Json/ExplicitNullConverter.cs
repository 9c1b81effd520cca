/*
 * Writes a JSON null in place of any object whose class is directly marked with
 * JsonExplicitNullAttribute, because inherited markings are not checked. Reading is disabled, so
 * Json.NET reads such values with its default handling.
 */
using System;
using System.Reflection;
using Newtonsoft.Json;

namespace Torlenex.Utils.Json
{
    public class ExplicitNullConverter : JsonConverter
    {
        public override bool CanRead => false;

        public override bool CanConvert(Type objectType) => Attribute.IsDefined(objectType.GetTypeInfo(), typeof (JsonExplicitNullAttribute), false);

        public override object? ReadJson(JsonReader reader, Type objectType, object? existingValue, JsonSerializer serializer) => throw new NotImplementedException("Unnecessary because CanRead is false.");

        public override void WriteJson(JsonWriter writer, object? value, JsonSerializer serializer) => writer.WriteNull();
    }
}
