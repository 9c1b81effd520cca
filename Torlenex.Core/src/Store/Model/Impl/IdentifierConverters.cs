using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Torlenex.Core.Store.Model.SalesProcess;

namespace Torlenex.Core.Store.Model.Impl
{
    /// <summary>
    /// Reads an <see cref="IProductIdentifier"/> into a <see cref="ProductIdentifier"/>; writing uses the
    /// default contract of the actual object.
    /// </summary>
    public class ProductIdentifierConverter : JsonConverter
    {
        public override bool CanWrite => false;

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) => throw new NotSupportedException();

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            var identifier = new ProductIdentifier();
            serializer.Populate(JObject.Load(reader).CreateReader(), identifier);
            return identifier;
        }

        public override bool CanConvert(Type objectType) => objectType == typeof(IProductIdentifier);
    }

    /// <summary>
    /// Reads an <see cref="ISalesProcessIdentifier"/> into a <see cref="SalesProcessIdentifier"/>; writing uses the
    /// default contract of the actual object.
    /// </summary>
    public class SalesProcessIdentifierConverter : JsonConverter
    {
        public override bool CanWrite => false;

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) => throw new NotSupportedException();

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            var identifier = new SalesProcessIdentifier();
            serializer.Populate(JObject.Load(reader).CreateReader(), identifier);
            return identifier;
        }

        public override bool CanConvert(Type objectType) => objectType == typeof(ISalesProcessIdentifier);
    }

    /// <summary>
    /// Writes a <see cref="Uri"/> as its original text and reads relative and absolute addresses back.
    /// </summary>
    public class UriConverter : JsonConverter
    {
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value == null) writer.WriteNull();
            else writer.WriteValue(((Uri)value).OriginalString);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            return new Uri((string)reader.Value, UriKind.RelativeOrAbsolute);
        }

        public override bool CanConvert(Type objectType) => objectType == typeof(Uri);
    }
}
