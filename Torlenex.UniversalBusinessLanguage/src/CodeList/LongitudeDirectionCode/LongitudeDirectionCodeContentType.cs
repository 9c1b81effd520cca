using System;

namespace Torlenex.UniversalBusinessLanguage.CodeList.LongitudeDirectionCode
{
    /// <summary>LongitudeDirection Code content: Direction of a longitude. The XmlEnum text is what is written and read.</summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(
        "LongitudeDirectionCodeContentType",
        Namespace = "urn:oasis:names:specification:ubl:schema:xsd:LongitudeDirectionCode-1.0")]
    public enum LongitudeDirectionCodeContentType
    {
        [System.Xml.Serialization.XmlEnumAttribute("East")]
        East,
        [System.Xml.Serialization.XmlEnumAttribute("West")]
        West,
    }
}
