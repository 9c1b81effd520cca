/*
 * Serializes objects to and from JSON text and streams, using one Newtonsoft settings object that
 * the constructor builds. Null members are omitted, a type name is written where the runtime type
 * differs from the declared type, DateTime values go through Rfc3339DateTimeConverter, and marked
 * classes are written as null. The constructor also builds a SerializerJsonConverterService from
 * those settings and registers it in the service locator. Each serialize call creates a fresh
 * JsonSerializer from the shared settings. String deserialization goes through JsonConvert with
 * the same settings.
 */
using System;
using System.IO;
using System.Text;
using Newtonsoft.Json;
using Torlenex.Utils.Service;
using Catel.IoC;
using Catel.Services;

namespace Torlenex.Utils.Json
{
    /// <summary>
    /// Implementation of a json serializer.
    /// </summary>
    public class JsonSerializerService : BaseSerializerService
    {
        #region Fields

        /// <summary>
        /// Built once in the constructor and reused by every serialize and deserialize call, and
        /// also passed to the registered converter service.
        /// </summary>
        private readonly JsonSerializerSettings _settings;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the JsonSerializerService class.
        /// </summary>
        public JsonSerializerService()
        {
            _settings = new JsonSerializerSettings();
            // Members whose value is null are left out. ExplicitNullConverter is what still yields
            // an explicit null for a non-null instance of a marked class.
            _settings.NullValueHandling = NullValueHandling.Ignore;
            _settings.MetadataPropertyHandling = MetadataPropertyHandling.Default;
            // Auto writes a $type entry only when the runtime type differs from the declared type,
            // and reads such entries back when deserializing.
            _settings.TypeNameHandling = TypeNameHandling.Auto;
            _settings.Converters.Add(new Rfc3339DateTimeConverter());
            _settings.Converters.Add(new ExplicitNullConverter());

            // Code that resolves ISerializerJsonConverterService gets a service built from these
            // same settings. Each construction of this class registers another instance.
            var converterService = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<SerializerJsonConverterService>(_settings);
            this.GetServiceLocator().RegisterInstance<ISerializerJsonConverterService>(converterService);
        }

        #endregion

        #region Properties

        public override string Format => "json";

        #endregion

        #region Methods

        /// <summary>
        /// Serializes an object to the specified stream.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <param name="target">The target stream.</param>
        /// <exception cref="System.ArgumentNullException">The <paramref name="target"/> is <c>null</c>.</exception>
        public override void Serialize(object obj, Stream target)
        {
            var serializer = JsonSerializer.Create(_settings);
            // UTF8Encoding(false, true) writes no byte-order mark and throws on invalid
            // characters. The final true leaves target open after the writer is disposed, so the
            // caller keeps ownership of the stream. Disposing the writer flushes the buffered text
            // into target.
            using (var sw = new StreamWriter(target, new UTF8Encoding(false, true), 1024, true))
            {
                // A null object is serialized as an empty string, so the stream receives the JSON
                // string literal "" rather than null.
                if (obj == null)
                {
                    obj = string.Empty;
                }
                serializer.Serialize(sw, obj);
            }
        }

        /// <summary>
        /// Serializes an object to string.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <returns>The serialized string.</returns>
        public override string Serialize(object obj)
        {
            var serializer = JsonSerializer.Create(_settings);
            using (TextWriter writer = new StringWriter())
            {
                // As in the stream overload, Serialize(null) returns "" (two quote characters).
                // Deserialize<string> turns that back into an empty string, not null.
                if (obj == null)
                {
                    obj = string.Empty;
                }
                serializer.Serialize(writer, obj);
                return writer.ToString();
            }
        }

        /// <summary>
        /// Deserializes an object from a string.
        /// </summary>
        /// <param name="input">The serialized string.</param>
        /// <typeparam name="T">The type of the object to deserialize.</typeparam>
        /// <returns>The deserialized object, or the default value if <paramref name="input"/> is <c>null</c> or empty.</returns>
        public override T Deserialize<T>(string input)
        {
            // Null or empty input returns default(T) before Json.NET is reached, so a value type T
            // gets its zero value, for example 0 for int.
            if (string.IsNullOrEmpty(input))
            {
                return default(T);
            }

            return JsonConvert.DeserializeObject<T>(input, _settings);
        }

        /// <summary>
        /// Deserializes an object from a string.
        /// </summary>
        /// <param name="input">The serialized string.</param>
        /// <param name="type">The type of the object to deserialize.</param>
        /// <returns>The deserialized object, or <c>null</c> if <paramref name="input"/> is <c>null</c> or empty.</returns>
        public override object Deserialize(string input, Type type)
        {
            // Null or empty input returns null even when type is a value type.
            if (string.IsNullOrEmpty(input))
            {
                return null;
            }

            return JsonConvert.DeserializeObject(input, type, _settings);
        }

        /// <summary>
        /// Deserializes an object from a stream.
        /// </summary>
        /// <typeparam name="T">The type of the object to deserialize.</typeparam>
        /// <param name="input">The stream.</param>
        /// <returns>The deserialized object.</returns>
        /// <exception cref="System.ArgumentNullException">The <paramref name="input"/> is <c>null</c>.</exception>
        public override T Deserialize<T>(Stream input)
        {
            var serializer = JsonSerializer.Create(_settings);
            // The StreamReader is created without leaveOpen, so disposing it also closes input,
            // unlike Serialize, which leaves its stream open.
            using (var reader = new StreamReader(input))
            {
                // Reads with the same settings, so $type entries written under Auto are honored
                // here as well.
                return (T)serializer.Deserialize(reader, typeof(T));
            }
        }
        #endregion
    }
}
