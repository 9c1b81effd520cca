/*
 * Holds a CalculationRate element whose whole content is one decimal, with no attributes.
 */
namespace Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("CalculationRateType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("CalculationRate", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class CalculationRateType
    {
        /// <summary>
        /// XmlText writes Value as the element text; an unset rate still serializes as 0 because a
        /// decimal cannot be null.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value { get; set; }
    }
}
