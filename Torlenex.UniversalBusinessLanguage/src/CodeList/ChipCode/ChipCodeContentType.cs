using System;

namespace Torlenex.UniversalBusinessLanguage.CodeList.ChipCode
{
    /// <summary>Chip Code content: Whether a card carries a chip or a magnetic stripe. The XmlEnum text is what is written and read.</summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(
        "ChipCodeContentType",
        Namespace = "urn:oasis:names:specification:ubl:schema:xsd:ChipCode-1.0")]
    public enum ChipCodeContentType
    {
        [System.Xml.Serialization.XmlEnumAttribute("Chip")]
        Chip,
        [System.Xml.Serialization.XmlEnumAttribute("MagneticStripe")]
        MagneticStripe,
    }
}
