using System;
using DotLiquid;
using Newtonsoft.Json;
using System.IO;
using System.Web;
using System.Xml.Serialization;
using System.Text;
using DotLiquid.NamingConventions;
using System.Xml.Schema;
using DotLiquid.Util;
using System.ComponentModel;
using Torlenex.Liquid.Drops;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace Torlenex.Liquid.Filters
{
    /// <summary>
    /// Filters that serialize a template value to text.
    /// </summary>
    public static class SerializerFilters
    {
        static JsonSerializerSettings GetSettings()
        {
            JsonSerializerSettings settings = new JsonSerializerSettings()
            {
                Formatting = Formatting.Indented,
                Converters =
                {
                    new DropifierConverter()
                }
            };
            return settings;
        }

        /// <summary>
        /// Named: Erstellt eine JSON Darstellung des Eingabefeldes
        ///
        /// Example:
        /// {% raw %}{{ Addressbuch | ToJson }}{% endraw %} - serialisiert das Inputfeld in eine JSON Zeichenkette.
        /// </summary>
        [PredefinedFilter(Name = "Live")]
        [DisplayName("JSON Serialisierer")]
        [Description("Wandelt das Übergebende Entität in ein JSON Dokument um")]
        public static string ToJson(Context context, object item)
        {
            if (item == null)
            {
                return string.Empty;
            }

            // The settings are rebuilt for each call.
            var serializer = JsonSerializer.CreateDefault(GetSettings());
            using (var ms = new MemoryStream())
            {
                // The writer leaves the stream open for the read below and writes no byte order mark.
                using (var streamwriter = new StreamWriter(ms, new UTF8Encoding(false), 1024, true))
                {
                    serializer.Serialize(streamwriter, item);
                    streamwriter.Flush();
                }
                ms.Seek(0, SeekOrigin.Begin);
                // GetBuffer returns the whole backing array, so only the first Length bytes are
                // decoded.
                return Encoding.UTF8.GetString(ms.GetBuffer(), 0, (int)ms.Length);
            }
        }

        /// <summary>
        /// Named: Erstellt eine XML Darstellung des Eingabefeldes
        ///
        /// Example:
        /// {% raw %}{{ Addressbuch | ToXml }}{% endraw %} - serialisiert das Inputfeld in eine XML Zeichenkette.
        /// </summary>
        [PredefinedFilter(Name = "Live")]
        [DisplayName("XML Serialisierer")]
        [Description("Wandelt das Übergebende Entität in ein XML Dokument um")]
        public static string ToXml(Context context, object item)
        {
            if (item == null)
            {
                return string.Empty;
            }

            // The object goes through JSON first. A JSON object with a single property that is no list
            // becomes that element; any other value goes under a "root" element, a list or single value
            // as "Item" elements.
            var json = ToJson(context, item);
            var token = JToken.Parse(json);
            if (token is JObject obj && obj.Count <= 1 && !(obj.First?.First is JArray))
            {
                return JsonConvert.DeserializeXmlNode(json).OuterXml;
            }
            return JsonConvert.DeserializeXmlNode(token is JObject ? json : "{\"Item\":" + json + "}", "root").OuterXml;
        }

        private class DropifierConverter : JsonConverter
        {
            public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
            {
                serializer.Serialize(writer, ((Dropifier)value).DropifiedObject);
            }
            public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// Claims only Dropifier instances: writing serializes the wrapped object, reading
            /// throws NotSupportedException.
            /// </summary>
            public override bool CanConvert(Type objectType)
            {
                return objectType == typeof(Dropifier);
            }
        }

    }
}
