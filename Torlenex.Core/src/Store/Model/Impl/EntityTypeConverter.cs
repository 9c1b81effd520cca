/*
 * Writes an EntityType as a JSON object with "Identity" and "Name", and reads it back by passing
 * those two values to EntityType.GetUnkown.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Torlenex.Core.Services;

namespace Torlenex.Core.Store.Model.Impl
{
    public class EntityTypeConverter : JsonConverter
    {
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            EntityType source = (EntityType)value;

            JObject jObject = new JObject();

            // Identity and Name are written through the serializer, so its converters and settings
            // shape both values.
            jObject.Add("Identity", JToken.FromObject(source.Identity, serializer));

            JToken jname = JToken.FromObject(source.Name, serializer);
            jObject.Add("Name", jname);
            jObject.WriteTo(writer);
        }

        public override object ReadJson(JsonReader reader, System.Type objectType, object existingValue, JsonSerializer serializer)
        {
            JObject jsonObject = JObject.Load(reader);
            // Both properties must exist in the object, and Identity must be readable as a Guid.
            return EntityType.GetUnkown(jsonObject["Name"].ToObject<string>(), jsonObject["Identity"].ToObject<System.Guid>());
        }

        public override bool CanConvert(System.Type objectType)
        {
            return objectType == typeof(EntityType);
        }
    }
}
