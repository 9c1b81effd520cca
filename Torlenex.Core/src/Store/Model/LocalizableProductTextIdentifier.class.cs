/*
 * Identifies which language, platform and shop a product text applies to, and converts to and from
 * a dash-separated key of the form language-platform-shop, with "00" standing for no language.
 * Parsing splits on every dash and rejoins "JTL-Wawi", then fills the parts left to right, so a
 * key may stop after the language or after the platform. ToString writes the parts lowercased,
 * except special platform names, which keep their enum spelling. Equals between two identifiers
 * compares the parts without regard to case.
 */
using System;
using System.Text;
using Torlenex.Utils.Value;
using System.Linq;
using System.Diagnostics.CodeAnalysis;

namespace Torlenex.Core.Store.Model
{
    public struct LocalizableProductTextIdentifier : IEquatable<LocalizableProductTextIdentifier>, IEquatable<string>
    {
        public May<string> LanguageCode { get; set; }

        public May<string> PlattformCode { get; set; }

        public May<SpecialPlattform> SpecialPlattform { get; private set; }

        public May<string> ShopName { get; set; }

        public May<int> ShopId { get; set; }

        public bool Equals(LocalizableProductTextIdentifier other)
        {
            // The language code takes part in equality besides the platform and shop fields, and
            // each string is compared after lowercasing.
            return LanguageCode.Select(x => x.ToLowerInvariant()) == other.LanguageCode.Select(x => x.ToLowerInvariant()) &&
                PlattformCode.Select(x => x.ToLowerInvariant()) == other.PlattformCode.Select(x => x.ToLowerInvariant()) && ShopId == other.ShopId &&
                ShopName.Select(x => x.ToLowerInvariant()) == other.ShopName.Select(x => x.ToLowerInvariant()) &&
                SpecialPlattform == other.SpecialPlattform;
        }

        public bool Equals(string other)
        {
            // This compares against the lowercased key, so an identifier parsed from "DE-Webshop"
            // writes "de-webshop" and does not equal "DE-Webshop".
            return ToString() == other;
        }

        public void SetSpecialPlattform(SpecialPlattform plattform)
        {
            SpecialPlattform = plattform;
            switch (plattform)
            {
                case Model.SpecialPlattform.JtlWawi:
                    PlattformCode = "JTL-Wawi";
                    break;

                case Model.SpecialPlattform.WebShop:
                    PlattformCode = "Webshop";
                    break;

                case Model.SpecialPlattform.Ebay:
                case Model.SpecialPlattform.Amazon:
                case Model.SpecialPlattform.Print:
                case Model.SpecialPlattform.WmsPacktable:
                    PlattformCode = May<string>.NoValue;
                    break;

                case Model.SpecialPlattform.Unicorn:
                case Model.SpecialPlattform.XmlImport:
                case Model.SpecialPlattform.Extern:
                    PlattformCode = May<string>.NoValue;
                    // These three clear both fields, so ToString writes no platform for them.
                    SpecialPlattform = May<Model.SpecialPlattform>.NoValue;
                    break;

                default:
                    throw new ArgumentOutOfRangeException(nameof(plattform), plattform, null);
            }
        }

        /// <summary>
        /// A null value yields an empty array, so reading index 0 throws IndexOutOfRangeException
        /// instead of InvalidCastException. The string is split on '-', so the two parts of
        /// "JTL-Wawi" are joined again into the JtlWawi platform.
        /// </summary>
        public static implicit operator LocalizableProductTextIdentifier(string value)
        {
            // value sample 01-Webshop-1
            var splittedValue = value?.Split('-') ?? Enumerable.Empty<string>().ToArray();
            // Trace: "de-JTL-Wawi-3" splits into four parts and is rejoined to "de", "JtlWawi",
            // "3". It so parses to language de, special platform JtlWawi with code JTL-Wawi, and
            // shop id 3.
            if (splittedValue.Length > 2 && string.Equals(splittedValue[1] + "-" + splittedValue[2], "JTL-Wawi", StringComparison.OrdinalIgnoreCase))
            {
                splittedValue = new[] { splittedValue[0], nameof(Model.SpecialPlattform.JtlWawi) }.Concat(splittedValue.Skip(3)).ToArray();
            }

            // Only more than three parts fail, as in "de-ebay-main-x"; a one-part or two-part key
            // is valid.
            if (splittedValue.Length > 3)
            {
                throw new InvalidCastException();
            }

            var lanCode = splittedValue[0];
            var result = new LocalizableProductTextIdentifier();
            // Exactly "00" means no language; any other first part, an empty one included, is kept
            // as the language code.
            if (lanCode != "00")
            {
                result.LanguageCode = lanCode;
            }

            if (splittedValue.Length < 2)
            {
                // raw language entry
                return result;
            }

            if (Enum.TryParse(splittedValue[1], true, out SpecialPlattform specialPlattform))
            {
                result.SetSpecialPlattform(specialPlattform);
            }
            else
            {
                result.PlattformCode = splittedValue[1];
            }

            if (splittedValue.Length < 3)
            {
                // plattform entry
                return result;
            }

            var rest = splittedValue[2];
            // A numeric shop part becomes the shop id and anything else the shop name, so a shop
            // named "12" comes back as id 12.
            if (int.TryParse(rest, out var shopId))
            {
                result.ShopId = shopId;
            }
            else
            {
                result.ShopName = rest;
            }

            return result;
        }

        public static implicit operator string(LocalizableProductTextIdentifier value)
        {
            return value.ToString();
        }

        public override string ToString()
        {
            var builder = new StringBuilder();
            if (LanguageCode.HasValue)
            {
                builder.Append(LanguageCode.Select(x => x.ToLowerInvariant()).ForceGetValue());
            }
            else
            {
                builder.Append("00");
            }

            var basePlattform = PlattformCode.Select(x => x.ToLowerInvariant()).ElseDefault();
            if (string.IsNullOrWhiteSpace(basePlattform))
            {
                // degrade to special plattform
                if (SpecialPlattform.HasValue)
                {
                    basePlattform = SpecialPlattform.ForceGetValue().ToString();
                }
            }

            if (!string.IsNullOrWhiteSpace(basePlattform))
            {
                builder.AppendFormat("-{0}", basePlattform);
            }

            // Shop id wins over shop name; unlike the image identifier, no trailing dash is
            // written when there is no shop.
            var identifier = "";
            if (ShopId.HasValue)
            {
                identifier = ShopId.ForceGetValue().ToString();
            }
            else if (ShopName.HasValue)
            {
                identifier = ShopName.Select(x => x.ToLowerInvariant()).ForceGetValue() ?? "";
            }

            // A shop without a platform still gets a platform slot: language de with shop id 5
            // writes "de-WebShop-5", which parses back with WebShop as the special platform.
            if (!string.IsNullOrWhiteSpace(identifier))
            {
                if (string.IsNullOrWhiteSpace(basePlattform))
                {
                    builder.AppendFormat("-{0}", Model.SpecialPlattform.WebShop);
                }

                builder.AppendFormat("-{0}", identifier);
            }

            return builder.ToString();
        }
    }
}
