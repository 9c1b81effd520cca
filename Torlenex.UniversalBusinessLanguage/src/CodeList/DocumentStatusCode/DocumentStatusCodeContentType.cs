using System;

namespace Torlenex.UniversalBusinessLanguage.CodeList.DocumentStatusCode
{
    /// <summary>DocumentStatus Code content: Status of a whole document. The XmlEnum text is what is written and read.</summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(
        "DocumentStatusCodeContentType",
        Namespace = "urn:oasis:names:specification:ubl:schema:xsd:DocumentStatusCode-1.0")]
    public enum DocumentStatusCodeContentType
    {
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
