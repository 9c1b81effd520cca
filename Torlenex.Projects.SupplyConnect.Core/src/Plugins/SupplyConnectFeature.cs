/*
 * Value type naming a capability a supply connector can offer, built from a validated identity and
 * a display name. Equality and hashing use only the identity, so features with the same identity
 * but different names are equal. The public static fields form the known set. GetElement scans
 * them by reflection to map an identity back to its named instance, and falls back to a new
 * feature named "Unkown". ToJson and FromJson pass feature lists through the ISerializerService
 * found through the dependency resolver.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Text.RegularExpressions;

using Catel.IoC;

using Torlenex.Utils.Service;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    [DebuggerDisplay("{_name}")]
    public struct SupplyConnectFeature : IEquatable<SupplyConnectFeature>
    {
        #region Constants

        public static readonly SupplyConnectFeature CatalogData = new SupplyConnectFeature("supply-connect.catalogData.exchange", "Katalog Daten Abruf");
        public static readonly SupplyConnectFeature QuickSync = new SupplyConnectFeature("supply-connect.quickSync.exchange", "Bestands Daten Abruf");

        public static readonly SupplyConnectFeature PreCategoryTree = new SupplyConnectFeature("supply-connect.catalogData.supports.Categories", "Direkter Kategorie abruf wird unterstützt");

        public static readonly SupplyConnectFeature HasPurchasePrice = new SupplyConnectFeature("supply-connect.exchange.purchasePrices", "Einkaufspreise werden unterstützt");
        public static readonly SupplyConnectFeature HasRecommdedRetailPrice = new SupplyConnectFeature("supply-connect.exchange.RecommdedRetailPrice", "Unverbindliche Preisempfehlung wird unterstützt");

        public static readonly SupplyConnectFeature OrderExchange = new SupplyConnectFeature("supply-connect.order.exchange", "Auftrags abgleich");

        public static readonly SupplyConnectFeature ProductLiveSearch = new SupplyConnectFeature("supply-connect.liveSearch", "Produkt Live Suche");
        public static readonly SupplyConnectFeature MultiSupplierSupport = new SupplyConnectFeature("supply-connect.multi.supplier.data.exchange", "Mehr Lieferanten Abgleich");

        public static readonly SupplyConnectFeature CatalogDataSync = new SupplyConnectFeature("supply-connect.catalogData.sync", "Katalog Daten Synchronisiation");
        public static readonly SupplyConnectFeature StockSync = new SupplyConnectFeature("supply-connect.stockData.sync", "Bestands Daten Synchronisiation");

        #endregion Constants

        #region Fields

        /// <summary>
        /// This is the only equality key. It is null only for default(SupplyConnectFeature), which
        /// bypasses the constructor's checks.
        /// </summary>
        private readonly string _identity;
        private readonly string _name;

        #endregion Fields

        #region Methods

        public static string ToJson(IEnumerable<SupplyConnectFeature> features)
        {
            if (features == null)
            {
                throw new ArgumentNullException("features");
            }

            // The resolver is looked up through the argument object itself.
            ISerializerService service = ObjectExtensions.GetDependencyResolver(features).Resolve<ISerializerService>();
            return service.Serialize(features);
        }

        private SupplyConnectFeature(string identity, string name)
        {
            if (name == null)
            {
                throw new ArgumentNullException("name");
            }

            if (string.IsNullOrWhiteSpace(identity))
            {
                throw new ArgumentException("Die Identität ist ein Pflicht feld", "identity");
            }

            // Only ASCII letters, digits, dot, underscore and hyphen pass. For example,
            // "supply-connect.liveSearch" is accepted, while an identity with a space or colon
            // throws. An empty identity was already rejected above.
            if (!Regex.IsMatch(identity, @"^[a-zA-Z0-9\._-]*$"))
            {
                throw new ArgumentException(@"Die Identität daarf nur aus Zahlen Buchstaben .,_,- bestehen", "identity");
            }

            _identity = identity;
            _name = name;
        }

        public bool Equals(SupplyConnectFeature other)
        {
            // The static string.Equals compares ordinally and case-sensitively, so
            // "supply-connect.liveSearch" and "supply-connect.livesearch" are different features.
            // Two default values compare equal because both identities are null.
            return string.Equals(_identity, other._identity);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            return obj is SupplyConnectFeature && Equals((SupplyConnectFeature)obj);
        }

        public override int GetHashCode()
        {
            // Returning 0 keeps default values consistent with Equals, which treats two null
            // identities as equal.
            if (_identity == null)
            {
                return 0;
            }

            return _identity.GetHashCode();
        }

        public static SupplyConnectFeature GetElement(string identity)
        {
            // Every public static field here is a SupplyConnectFeature constant, so the cast below
            // holds for each one.
            FieldInfo[] publicStaticFields = typeof(SupplyConnectFeature).GetFields(BindingFlags.Public | BindingFlags.Static);
            foreach (FieldInfo item in publicStaticFields)
            {
                SupplyConnectFeature x = (SupplyConnectFeature)item.GetValue(null);

                // A probe with an empty name is enough because equality ignores the name. Building
                // the probe also validates identity, so a null, blank or malformed identity throws
                // on the first iteration.
                if (x.Equals(new SupplyConnectFeature(identity, String.Empty)))
                {
                    return x;
                }
            }

            // An unknown but valid identity still yields a usable value that compares equal by
            // identity, rather than null.
            return new SupplyConnectFeature(identity, "Unkown");
        }

        public static IEnumerable<SupplyConnectFeature> FromJson(string json)
        {
            if (json == null)
            {
                throw new ArgumentNullException("json");
            }

            ISerializerService service = ObjectExtensions.GetDependencyResolver(json).Resolve<ISerializerService>();
            return service.Deserialize<IEnumerable<SupplyConnectFeature>>(json);
        }

        #endregion Methods
    }
}
