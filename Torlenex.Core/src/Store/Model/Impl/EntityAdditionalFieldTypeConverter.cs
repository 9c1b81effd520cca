/*
 * Converts EntityAdditionalFieldType to and from a JSON object that holds only its Identity and
 * its Name. Reading loads that object and passes Name and Identity to
 * EntityAdditionalFieldType.GetUnkown, whose result is returned, so the serializer does not
 * construct the instance itself.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Torlenex.Core.Services;

namespace Torlenex.Core.Store.Model.Impl
{
    public class EntityAdditionalFieldTypeConverter : JsonConverter
    {
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            EntityAdditionalFieldType source = (EntityAdditionalFieldType)value;

            JObject jObject = new JObject();

            jObject.Add("Identity", JToken.FromObject(source.Identity, serializer));

            JToken jname = JToken.FromObject(source.Name, serializer);
            jObject.Add("Name", jname);
            jObject.WriteTo(writer);
        }

        public override object ReadJson(JsonReader reader, System.Type objectType, object existingValue, JsonSerializer serializer)
        {
            JObject jsonObject = JObject.Load(reader);
            // Both "Name" and "Identity" must be present, and Identity must convert to a Guid.
            return EntityAdditionalFieldType.GetUnkown(jsonObject["Name"].ToObject<string>(), jsonObject["Identity"].ToObject<System.Guid>());
        }

        public override bool CanConvert(System.Type objectType)
        {
            return objectType == typeof(EntityAdditionalFieldType);
        }
    }

}
