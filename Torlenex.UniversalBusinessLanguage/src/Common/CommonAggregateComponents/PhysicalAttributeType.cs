/*
 * Describes one physical attribute of an item by an attribute identifier, a position code, a
 * description code and a free-text description in the basic-components namespace. All four are
 * single elements, each left out of the XML when null. The codes and the text are not checked
 * against each other.
 */
using System;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    [Serializable()]
    [XmlType("PhysicalAttributeType", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [XmlRoot("PhysicalAttribute", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable = false)]
    public class PhysicalAttributeType
    {
        [XmlElement("AttributeID")]
        public IdentifierType AttributeId { get; set; }

        [XmlElement("PositionCode")]
        public CodeType PositionCode { get; set; }

        [XmlElement("DescriptionCode")]
        public CodeType DescriptionCode { get; set; }

        [XmlElement("Description", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public DescriptionType Description { get; set; }
    }
}
