/*
 * Stores the CurrencyBaseRate element as one decimal held in its text content.
 */
namespace Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("CurrencyBaseRateType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("CurrencyBaseRate", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class CurrencyBaseRateType
    {
        /// <summary>
        /// When reading, text that is not a valid decimal, or that lies outside the decimal range,
        /// makes deserialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value { get; set; }
    }
}
