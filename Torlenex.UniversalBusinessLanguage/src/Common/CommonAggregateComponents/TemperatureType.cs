using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;
using MeasureType = Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.MeasureType;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    /// <summary>
    /// Serialized under the root name "AdditionalTemperature", not "Temperature", whenever it is
    /// the document root. Measure and Description are in the basic components namespace. The unit
    /// of the temperature travels with MeasureType, not with this class.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = false, Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("AdditionalTemperature", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable = false)]
    public class TemperatureType
    {
        // <summary>
        // Code for the additional temperature attributes.
        // Recommended code lists: ONU Temperature unit codes; ONU Substance identification; Classification of Additional
        // Temperature
        // </summary>
        [System.Xml.Serialization.XmlElement("AttributeID")]
        public IdentifierType AttributeId { get; set; }

        // <summary>
        // The temperature itself.
        // </summary>
        [System.Xml.Serialization.XmlElement("Measure", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public MeasureType Measure { get; set; }

        // <summary>
        // The description of the temperature, for example: frozen.
        // </summary>
        [System.Xml.Serialization.XmlElement("Description", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public DescriptionType Description { get; set; }
    }
}
