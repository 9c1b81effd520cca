using System;

namespace Torlenex.UniversalBusinessLanguage.CodeList.SubstitutionStatusCode
{
    /// <summary>SubstitutionStatus Code content: Whether an item is the original or a substitute. The XmlEnum text is what is written and read.</summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(
        "SubstitutionStatusCodeContentType",
        Namespace = "urn:oasis:names:specification:ubl:schema:xsd:SubstitutionStatusCode-1.0")]
    public enum SubstitutionStatusCodeContentType
    {
        [System.Xml.Serialization.XmlEnumAttribute("Original")]
        Original,
        [System.Xml.Serialization.XmlEnumAttribute("Substitution")]
        Substitution,
    }
}
