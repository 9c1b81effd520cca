/*
 * Holds the CopyIndicator element, whose text is a single boolean and which has no attributes.
 */
namespace Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("CopyIndicatorType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("CopyIndicator", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class CopyIndicatorType
    {
        /// <summary>
        /// When reading, text that is not a valid xs:boolean makes XmlSerializer throw instead of
        /// producing a value.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public bool Value { get; set; }
    }
}
