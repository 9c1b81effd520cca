namespace Torlenex.Core.Store.Model
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// Alle IWarehouseIdentifier.Type typen
    /// </summary>
    public static class WarehouseTypeIdentifiers
    {
        /// <summary>
        /// Lokales WH, wird als Default genutzt
        /// </summary>
        public const string Local = "2145.03";
        /// <summary>
        /// Lokales einfaches WH
        /// </summary>
        public const string LocalSimple = "2145.03.04";
        /// <summary>
        /// Lokales WH mit Platzverwaltung
        /// </summary>
        public const string LocalPlaceManagement = "2145.03.06";
        /// <summary>
        /// Lieferanten WH
        /// </summary>
        public const string Supplier = "2145.99";
        /// <summary>
        /// Fulfillment WH
        /// </summary>
        public const string Fulfillment = "2145.08";
        /// <summary>
        /// Amazon Fullfillment Center
        /// </summary>
        public const string AmazonFulfillment = "2145.08.004";
        /// <summary>
        /// JTL Fullfillment Network
        /// </summary>
        public const string JtlFulfillmentNetwork = "2145.08.003";
        /// <summary>
        /// Für sonstige Fullfillment-Netzwerke
        /// </summary>
        public const string GenericFulfillment = "2145.08.999";

        /// <summary>
        /// Stretch WH
        /// </summary>
        public const string Stretch = "2145.25";

        /// <summary>
        /// List values of identifiers.
        /// </summary>
        /// <returns>Type/Guid</returns>
        public static IEnumerable<KeyValuePair<string, string>> Values()
        {
            // Only const strings qualify, because IsLiteral with !IsInitOnly excludes static
            // readonly fields; each pair is the field name and the dotted code, for example
            // ("LocalSimple", "2145.03.04").
            var fields = typeof(WarehouseTypeIdentifiers).GetFields(
                BindingFlags.Static |
                BindingFlags.Public |
                BindingFlags.FlattenHierarchy)
                .Where(x => x.FieldType == typeof(string) && x.IsLiteral && !x.IsInitOnly);

            foreach (var fieldInfo in fields)
            {
                // For const fields, GetValue(null) returns the compile-time literal.
                yield return new KeyValuePair<string, string>(fieldInfo.Name, (string)fieldInfo.GetValue(null));
            }
        }
    }
}
