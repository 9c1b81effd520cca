// Small working replacement for Catel.Core, written from the callers: XML mode of saving and loading
// models. A model is written as its registered properties; a property holding a model is written
// nested, simple values as text in the configured culture, anything else as base64 binary.
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Linq;
using Catel.Runtime.Serialization;
using Catel.Runtime.Serialization.Xml;

namespace Catel.Runtime.Serialization.Xml
{
    /// <summary>
    /// XML mode writes and reads its own layout: a Model element with a type attribute and one
    /// Property element per registered property, holding converter text or base64 BinaryFormatter
    /// data. Catel's XML serializer writes elements named after the properties, so documents from
    /// one cannot be read by the other.
    /// </summary>
    public class XmlSerializationConfiguration : SerializationConfiguration
    {
        /// <summary>Culture for numbers and dates in the text; the invariant culture when not set.</summary>
        public CultureInfo Culture { get; set; }
    }
}

namespace Catel.Data
{
    public abstract partial class ModelBase
    {
        /// <summary>Reads a model of type <typeparamref name="T"/> written by Save.</summary>
        public static T Load<T>(Stream stream, SerializationMode mode, ISerializationConfiguration configuration = null)
            where T : ModelBase
        {
            if (mode == SerializationMode.Xml)
            {
                return (T)ReadXmlModel(XDocument.Load(stream).Root, GetCulture(configuration));
            }

            return (T)new BinaryFormatter().Deserialize(stream);
        }

        internal void SaveXml(Stream stream, ISerializationConfiguration configuration)
        {
            new XDocument(WriteXmlModel("Model", GetCulture(configuration))).Save(stream);
        }

        private static CultureInfo GetCulture(ISerializationConfiguration configuration)
            => (configuration as XmlSerializationConfiguration)?.Culture ?? CultureInfo.InvariantCulture;

        private XElement WriteXmlModel(string elementName, CultureInfo culture)
        {
            var element = new XElement(elementName, new XAttribute("type", GetType().AssemblyQualifiedName));
            foreach (var property in GetProperties(GetType()).Values.Where(x => x.IncludeInSerialization))
            {
                var value = GetValue(property);
                var child = new XElement("Property", new XAttribute("name", property.Name));
                if (value == null)
                {
                    child.Add(new XAttribute("null", "true"));
                }
                else if (value is ModelBase model)
                {
                    child.Add(model.WriteXmlModel("Model", culture));
                }
                else
                {
                    var type = value.GetType();
                    child.Add(new XAttribute("type", type.AssemblyQualifiedName));
                    var converter = TypeDescriptor.GetConverter(type);
                    if (converter.CanConvertTo(typeof(string)) && converter.CanConvertFrom(typeof(string)) && IsSimple(type))
                    {
                        child.Value = converter.ConvertToString(null, culture, value) ?? string.Empty;
                    }
                    else
                    {
                        using (var buffer = new MemoryStream())
                        {
                            new BinaryFormatter().Serialize(buffer, value);
                            child.Add(new XAttribute("binary", "true"));
                            child.Value = Convert.ToBase64String(buffer.ToArray());
                        }
                    }
                }

                element.Add(child);
            }

            return element;
        }

        private static bool IsSimple(Type type)
            => type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(Guid)
               || type == typeof(DateTime) || type == typeof(DateTimeOffset) || type == typeof(TimeSpan) || type == typeof(Uri);

        internal static ModelBase ReadXmlModel(XElement element, CultureInfo culture)
        {
            var type = Type.GetType((string)element.Attribute("type"), true);
            var model = (ModelBase)Activator.CreateInstance(type, true);
            var properties = GetProperties(type);
            foreach (var child in element.Elements("Property"))
            {
                if (!properties.TryGetValue((string)child.Attribute("name"), out var property))
                {
                    continue;
                }

                object value = null;
                var nested = child.Element("Model");
                if (nested != null)
                {
                    value = ReadXmlModel(nested, culture);
                }
                else if ((string)child.Attribute("null") != "true")
                {
                    var valueType = Type.GetType((string)child.Attribute("type"), true);
                    if ((string)child.Attribute("binary") == "true")
                    {
                        using (var buffer = new MemoryStream(Convert.FromBase64String(child.Value)))
                        {
                            value = new BinaryFormatter().Deserialize(buffer);
                        }
                    }
                    else
                    {
                        value = TypeDescriptor.GetConverter(valueType).ConvertFromString(null, culture, child.Value);
                    }
                }

                lock (model.Values)
                {
                    model.Values[property.Name] = value;
                }
            }

            model.IsDirty = false;
            return model;
        }
    }
}
