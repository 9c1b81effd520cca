/*
 * Serializes SalesProduct through the serializer's normal object handling and adds a
 * "Chararistics" array of objects with "Key" and "Values", built from ProductChararistics. In both
 * directions the converter first takes itself out of serializer.Converters, so the nested
 * FromObject or ToObject call on the same serializer does not re-enter it. It puts itself back in
 * a finally block. For example, a characteristic "Color" with values "red" and "blue" becomes
 * {"Key":"Color","Values":["red","blue"]}.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;

namespace Torlenex.Core.Store.Model.Impl
{
    internal class SalesProductConverter : JsonConverter
    {
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            var product = (SalesProduct)value;

            // SingleOrDefault throws if more than one SalesProductConverter is registered. The
            // ReferenceLoopHandling change is made on the shared serializer and stays in effect
            // after this call.
            var selfReferenceConverter = serializer.Converters.SingleOrDefault(x => x.GetType() == typeof(SalesProductConverter));
            serializer.ReferenceLoopHandling = ReferenceLoopHandling.Ignore;

            if (selfReferenceConverter != null)
                serializer.Converters.Remove(selfReferenceConverter);

            try
            {
                JObject jObject = JObject.FromObject(value, serializer);

                JArray dynamicPropTokens = new JArray();

                foreach (var pc in product.ProductChararistics)
                {
                    JObject char_obj = new JObject();
                    char_obj.Add(new JProperty("Key", JToken.FromObject(pc.Key, serializer)));
                    char_obj.Add(new JProperty("Values", JToken.FromObject(pc.Value, serializer)));
                    dynamicPropTokens.Add(char_obj);
                }

                jObject.Add(new JProperty("Chararistics", dynamicPropTokens));

                jObject.WriteTo(writer);
            }
            finally
            {
                // Re-adding appends the converter at the end of the list, so its position among
                // the other converters can differ from before.
                if (selfReferenceConverter != null)
                    serializer.Converters.Add(selfReferenceConverter);
            }
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var selfReferenceConverter = serializer.Converters.SingleOrDefault(x => x.GetType() == typeof(SalesProductConverter));
            if (selfReferenceConverter != null)
                serializer.Converters.Remove(selfReferenceConverter);

            try
            {
                JObject jsonObject = JObject.Load(reader);
                var product = jsonObject.ToObject<SalesProduct>(serializer);

                // "Chararistics" must be present. Each key opens a list through AddChararistic,
                // and each of that key's values is appended to the list as a string.
                foreach (JObject jchar in jsonObject["Chararistics"].Values<JObject>())
                {
                    var currentList = product.AddChararistic(jchar["Key"].ToObject<string>(serializer));
                    foreach (var val in jchar["Values"].Values<JToken>())
                    {
                        currentList.Add(val.ToObject<string>(serializer));
                    }
                }

                return product;
            }
            finally
            {
                if (selfReferenceConverter != null)
                    serializer.Converters.Add(selfReferenceConverter);
            }
        }
        public override bool CanConvert(Type objectType)
        {
            return typeof(SalesProduct) == objectType;
        }
    }
}
