using System;

namespace Torlenex.UniversalBusinessLanguage.CodeList.LineStatusCode
{
    /// <summary>LineStatus Code content: Status of one document line. The XmlEnum text is what is written and read.</summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(
        "LineStatusCodeContentType",
        Namespace = "urn:oasis:names:specification:ubl:schema:xsd:LineStatusCode-1.0")]
    public enum LineStatusCodeContentType
    {
        [System.Xml.Serialization.XmlEnumAttribute("Added")]
        Added,
        [System.Xml.Serialization.XmlEnumAttribute("Cancelled")]
        Cancelled,
        [System.Xml.Serialization.XmlEnumAttribute("Disputed")]
        Disputed,
        [System.Xml.Serialization.XmlEnumAttribute("NoStatus")]
        NoStatus,
        [System.Xml.Serialization.XmlEnumAttribute("Revised")]
        Revised,
    }
}
