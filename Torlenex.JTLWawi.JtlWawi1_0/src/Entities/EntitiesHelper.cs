/*
 * Adapts product attribute entities to the model's attribute interfaces. OldAttribut wraps a
 * ProductAttribut and reads through it on every property access, choosing the value column by the
 * attribute's field data type and the language id asked for. OldFunctionAttribut instead copies
 * product, ids, name and a text form of the language-0 value once in its constructor.
 * OldProductAttributeLanguage wraps one AttributLanguage and serves as the element type of
 * OldAttribut.Sprachen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Torlenex.JTLWawi.Extensions;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Holds no copied state: every member goes back to the wrapped ProductAttribut, so changes to
    /// it show up on the next read.
    /// </summary>
    internal class OldAttribut : EfBaseEntity, IAttribut
    {
        private readonly ProductAttribut _attribut;

        public OldAttribut(ProductAttribut attribut)
        {
            _attribut = attribut;
        }

        /// <summary>
        /// Builds a new wrapper for each AttributLanguage whenever the property is read, and
        /// GetDefaultLanguage goes through it too.
        /// </summary>
        public IEnumerable<IAttributSprache> Sprachen => _attribut.Attribute.Languages.MaterializeTo(
            x => new OldProductAttributeLanguage(x));

        public int AttributId => _attribut.AttributId;

        public int Sortierung => _attribut.Attribute.Sortierung;

        public object Value
        {
            get
            {
                var language = GetDefaultLanguage();
                // With no standard language the value is null. Otherwise the value row is looked
                // up by that language's SprachId, not by the default 0.
                return language != null ? GetValue(language.SprachId) : null;
            }
        }

        public string Name => GetDefaultLanguage()?.Name;

        public IArtikel Artikel => _attribut.Product;

        public int? ArtikelId => _attribut.ArtikelId;

        /// <summary>
        /// SingleOrDefault throws if two value rows share the language id. With no row, the known
        /// types give null, but an unknown data type throws even then.
        /// </summary>
        public object GetValue(int languageId = 0)
        {
            var product = _attribut.Languages.SingleOrDefault(x => x.SprachId == languageId);
            switch (_attribut.Attribute.FeldTyp.DatenTyp)
            {
                case NFreeFieldType.Integer:
                    return product?.WertInt;
                case NFreeFieldType.Decimal:
                    return product?.WertDecimal;
                case NFreeFieldType.String:
                    return product?.WertVarchar;
                case NFreeFieldType.Date:
                    return product?.WertDateTime;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        public IAttributSprache GetDefaultLanguage()
        {
            // Throws if more than one language is flagged Standard, and returns null if none is.
            return Sprachen.SingleOrDefault(x => x.Sprache.Standard);
        }
    }

    /// <summary>
    /// A snapshot taken at construction. Unlike OldAttribut, later changes to the ProductAttribut
    /// do not reach these properties.
    /// </summary>
    internal class OldFunctionAttribut : EfBaseEntity, IArtikelAttribute
    {
        public OldFunctionAttribut(ProductAttribut productAttribut)
        {
            Artikel = productAttribut.Product;
            ArtikelAttributeId = productAttribut.ArtikelAttributId;
            ArtikelId = productAttribut.ArtikelId;
            Name = productAttribut.Attribute.Languages.SingleOrDefault(x => x.Sprache.Standard)?.Name;

            // Always reads the language-0 row, whatever the standard language is.
            var value = productAttribut.Languages.SingleOrDefault(x => x.SprachId == 0);

            switch (productAttribut.Attribute.FeldTyp.DatenTyp)
            {
                case NFreeFieldType.Integer:
                    // Numbers and dates go through ToString with the current culture, so a decimal
                    // 1.5 can come out as "1,5".
                    Value = value != null ? value.WertInt.ToString() : null;
                    break;
                case NFreeFieldType.Decimal:
                    Value = value != null ? value.WertDecimal.ToString() : null;
                    break;
                case NFreeFieldType.String:
                    Value = value?.WertVarchar;
                    break;
                case NFreeFieldType.Date:
                    Value = value != null ? value.WertDateTime.ToString() : null;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        public IArtikel Artikel { get; }
        public int ArtikelAttributeId { get; }
        public int ArtikelId { get; }
        public string Name { get; }
        public string Value { get; }
    }

    internal class OldProductAttributeLanguage : EfBaseEntity, IAttributSprache
    {
        private readonly AttributLanguage _attLanguage;

        public OldProductAttributeLanguage(AttributLanguage attLanguage)
        {
            _attLanguage = attLanguage;
        }

        public int SprachId
        {
            get => _attLanguage.SprachId;
            // Assignments are dropped, so SprachId always reports the wrapped language's id.
            set { }
        }

        public ISpracheUsed Sprache => _attLanguage.Sprache;

        public int AttributId => _attLanguage.AttributId;

        public string Name => _attLanguage.Name;
    }

}
