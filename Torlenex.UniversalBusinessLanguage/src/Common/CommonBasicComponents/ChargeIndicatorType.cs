/*
 * Carries the ChargeIndicator element as a single boolean in its text content.
 */
namespace Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("ChargeIndicatorType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("ChargeIndicator", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class ChargeIndicatorType
    {
        /// <summary>
        /// XmlSerializer writes "true" or "false"; a freshly created instance emits false, so an
        /// explicit false and an untouched value look the same in the output.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public bool Value { get; set; }
    }
}
