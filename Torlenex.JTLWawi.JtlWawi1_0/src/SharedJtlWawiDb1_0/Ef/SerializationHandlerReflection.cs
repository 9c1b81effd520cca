// DbModule registers it before the mapper.
// It moves the named properties of an object to and from a positional value array by reflection, and is
// registered in DataSerializationHandlerLocator for every type.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace SharedJtlWawiDb1_0.Ef
{
    /// <summary>
    /// Array positions follow the order of the property names given at construction, so values[0]
    /// always pairs with the first name.
    /// </summary>
    internal sealed class SerializationHandlerReflection : IDataSerializationHandler
    {
        readonly PropertyInfo[] _properties;

        SerializationHandlerReflection(Type type, IEnumerable<string> propertyNames)
        {
            // Names are resolved once, up front, and a name with no public instance property
            // throws here rather than on first use. For example, names Id and Name give a
            // two-element array.
            _properties = propertyNames
                .Select(name => type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance)
                                ?? throw new ArgumentException("Property " + name + " not found on " + type.Name))
                .ToArray();
        }

        public static void Register()
        {
            DataSerializationHandlerLocator.Instance.AddFor<object>((type, propertyNames) => new SerializationHandlerReflection(type, propertyNames));
        }

        public int Count => _properties.Length;

        public void Deserialize<T>(T @object, object[] values)
        {
            // The values array must hold at least Count entries, or indexing fails partway
            // through.
            for (var i = 0; i < _properties.Length; i++)
                _properties[i].SetValue(@object, values[i] is DBNull ? null : values[i]);
        }

        public void Serialize<T>(T @object, object[] values)
        {
            for (var i = 0; i < _properties.Length; i++)
                values[i] = _properties[i].GetValue(@object);
        }

        public T Deserialize<T>(object[] values) where T : new()
        {
            // A new T is built and then filled through the instance overload above.
            var result = new T();
            Deserialize(result, values);
            return result;
        }
    }
}
