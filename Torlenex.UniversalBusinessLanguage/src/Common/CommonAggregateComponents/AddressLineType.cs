/*
 * Maps an address line element in the aggregate-components namespace for XmlSerializer; its
 * content is an ordered list of Line elements taken from the basic-components namespace.
 */
namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("AddressLineType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("AddressLine", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable = false)]
    public class AddressLineType
    {
        /// <summary>
        /// Starts as an empty list, so an address with no lines writes no Line children.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Line", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public System.Collections.Generic.List<Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.LineType> Line { get; set; } = new System.Collections.Generic.List<Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.LineType>();
    }
}
