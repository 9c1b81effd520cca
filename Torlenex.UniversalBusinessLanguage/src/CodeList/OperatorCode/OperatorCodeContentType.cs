using System;

namespace Torlenex.UniversalBusinessLanguage.CodeList.OperatorCode
{
    /// <summary>Operator Code content: How an exchange rate is applied. The XmlEnum text is what is written and read.</summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(
        "OperatorCodeContentType",
        Namespace = "urn:oasis:names:specification:ubl:schema:xsd:OperatorCode-1.0")]
    public enum OperatorCodeContentType
    {
        [System.Xml.Serialization.XmlEnumAttribute("Divide")]
        Divide,
        [System.Xml.Serialization.XmlEnumAttribute("Multiply")]
        Multiply,
    }
}
