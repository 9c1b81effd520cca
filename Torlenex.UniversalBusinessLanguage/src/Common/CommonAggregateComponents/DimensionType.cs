/*
 * Describes one measured attribute as an XML-serializable record. It holds an attribute identifier
 * in the aggregate namespace, plus a measure, a description and a lower and an upper measure
 * bound, all in the basic components namespace. The MeasureType alias makes the three measure
 * properties use the CommonBasicComponents type while UnspecializedDatatypes stays imported.
 */
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;
using MeasureType = Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.MeasureType;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("DimensionType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Dimension", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable=false)]
    public class DimensionType {

        [System.Xml.Serialization.XmlElement("AttributeID")]
        public IdentifierType AttributeId { get; set; }

        [System.Xml.Serialization.XmlElement("Measure", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public MeasureType Measure { get; set; }

        [System.Xml.Serialization.XmlElement("Description", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public DescriptionType Description { get; set; }

        /// <summary>
        /// The class does not compare MinimumMeasure with MaximumMeasure or with Measure, so any
        /// range check has to happen in calling code.
        /// </summary>
        [System.Xml.Serialization.XmlElement("MinimumMeasure", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public MeasureType MinimumMeasure { get; set; }

        [System.Xml.Serialization.XmlElement("MaximumMeasure", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public MeasureType MaximumMeasure { get; set; }

    }
}
