using System;

namespace Torlenex.UniversalBusinessLanguage.CodeList.LatitudeDirectionCode
{
    /// <summary>LatitudeDirection Code content: Direction of a latitude. The XmlEnum text is what is written and read.</summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(
        "LatitudeDirectionCodeContentType",
        Namespace = "urn:oasis:names:specification:ubl:schema:xsd:LatitudeDirectionCode-1.0")]
    public enum LatitudeDirectionCodeContentType
    {
        [System.Xml.Serialization.XmlEnumAttribute("North")]
        North,
        [System.Xml.Serialization.XmlEnumAttribute("South")]
        South,
    }
}
