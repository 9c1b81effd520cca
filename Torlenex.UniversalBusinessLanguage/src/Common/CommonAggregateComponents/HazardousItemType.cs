/*
 * Describes one hazardous item for XML serialization: its identifiers and hazard codes, placard
 * texts, technical name, a contact party and several temperatures, plus repeating secondary
 * hazards, transit rules and extra temperatures. Scalar references start null and are left out
 * when unset. The three lists start empty, so callers can add to them at once, and an empty list
 * writes no elements. Each list entry becomes a repeated sibling element with no wrapper, placed
 * where its property falls in declaration order.
 */
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;
using NameType = Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.NameType;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using System.Collections.Generic;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("HazardousItemType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("HazardousItem", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable=false)]
    public class HazardousItemType {
        
        [System.Xml.Serialization.XmlElement("ID")]
        public IdentifierType Id { get; set; }
        
        [System.Xml.Serialization.XmlElement("PlacardNotation", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public PlacardNotationType PlacardNotation { get; set; }
        
        [System.Xml.Serialization.XmlElement("PlacardEndorsement", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public PlacardEndorsementType PlacardEndorsement { get; set; }
        
        [System.Xml.Serialization.XmlElement("AdditionalInformation", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public InformationType AdditionalInformation { get; set; }
        
        [System.Xml.Serialization.XmlElement("UNDGCode")]
        public CodeType UndgCode { get; set; }
        
        [System.Xml.Serialization.XmlElement("EmergencyProceduresCode")]
        public CodeType EmergencyProceduresCode { get; set; }
        
        [System.Xml.Serialization.XmlElement("MedicalFirstAidGuideCode")]
        public CodeType MedicalFirstAidGuideCode { get; set; }
        
        [System.Xml.Serialization.XmlElement("TechnicalName", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public NameType TechnicalName { get; set; }
        
        /// <summary>
        /// The setters are public, so assigning null replaces the initial empty list. Serializing
        /// then writes no SecondaryHazard elements, the same as an empty list, but a later Add call
        /// through the property throws a NullReferenceException.
        /// </summary>
        [System.Xml.Serialization.XmlElement("SecondaryHazard")]
        public List<SecondaryHazardType> SecondaryHazard { get; set; } = new List<SecondaryHazardType>();
        
        [System.Xml.Serialization.XmlElement("HazardousGoodsTransit")]
        public List<HazardousGoodsTransitType> HazardousGoodsTransit { get; set; } = new List<HazardousGoodsTransitType>();
        
        /// <summary>
        /// AdditionalTemperature holds extra TemperatureType entries beside the single
        /// EmergencyTemperature and FlashpointTemperature values below. All three use the same type
        /// and are told apart only by element name.
        /// </summary>
        [System.Xml.Serialization.XmlElement("AdditionalTemperature")]
        public List<TemperatureType> AdditionalTemperature { get; set; } = new List<TemperatureType>();
        
        [System.Xml.Serialization.XmlElement("ContactParty")]
        public PartyType ContactParty { get; set; }
        
        [System.Xml.Serialization.XmlElement("EmergencyTemperature")]
        public TemperatureType EmergencyTemperature { get; set; }
        
        [System.Xml.Serialization.XmlElement("FlashpointTemperature")]
        public TemperatureType FlashpointTemperature { get; set; }
    }
}
