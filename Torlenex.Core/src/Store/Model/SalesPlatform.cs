/*
 * Identifies a sales channel by a Guid for its kind, an optional platform-specific id and a
 * display name. Equality and hashing use only the kind Guid and the special id, so the name never
 * decides whether two platforms match. Factory methods build per-account or per-item platforms.
 * The CreateAll methods use the AllPlattformToken value as the special id to stand for every offer
 * of one kind.
 */
using System;

namespace Torlenex.Core.Store.Model
{
    public struct SalesPlatform : IEquatable<SalesPlatform>
    {
        internal const string EbayId = "4139E3C9-EFAE-4489-847A-000000000000";
        internal const string AmazonId = "7752EC79-CF63-42F6-B605-000000000000";
        internal const string ShopId = "B258DA04-3187-456B-AEFB-000000000000";

        /// <summary>
        /// Null for Ebay, Amazon and Unkown. Read it through SpecialPlatformId only after
        /// HasSpecialPlatformId returns true; otherwise an InvalidOperationException follows.
        /// </summary>
        private readonly object _specialPlattformId;

        public static readonly SalesPlatform Ebay = new(EbayId, "eBay");
        public static readonly SalesPlatform Amazon = new(AmazonId, "Amazon");
        /// <summary>
        /// The default struct value, with no name and no special id.
        /// </summary>
        public static readonly SalesPlatform Unkown = new();

        private SalesPlatform(string id, string name)
        {
            Id = Guid.Parse(id);
            Name = name;
            _specialPlattformId = null;
        }

        private SalesPlatform(string id, string name, object plattformId)
        {
            Id = Guid.Parse(id);
            Name = name;
            _specialPlattformId = plattformId;
        }

        internal Guid Id { get; }

        public string Name { get; }

        public bool HasSpecialPlatformId => _specialPlattformId != null;

        public object SpecialPlatformId
        {
            get
            {
                return _specialPlattformId ?? throw new InvalidOperationException();
            }
        }

        public bool Equals(SalesPlatform other)
        {
            // Compares special ids with object.Equals. So Ebay equals only an eBay platform
            // without a special id, and CreateEbayPlattform("a", 5) equals
            // CreateEbayPlattform("b", 5) despite their different names.
            return Equals(_specialPlattformId, other._specialPlattformId) && Id.Equals(other.Id);
        }

        public static SalesPlatform CreateAmazonPlattform(string accountName, object amazonItemId)
        {
            // Trim drops the trailing space when accountName is null or empty, leaving just
            // "Amazon".
            return new SalesPlatform(AmazonId, $"Amazon {accountName}".Trim(), amazonItemId);
        }

        public static SalesPlatform CreateShopPlattform(string shopName, object shopId)
        {
            return new SalesPlatform(ShopId, $"Shop {shopName}".Trim(), shopId);
        }

        public static SalesPlatform CreateEbayPlattform(string accountName, object ebayItemId)
        {
            return new SalesPlatform(EbayId, $"eBay {accountName}".Trim(), ebayItemId);
        }

        public static SalesPlatform CreateAllAmazonPlattform()
        {
            return new SalesPlatform(AmazonId, $"Alle Amazon Angebote".Trim(), AllPlattformToken.All);
        }

        public static SalesPlatform CreateAllShopPlattform()
        {
            return new SalesPlatform(ShopId, $"Alle Shops".Trim(), AllPlattformToken.All);
        }

        public static SalesPlatform CreateAllEbayPlattform()
        {
            return new SalesPlatform(EbayId, $"Alle eBay Angebote".Trim(), AllPlattformToken.All);
        }

        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            return obj is SalesPlatform platform && Equals(platform);
        }

        public override int GetHashCode()
        {
            // A missing special id counts as 0; multiplying by 397 spreads its hash before the xor
            // with the Id hash.
            return (_specialPlattformId?.GetHashCode() ?? 0) * 397 ^ Id.GetHashCode();
        }

        internal enum AllPlattformToken
        {
            All
        }
    }
}
