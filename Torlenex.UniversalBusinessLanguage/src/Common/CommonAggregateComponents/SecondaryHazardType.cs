using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    /// <summary>
    /// Serialized as the "SecondaryHazard" element. PlacardNotation, PlacardEndorsement and
    /// Extension are written in the basic components namespace, while ID and
    /// EmergencyProceduresCode use the aggregate namespace. Every property is a single optional
    /// reference. A null property is omitted from the output rather than written as an empty
    /// element, because none of these elements is marked nullable.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = false, Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("SecondaryHazard", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable = false)]
    public class SecondaryHazardType
    {
        // <summary>
        // The identifier for a secondary hazard. A secondary hazard is not the main hazard for an item.
        // </summary>
        [System.Xml.Serialization.XmlElement("ID")]
        public IdentifierType Id { get; set; }

        // <summary>
        // The text or code of a placard of a secondary hazard.
        // </summary>
        [System.Xml.Serialization.XmlElement("PlacardNotation", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public PlacardNotationType PlacardNotation { get; set; }

        // <summary>
        // The reference to an endorsement to the shipper's declaration for dangerous goods about an ADR 5.4.1.1.1 (c) or (i). For example: marine pollutant or elevated temperature.
        // </summary>
        [System.Xml.Serialization.XmlElement("PlacardEndorsement", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public PlacardEndorsementType PlacardEndorsement { get; set; }

        // <summary>
        // The emergency procedures code corresponding to the additional packaging.
        // </summary>
        [System.Xml.Serialization.XmlElement("EmergencyProceduresCode")]
        public CodeType EmergencyProceduresCode { get; set; }

        // <summary>
        // A hook for experimental or local extensions
        // </summary>
        /// <summary>
        /// Property of extensions.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Extension", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public ExtensionType Extension { get; set; }
    }
}
