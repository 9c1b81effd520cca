using System;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Torlenex.Projects.SupplyConnect.Plugins;

// ReSharper disable once CheckNamespace
namespace Torlenex.Projects.SupplyConnect
{
    /// <summary>
    /// Converts the <see cref="SupplyConnectFeature"/> for Json
    /// </summary>
    internal class SupplyConnectFeatureConverter : JsonConverter
    {
        /// <summary>
        /// Writes the JSON representation of the object.
        /// </summary>
        /// <param name="writer">The <see cref="T:Newtonsoft.Json.JsonWriter" /> to write to.</param>
        /// <param name="value">The value.</param>
        /// <param name="serializer">The calling serializer.</param>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // Reads the private instance field "_identity" through reflection, so renaming that
            // field silently stops all output.
            var input = value.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).FirstOrDefault(x => x.Name == "_identity");

            // When the field is missing nothing at all is written, which can leave the surrounding
            // JSON without a value for the property.
            if (input == null)
                return;

            // Only the identity value is serialized; ReadJson turns it back into the feature
            // instance through GetElement.
            JToken.FromObject(input.GetValue(value)).WriteTo(writer);
        }
        /// <summary>
        /// Reads the JSON representation of the object.
        /// </summary>
        /// <param name="reader">The <see cref="T:Newtonsoft.Json.JsonReader" /> to read from.</param>
        /// <param name="objectType">Type of the object.</param>
        /// <param name="existingValue">The existing value of object being read.</param>
        /// <param name="serializer">The calling serializer.</param>
        /// <returns>
        /// The object value.
        /// </returns>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // A JSON null, or a token without a scalar value, gives a null feature.
            if (reader.Value is null)
                return null;

            // The scalar is turned into a string first, so numeric and string identities are both
            // looked up by their text.
            return SupplyConnectFeature.GetElement(reader.Value.ToString());
        }

        /// <summary>
        /// Can convert
        /// </summary>
        /// <param name="objectType"></param>
        /// <returns></returns>
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(SupplyConnectFeature);
        }
    }
}
