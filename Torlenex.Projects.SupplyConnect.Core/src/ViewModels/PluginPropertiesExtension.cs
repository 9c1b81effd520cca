using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Catel;
using Catel.IoC;
using Common.Logging;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Plugins;

namespace Torlenex.Projects.SupplyConnect.ViewModels
{
    /// <summary>
    /// Extension for plugin configurations
    /// </summary>
    public static class PluginPropertiesExtension
    {


        /// <summary>
        /// Retrieves a property value.
        /// </summary>
        /// <param name="properties">The properties.</param>
        /// <param name="key">The key of the plugin.</param>
        /// <param name="defaultValue">The value returned when the key is not set.</param>
        /// <returns>System.String.</returns>
        /// <exception cref="System.ArgumentNullException">
        /// properties
        /// or
        /// key
        /// </exception>
        public static string GetProperty(this IEnumerable<PluginPropertiesModel> properties, string key, string defaultValue = null)
        {
            if (properties == null) throw new ArgumentNullException(nameof(properties));
            if (key == null) throw new ArgumentNullException(nameof(key));

            // Locks on the collection itself, the same object that SetProperty locks, so reads and
            // writes through these helpers are serialized.
            lock (properties)
                return properties.Where(x => x.Key == key).Select(x => x.Value).SingleOrDefault() ?? defaultValue;
        }

        /// <summary>
        /// Sets the property.
        /// </summary>
        /// <param name="properties">The properties.</param>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        /// <returns>PluginPropertiesModel.</returns>
        public static PluginPropertiesModel SetProperty(this ICollection<PluginPropertiesModel> properties, string key, string value)
        {
            lock (properties)
            {
                // A duplicate key throws here rather than picking one of the entries.
                var prop = properties.SingleOrDefault(x => x.Key == key);
                if (prop == null)
                {
                    // New entries are created through the type factory so their dependencies are
                    // filled in.
                    prop = properties.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<PluginPropertiesModel>();
                    prop.Key = key;
                    properties.Add(prop);
                }
                prop.Value = value;
                return prop;
            }
        }



        private static ILog Logger => LogManager.GetLogger(typeof(PluginPropertiesExtension));

        /// <summary>
        /// Retrieves a property value.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="properties">The properties.</param>
        /// <param name="key">The key of the plugin.</param>
        /// <param name="defaultValue">The value returned when the key is not set.</param>
        /// <returns>The property value as T</returns>
        /// <exception cref="ArgumentNullException">
        /// properties
        /// or
        /// key
        /// </exception>
        public static T GetProperty<T>(this IEnumerable<PluginPropertiesModel> properties, string key, T defaultValue = default)
        {
            if (properties == null) throw new ArgumentNullException(nameof(properties));
            if (key == null) throw new ArgumentNullException(nameof(key));

            lock (properties)
            {
                var property = properties.SingleOrDefault(x => x.Key == key);
                // A missing key gives defaultValue, but a key stored as null gives default(T). For
                // example, GetProperty(key, 5) on a null value returns 0.
                if (property == null) return defaultValue;
                if (property.Value == null) return default;

                try
                {
                    if (typeof(T).IsEnum)
                        return (T)Enum.Parse(typeof(T), property.Value);

                    // Invariant culture, so "1.5" parses the same way on every machine.
                    return (T)Convert.ChangeType(property.Value, typeof(T), CultureInfo.InvariantCulture);
                }
                catch (Exception ex)
                {
                    Logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler im Zurückwandeln einer Eigenschaft. Message: {0}", ex, ex.Flatten(string.Empty, false));
                    // Rethrown after logging, so a malformed stored value still reaches the
                    // caller.
                    throw;
                }

            }
        }
        /// <summary>
        /// Sets a property.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="properties">The properties.</param>
        /// <param name="key">The key of the plugin.</param>
        /// <param name="value">The value of the key</param>
        /// <returns>PluginPropertiesModel.</returns>
        public static PluginPropertiesModel SetProperty<T>(this ICollection<PluginPropertiesModel> properties, string key, T value)
        {
            lock (properties)
            {
                var property = properties.SingleOrDefault(x => x.Key == key);
                if (property == null)
                {
                    property = properties.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<PluginPropertiesModel>();
                    property.Key = key;
                    properties.Add(property);
                }

                // Default values are stored as null, so false or 0 are read back through the null
                // path as default(T), not as defaultValue.
                if (EqualityComparer<T>.Default.Equals(value, default))
                    property.Value = null;
                else if (typeof(T).IsEnum)
                    property.Value = value.ToString();
                else
                    property.Value = Convert.ToString(value, CultureInfo.InvariantCulture);

                return property;
            }
        }
    }
}
