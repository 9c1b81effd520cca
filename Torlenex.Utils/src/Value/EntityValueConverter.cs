/*
 * Writes any IEntityValue as a JSON object with an "Original" and a "Current" property, each
 * serialized as its May value. Reading scans property names, deserializes both parts as May<T> for
 * the struct's type argument, creates a default instance and fills it through reflection.
 * SetOriginalValue(May<T>) sets the original, and the Value setter sets the current value.
 * CanConvert limits the converter to closed EntityValue<> types.
 */
using Newtonsoft.Json;
using System;
using System.Linq;

namespace Torlenex.Utils.Value
{
    internal class EntityValueConverter : JsonConverter
    {
        #region Methods

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            IEntityValue v = (IEntityValue)value;

            writer.WriteStartObject();
            writer.WritePropertyName("Original");
            serializer.Serialize(writer, v.OriginalValue);
            writer.WritePropertyName("Current");
            serializer.Serialize(writer, v.Value);

            writer.WriteEndObject();
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // EntityValue<T> has one type argument, so index 0 is T.
            var genericType = objectType.GenericTypeArguments[0];
            var mayType = typeof(May<>).MakeGenericType(genericType);
            object originalValue = null;

            object currentValue = null;

            // Stops once both parts have been read or the reader runs out of tokens; unknown
            // properties are skipped.
            while (reader.Read() && (originalValue == null || currentValue == null))
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    if ((string)reader.Value == "Original")
                    {
                        reader.Read();

                        originalValue = serializer.Deserialize(reader, mayType);
                    }

                    if ((string)reader.Value == "Current")
                    {
                        reader.Read();
                        currentValue = serializer.Deserialize(reader, mayType);
                    }
                }
            }

            // Activator returns the struct boxed, so the reflective calls below change that boxed
            // copy, and that copy is what gets returned.
            object instance = Activator.CreateInstance(objectType);

            // SetOriginalValue has a T overload and a May<T> overload; the parameter type selects
            // the May<T> one, which matches the deserialized value.
            var method = objectType.GetMethods().Where(x => x.Name == "SetOriginalValue").First(x => x.GetParameters().First().ParameterType == mayType);

            method.Invoke(instance, new object[] { originalValue });
            objectType.GetProperty("Value").SetValue(instance, currentValue);

            return instance;
        }

        public override bool CanConvert(Type objectType)
        {
            // Open or non-generic types, and generics other than EntityValue<>, are rejected.
            return objectType.IsGenericType && objectType.GetGenericTypeDefinition() == typeof(EntityValue<>);
        }
        #endregion
    }
}
