/*
 * Holds one identification of an item for XML serialization: an identifier, an issuing party,
 * physical attributes and measurement dimensions. Both lists start empty and write one sibling
 * element per entry.
 */
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;
using System.Collections.Generic;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    /// <summary>
    /// XmlInclude registers ItemReplacementType, so an instance of that subclass can sit in any
    /// ItemIdentificationType property or list. The serializer marks such an instance with an
    /// xsi:type attribute, and reading that attribute back recreates the subclass.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemReplacementType))]
    [System.Xml.Serialization.XmlTypeAttribute("ItemIdentificationType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("AdditionalItemIdentification", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable=false)]
    public class ItemIdentificationType: BaseItemField {

        [System.Xml.Serialization.XmlElement("ID")]
        public IdentifierType Id { get; set; }

        [System.Xml.Serialization.XmlElement("IssuerParty")]
        public PartyType IssuerParty { get; set; }

        [System.Xml.Serialization.XmlElement("PhysicalAttribute")]
        public List<PhysicalAttributeType> PhysicalAttribute { get; set; } = new List<PhysicalAttributeType>();

        [System.Xml.Serialization.XmlElement("MeasurementDimension")]
        public List<DimensionType> MeasurementDimension { get; set; } = new List<DimensionType>();

    }
}
