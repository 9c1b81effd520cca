// Small working replacement for Catel.Core, written from the callers: saving and loading models.
// Binary mode uses the framework's BinaryFormatter over the model's registered properties.
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Catel.Data;

namespace Catel.Runtime.Serialization
{
    public enum SerializationMode
    {
        Binary,
        Xml
    }

    public interface ISerializationConfiguration
    {
    }

    public class SerializationConfiguration : ISerializationConfiguration
    {
    }

    public static class ModelBaseExtensions
    {
        /// <summary>The model in binary form, as <see cref="SavableModelBase{T}.Load(Stream, SerializationMode, ISerializationConfiguration)"/> reads it.</summary>
        public static byte[] ToByteArray(this ModelBase model, ISerializationConfiguration configuration = null)
        {
            using (var stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, model);
                return stream.ToArray();
            }
        }
    }
}

namespace Catel.Data
{
    using Catel.Runtime.Serialization;

    public abstract partial class SavableModelBase<T>
    {
        public void Save(Stream stream, SerializationMode mode = SerializationMode.Binary, ISerializationConfiguration configuration = null)
        {
            if (mode == SerializationMode.Xml)
            {
                SaveXml(stream, configuration);
                return;
            }

            new BinaryFormatter().Serialize(stream, this);
        }

        public static T Load(Stream stream, SerializationMode mode = SerializationMode.Binary, ISerializationConfiguration configuration = null)
        {
            if (mode == SerializationMode.Xml)
            {
                return (T)(object)Load<ModelBase>(stream, mode, configuration);
            }

            return (T)new BinaryFormatter().Deserialize(stream);
        }
    }
}
