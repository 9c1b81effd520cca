using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.CodeList.CurrencyCode;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    /// <summary>
    /// Serialized as the "TaxScheme" element, and all of its children use the aggregate namespace.
    /// CurrencyCode uses the dedicated code list type instead of the generic CodeType, so its code
    /// list attributes come from that type. Every property is optional, and a null property is left
    /// out of the output.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = false, Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("TaxScheme", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable = false)]
    public class TaxSchemeType
    {
        // <summary>
        // An identifier for a tax scheme. This identifier is a coded list identifying the taxation schemes defined for various countries, REF UN/CEFACT Taxation Type.
        // </summary>
        [System.Xml.Serialization.XmlElement("ID")]
        public IdentifierType Id { get; set; }

        // <summary>
        // A code signifying a type of tax.
        // </summary>
        [System.Xml.Serialization.XmlElement("TaxTypeCode")]
        public CodeType TaxTypeCode { get; set; }

        // <summary>
        // A code signifying the currency of the tax scheme.
        // </summary>
        [System.Xml.Serialization.XmlElement("CurrencyCode")]
        public CurrencyCodeType CurrencyCode { get; set; }

        // <summary>
        // The geographical jurisdiction for which this tax scheme applies.
        // </summary>
        [System.Xml.Serialization.XmlElement("JurisdictionAddress")]
        public AddressType JurisdictionAddress { get; set; }
    }
}
