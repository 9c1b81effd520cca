/*
 * Json.NET converter for exactly the ChangedPropertyExpression type. Writing hands the object to
 * the serializer, and reading deserializes that same type. A request for any other type raises
 * NotSupportedException, and derived types such as the generic form are not claimed by CanConvert.
 */
using Newtonsoft.Json;
using System;

namespace Torlenex.Core.Store.Protocol
{
    internal class ChangedPropertyExpressionConverter : JsonConverter
    {
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            serializer.Serialize(writer, (ChangedPropertyExpression)value);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (objectType == typeof(ChangedPropertyExpression))
                return serializer.Deserialize(reader, typeof(ChangedPropertyExpression));

            throw new NotSupportedException($"Type {objectType} unexpected.");
        }

        public override bool CanConvert(Type objectType)
            => objectType == typeof(ChangedPropertyExpression);
    }
}
