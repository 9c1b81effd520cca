/*
 * Identifies the platform and optional shop an image belongs to, as a platform code or special
 * platform plus a shop id or shop name. SetSpecialPlattform keeps the code and the special
 * platform in step. ToString writes a "platform-shop" key, and the implicit string conversion
 * parses such a key back. Equals between two identifiers ignores case on the code and shop name,
 * while the key is lowercased except for special platform names, which keep their enum spelling.
 */
using JetBrains.Annotations;
using System;
using Torlenex.Utils.Value;
using System.Linq;
using System.Diagnostics.CodeAnalysis;

namespace Torlenex.Core.Store.Model
{
    public class ImagePlattformIdentifier : IEquatable<ImagePlattformIdentifier>, IEquatable<string>
    {
        public May<string> PlattformCode { get; set; }

        public May<SpecialPlattform> SpecialPlattform { get; private set; }

        public May<string> ShopName { get; set; }

        public May<int> ShopId { get; set; }

        public bool Equals(ImagePlattformIdentifier other)
        {
            if (other == null)
            {
                return false;
            }

            // Code and shop name are lowercased on both sides before comparing, so "Webshop" and
            // "WEBSHOP" match; shop id and special platform must be equal as stored.
            return PlattformCode.Select(x => x.ToLowerInvariant()) == other.PlattformCode.Select(x => x.ToLowerInvariant()) && ShopId == other.ShopId &&
                ShopName.Select(x => x.ToLowerInvariant()) == other.ShopName.Select(x => x.ToLowerInvariant()) &&
                SpecialPlattform == other.SpecialPlattform;
        }

        public bool Equals(string other)
        {
            // This compares against the lowercased ToString key, so the check is case-sensitive:
            // an identifier with code "Webshop" and shop id 1 equals "webshop-1" but not
            // "Webshop-1".
            return ToString() == other;
        }

        public void SetSpecialPlattform(SpecialPlattform plattform)
        {
            SpecialPlattform = plattform;
            // Shop id and shop name are left as they are; only the code and the special platform
            // change.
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

                // For these three values the identifier ends up with neither a code nor a special
                // platform, so ToString falls back to the name of default(SpecialPlattform).
                case Model.SpecialPlattform.Unicorn:
                case Model.SpecialPlattform.XmlImport:
                case Model.SpecialPlattform.Extern:
                    PlattformCode = May<string>.NoValue;
                    SpecialPlattform = May<Model.SpecialPlattform>.NoValue;
                    break;

                default:
                    throw new ArgumentOutOfRangeException(nameof(plattform), plattform, null);
            }
        }

        /// <summary>
        /// Parsing ignores case on the enum name, like the text identifier; a null string
        /// yields an empty array and throws InvalidCastException. Because it splits on the last '-', a
        /// key such as "jtl-wawi-" or "jtl-wawi-3" (ToString always writes the dash) keeps
        /// "JTL-Wawi" whole and reads back as JtlWawi; a bare "JTL-Wawi" gives code "JTL", shop "Wawi".
        /// </summary>
        public static implicit operator ImagePlattformIdentifier(string value)
        {
            var lastDash = value?.LastIndexOf('-') ?? -1;
            var splittedValue = value == null ? Enumerable.Empty<string>().ToArray()
                : lastDash < 0 ? new[] { value }
                : new[] { value.Substring(0, lastDash), value.Substring(lastDash + 1) };
            if (splittedValue.Length < 1 || splittedValue.Length > 2)
            {
                throw new InvalidCastException();
            }

            var identifier = new ImagePlattformIdentifier();

            if (Enum.TryParse(splittedValue[0], true, out SpecialPlattform specialPlattform))
            {
                identifier.SetSpecialPlattform(specialPlattform);
            }
            else if (string.Equals(splittedValue[0], "JTL-Wawi", StringComparison.OrdinalIgnoreCase))
            {
                identifier.SetSpecialPlattform(Model.SpecialPlattform.JtlWawi);
            }
            else
            {
                identifier.PlattformCode = splittedValue[0];
            }

            if (splittedValue.Length > 1)
            {
                var rest = splittedValue[1];
                // A numeric rest always becomes the shop id, so a shop named "123" reads back as
                // shop id 123 and not as a name; an empty rest, as from "webshop-", sets neither.
                if (int.TryParse(rest, out int result))
                {
                    identifier.ShopId = result;
                }
                else if (!string.IsNullOrEmpty(rest))
                {
                    identifier.ShopName = rest;
                }
            }

            return identifier;
        }

        public static implicit operator string(ImagePlattformIdentifier value)
        {
            // A null identifier converts to a null string instead of throwing.
            return value?.ToString();
        }

        public override string ToString()
        {
            // Example: special platform Ebay with shop name "Main" has no code, so the key becomes
            // "Ebay-main", which parses back through Enum.TryParse to Ebay with shop name "main".
            var basePlattform = PlattformCode.Select(x => x.ToLowerInvariant()).ElseDefault();
            if (string.IsNullOrWhiteSpace(basePlattform))
            {
                // degrade to special plattform
                basePlattform = SpecialPlattform.ElseDefault().ToString();
            }

            // The dash is always written, so an identifier without a shop yields "webshop-"; a
            // shop id wins over a shop name when both are set.
            var identifier = "-";
            if (ShopId.HasValue)
            {
                identifier += ShopId.ForceGetValue().ToString();
            }
            else if (ShopName.HasValue)
            {
                identifier += ShopName.Select(x => x.ToLowerInvariant()).ForceGetValue();
            }

            return basePlattform + identifier;
        }
    }
}
