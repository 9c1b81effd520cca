/*
 * Holds an indicator as one boolean in the element text; as a document root it is written as
 * CatalogueIndicator.
 */
namespace Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("IndicatorType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("CatalogueIndicator", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class IndicatorType
    {
        /// <summary>
        /// A new instance serializes as false, because a bool has no null state to leave the value
        /// unset.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public bool Value { get; set; }
    }
}
