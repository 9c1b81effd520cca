/*
 * Identifies the kind of a price as an immutable value built from a GUID, an optional platform, an
 * optional identifier, an optional quantity threshold and a sort rank. Predefined instances cover
 * the fixed kinds, such as purchase, retail and platform sales prices. The factory methods build
 * volume-based purchase prices and customer-group or customer prices. Those share fixed GUIDs and
 * differ only by identifier. Equality uses the GUID, identifier and platform. When those differ,
 * ordering falls back to the threshold and then the rank.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using Catel;
using Torlenex.Core.Store.Exceptions;
using Torlenex.Core.Store.Extensions;

namespace Torlenex.Core.Store.Model
{
    [System.Diagnostics.DebuggerDisplay("PriceType = {Name}, Volume = {CountFrom}, Plattform = {Platform}, Id = {Id}")]
    public struct PriceType : IEquatable<PriceType>, IComparable<PriceType>
    {
        /// <summary>
        /// Every customer-group special price shares this GUID, and every customer price shares the
        /// next one. The identifier given to CreateSpecialPrice tells them apart.
        /// </summary>
        internal const string CustomerGroupId = "C7BB35E7-2A1E-45F6-B864-61CFD2990692";
        internal const string CustomerId = "CF84ACC3-9F80-4E93-9DE5-1D81824A8DB0";
        /// <summary>
        /// These two use the long constructor, so they have a threshold (0 and 1) and HasCountFrom
        /// is true. Instances built with the shorter constructors have no threshold, and reading
        /// CountFrom on them throws.
        /// </summary>
        public static readonly PriceType PurchasePrice = new PriceType("8831E769-E9F6-4A5E-87AF-931F5F50D854", "Einkaufspreis", null, null, 0, 300);
        public static readonly PriceType RetailPrice = new PriceType("4811A45D-800D-41F4-A7AA-12E83AF9ABE3", "Standard Verkaufs Preis", null, null, 1, 350);
        public static readonly PriceType RecommdedRetailPrice = new PriceType("F2CE76EF-834B-4368-9D00-CDFC720DD0C5", "Unverbindliche Preis Empfehlung", 400);
        public static readonly PriceType AveragePurchasePrice = new PriceType("713A660A-33FB-4F99-92DB-B548C0642A77", "Durschnitts Einkaufspreis", 320);
        /// <summary>
        /// The Amazon and eBay defaults share one GUID. Only Platform tells them apart in Equals.
        /// </summary>
        public static readonly PriceType DefaultAmazonSalesPrice = new PriceType("BCCE283B-962F-47DD-B5F8-8040DDBA93DF", "Amazon Verkaufspreis", SalesPlatform.Amazon, 500);
        public static readonly PriceType DefaultEbaySalesPrice = new PriceType("BCCE283B-962F-47DD-B5F8-8040DDBA93DF", "eBay Verkaufspreis", SalesPlatform.Ebay, 500);
        /// <summary>
        /// This is an alias holding the same value as DefaultEbaySalesPrice.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced), Obsolete("Use `DefaultEbaySalesPrice` instead. Will be removed in version 4.5.0.", false)]
        public static readonly PriceType DefaulteBaySalesPrice = DefaultEbaySalesPrice;
        /// <summary>
        /// The default struct has an empty GUID, a null name, no platform, identifier or threshold,
        /// and rank 0.
        /// </summary>
        public static readonly PriceType Unkown = new PriceType();
        private readonly decimal? _countFrom;
        private readonly int _sort;
        private readonly object _specialPriceId;
        private readonly Guid _priceId;
        private readonly SalesPlatform? _platform;
        private readonly string _name;

        private PriceType(string id, string name, int sort)
        {
            _priceId = Guid.Parse(id);
            _name = name;
            _sort = sort;
            _specialPriceId = null;
            _platform = null;
            _countFrom = null;
        }

        private PriceType(string id, string name, SalesPlatform? platform, object specialPriceId, decimal countFrom, int sort)
        {
            _priceId = Guid.Parse(id);
            _name = name;
            _specialPriceId = specialPriceId;
            _countFrom = countFrom;
            _sort = sort;
            _platform = platform;
        }
        private PriceType(string id, string name, SalesPlatform? platform, int sort)
        {
            _priceId = Guid.Parse(id);
            _name = name;
            _specialPriceId = null;
            _countFrom = null;
            _platform = platform;
            _sort = sort;
        }

        internal Guid Id => _priceId;

        public string Name => _name;

        public SalesPlatform? Platform => _platform;

        public bool HasCountFrom => _countFrom.HasValue;

        public decimal CountFrom => _countFrom ?? throw new InvalidOperationException();

        public bool HasSpecialPriceId => _specialPriceId != null;

        public object SpecialPriceId => _specialPriceId ?? throw new InvalidOperationException();

        public int CompareTo(PriceType other)
        {
            // Equal values return 0 first. Otherwise Nullable.Compare ranks a missing threshold
            // below any value, and then the sort rank decides. RecommdedRetailPrice (no threshold,
            // rank 400) sorts before PurchasePrice (0, 300), which sorts before RetailPrice (1,
            // 350).
            if (Equals(_specialPriceId, other._specialPriceId) && Id.Equals(other.Id) && Platform.Equals(other.Platform)) return 0;

            var countFromComparison = Nullable.Compare(_countFrom, other._countFrom);
            if (countFromComparison != 0) return countFromComparison;
            return _sort.CompareTo(other._sort);
        }

        public bool Equals(PriceType other)
        {
            // Name, rank and threshold are not compared, so a volume-based purchase price equals
            // PurchasePrice for any volume.
            return Equals(_specialPriceId, other._specialPriceId) && Id.Equals(other.Id) && Platform.Equals(other.Platform);
        }

        /// <summary>
        /// Gibt den zum Volumen passenden EK Preis zurück. 
        /// </summary>
        /// <param name="volume">Das für den VK benötigte Inventar in ctl. Einheiten (Wawi Einheiten).</param>
        public static PriceType GetVolumeRelatedPurchasePrice(decimal volume)
        {
            // This reuses PurchasePrice's GUID, name and rank with the volume as threshold, so
            // such prices sort by volume among themselves.
            return new PriceType("8831E769-E9F6-4A5E-87AF-931F5F50D854", "Einkaufspreis", null, null, volume, 300);
        }

        public static PriceType CreateSpecialPrice(SpecialPriceScope specialPriceScope, object identifier, decimal countFrom = 0, SalesPlatform? salesPlatform = null)
        {
            // Catel guards require countFrom to be at least 0 and identifier to be non-null. They
            // run before the platform or scope checks.
            Argument.IsMinimal(() => countFrom, 0);
            Argument.IsNotNull(() => identifier);

            // A scope is always present in this overload, so any Amazon or eBay platform is
            // rejected.
            if (salesPlatform.HasValue && salesPlatform.Value.IsEbay()) throw new FeatureOnPlattformNotSupportedException("Die Plattform Ebay Unterstützt keine Kundengruppen und Kunden Individual Preise");
            if (salesPlatform.HasValue && salesPlatform.Value.IsAmazon()) throw new FeatureOnPlattformNotSupportedException("Die Plattform Amazon Unterstützt keine Kundengruppen und Kunden Individual Preise");

            string id;
            string name;
            int order;
            switch (specialPriceScope)
            {
                case SpecialPriceScope.CustomerGroup:
                    id = CustomerGroupId;
                    name = "Kundengruppen Preis";
                    order = 100;
                    break;
                case SpecialPriceScope.Customer:
                    id = CustomerId;
                    name = "Kundenindividuellen Preis";
                    order = 200;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(specialPriceScope), specialPriceScope, null);
            }

            // Platform may be null here, which gives a special price that is not tied to any
            // platform.
            return new PriceType(id, name, salesPlatform, identifier, countFrom, order);
        }

        public static PriceType CreateSpecialPrice(SalesPlatform salesPlatform, object identifier, decimal countFrom = 0, SpecialPriceScope? specialPriceScope = null)
        {
            Argument.IsMinimal(() => countFrom, 0);
            Argument.IsNotNull(() => identifier);

            // Here Amazon and eBay are rejected only when a scope is given. Without a scope they
            // still get a shop price.
            if (salesPlatform.IsAmazon() && specialPriceScope.HasValue) throw new FeatureOnPlattformNotSupportedException("Die Plattform Amazon Unterstützt keine Kundengruppen und Kunden Individual Preise");
            if (salesPlatform.IsEbay() && specialPriceScope.HasValue) throw new FeatureOnPlattformNotSupportedException("Die Plattform Ebay Unterstützt keine Kundengruppen und Kunden Individual Preise");

            string id;
            string name;
            int order;
            if (specialPriceScope.HasValue)
            {
                switch (specialPriceScope.Value)
                {
                    case SpecialPriceScope.CustomerGroup:
                        id = CustomerGroupId;
                        name = "Shop Kundengruppen Preis";
                        order = 100;
                        break;
                    case SpecialPriceScope.Customer:
                        id = CustomerId;
                        name = "Shop Kundenindividuellen Preis";
                        order = 200;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException(nameof(specialPriceScope), specialPriceScope, null);
                }
            }
            else
            {
                // Without a scope the RetailPrice GUID is reused with rank 0. Because the
                // identifier is non-null, the result never equals RetailPrice itself.
                id = RetailPrice.Id.ToString();
                name = "Globaler Shop Preis";
                order = 0;
            }

            return new PriceType(id, name, salesPlatform, identifier, countFrom, order);
        }

        public override int GetHashCode()
        {
            return Tuple.Create(Id, _specialPriceId, _countFrom, Platform).GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            // Only a boxed PriceType passes the type test. Any other object gives false.
            return obj is PriceType && Equals((PriceType)obj);
        }

        /// <summary>
        /// All four operators delegate to CompareTo, so they follow its threshold-then-rank
        /// ordering.
        /// </summary>
        public static bool operator <(PriceType left, PriceType right)
        {
            return left.CompareTo(right) < 0;
        }

        public static bool operator >(PriceType left, PriceType right)
        {
            return left.CompareTo(right) > 0;
        }

        public static bool operator <=(PriceType left, PriceType right)
        {
            return left.CompareTo(right) <= 0;
        }

        public static bool operator >=(PriceType left, PriceType right)
        {
            return left.CompareTo(right) >= 0;
        }
    }
}
