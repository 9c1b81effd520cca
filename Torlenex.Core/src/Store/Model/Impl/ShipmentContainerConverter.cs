/*
 * Writes a ShipmentContainer as an object with its ReplaceAll flag and its items under "Values",
 * and reads that shape back into an existing container.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace Torlenex.Core.Store.Model.Impl
{
    internal class ShipmentContainerConverter : JsonConverter
    {
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            var container = value as ShipmentContainer;
            if (container == null)
                return;

            JObject jObject = new JObject();

            jObject.Add("ReplaceAll", JToken.FromObject(container.ReplaceAll));

            JToken values = JToken.FromObject(container.ToArray(), serializer);
            jObject.Add("Values", values);

            jObject.WriteTo(writer);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            JObject jsonObject = JObject.Load(reader);

            // Reading never creates a container: the one passed in as existingValue is updated,
            // and the read items are appended to what it already holds.
            var container = (ShipmentContainer)existingValue;

            container.ReplaceAll = jsonObject["ReplaceAll"].ToObject<bool>();
            // The items are read back as ProductContainer instances.
            container.AddRange(jsonObject["Values"].ToObject<ProductContainer[]>());
            return container;
        }

        public override bool CanConvert(Type objectType)
        {
            return typeof(ShipmentContainer) == objectType;
        }
    }
}
