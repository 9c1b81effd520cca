/*
 * Holds the localizable texts of a product, each optional, and enforces length limits in the
 * setters. Url path and product name allow up to 255 characters, title tag and meta keywords up to
 * 4000, short and meta description up to 4255, and description has no limit. The check runs on
 * assignment, so an over-long value throws a ValidationException and the previous value stays in
 * place; the MaxLength attributes state the same limits for attribute-based validation.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using Torlenex.Utils.Value;

namespace Torlenex.Core.Store.Model
{
    internal class LocalizableProductText : ILocalizableProductText
    {
        private May<string> _metaDescription;
        private May<string> _metaKeywords;
        private May<string> _productName;
        private May<string> _shortDescription;
        private May<string> _titleTag;
        private May<string> _urlPath;

        [MaxLength(255)]
        public May<string> UrlPath
        {
            get { return _urlPath; }
            set
            {
                // No value is measured as an empty string, so clearing a text always passes; a
                // 255-character path is accepted and 256 characters throw.
                if(value.Else(string.Empty).Length > 255)
                {
                    throw new ValidationException("Die Zeichenkette darf nicht länger als 255 Zeichen sein.");
                }
                _urlPath = value;
            }
        }

        public May<string> Description { get; set; }

        [MaxLength(4255)]
        public May<string> ShortDescription
        {
            get { return _shortDescription; }
            set
            {
                // The limit is 4255 and not 4000 for both description fields; changing a limit
                // means changing the attribute, the check and the message together.
                if (value.Else(string.Empty).Length > 4255)
                {
                    throw new ValidationException("Die Zeichenkette darf nicht länger als 4255 Zeichen sein.");
                }
                _shortDescription = value;
            }
        }

        [MaxLength(255)]
        public May<string> ProductName
        {
            get { return _productName; }
            set
            {
                if (value.Else(string.Empty).Length > 255)
                {
                    throw new ValidationException("Die Zeichenkette darf nicht länger als 255 Zeichen sein.");
                }
                _productName = value;
            }
        }

        [MaxLength(4000)]
        public May<string> TitleTag
        {
            get { return _titleTag; }
            set
            {
                // The limit is inclusive here as in every setter: 4000 characters pass and 4001
                // throw.
                if (value.Else(string.Empty).Length > 4000)
                {
                    throw new ValidationException("Die Zeichenkette darf nicht länger als 4000 Zeichen sein.");
                }
                _titleTag = value;
            }
        }

        [MaxLength(4255)]
        public May<string> MetaDescription
        {
            get { return _metaDescription; }
            set
            {
                if (value.Else(string.Empty).Length > 4255)
                {
                    throw new ValidationException("Die Zeichenkette darf nicht länger als 4255 Zeichen sein.");
                }
                _metaDescription = value;
            }
        }

        [MaxLength(4000)]
        public May<string> MetaKeywords
        {
            get { return _metaKeywords; }
            set
            {
                if (value.Else(string.Empty).Length > 4000)
                {
                    throw new ValidationException("Die Zeichenkette darf nicht länger als 4000 Zeichen sein.");
                }
                _metaKeywords = value;
            }
        }
    }
}
