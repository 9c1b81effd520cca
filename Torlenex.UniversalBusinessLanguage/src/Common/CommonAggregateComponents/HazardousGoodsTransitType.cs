/*
 * Captures the transport rules for one hazardous goods movement as XML-serializable codes and a
 * temperature range. Every element is written in the aggregate namespace, because none of the
 * attributes names another. All four code properties use the general CodeType, so nothing here
 * restricts them to a particular code list.
 */
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("HazardousGoodsTransitType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("HazardousGoodsTransit", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable=false)]
    public class HazardousGoodsTransitType {
        
        [System.Xml.Serialization.XmlElement("TransportEmergencyCardCode")]
        public CodeType TransportEmergencyCardCode { get; set; }
        
        [System.Xml.Serialization.XmlElement("PackingCriteriaCode")]
        public CodeType PackingCriteriaCode { get; set; }
        
        [System.Xml.Serialization.XmlElement("RegulationCode")]
        public CodeType RegulationCode { get; set; }
        
        [System.Xml.Serialization.XmlElement("InhalationToxicityZoneCode")]
        public CodeType InhalationToxicityZoneCode { get; set; }
        
        [System.Xml.Serialization.XmlElement("MaximumTemperature")]
        public TemperatureType MaximumTemperature { get; set; }
        
        /// <summary>
        /// MinimumTemperature is not checked against MaximumTemperature. Either may be set alone,
        /// and a null one is simply omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElement("MinimumTemperature")]
        public TemperatureType MinimumTemperature { get; set; }
    }
}
