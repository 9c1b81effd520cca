using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    /// <summary>
    /// Serialized as the "TransportEquipmentSeal" element. Only Condition is in the basic
    /// components namespace. The status and issuer are free codes, so values such as "intact" or
    /// "broken" are not restricted by this class.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = false, Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("TransportEquipmentSeal", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable = false)]
    public class TransportEquipmentSealType
    {
        // <summary>
        // An identifier for the seal on the equipment.
        // </summary>
        [System.Xml.Serialization.XmlElement("ID")]
        public IdentifierType Id { get; set; }
        
        // <summary>
        // Indicates what type of issuer manufactured the seal, for example 'Carrier' or 'Manufacturer'.
        // </summary>
        [System.Xml.Serialization.XmlElement("IssuerTypeCode")]
        public CodeType IssuerTypeCode { get; set; }

        // <summary>
        // Text describing the physical state of the seal. E.g. 'old paint on cable gland', 'bolts corroded', '2 cms' etc.
        // </summary>
        [System.Xml.Serialization.XmlElement("Condition", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public ConditionType Condition { get; set; }

        // <summary>
        // Code to specify the status of the seal, for example intact (not opened) or broken.
        // </summary>
        [System.Xml.Serialization.XmlElement("SealStatusCode")]
        public CodeType SealStatusCode { get; set; }
    }
}
