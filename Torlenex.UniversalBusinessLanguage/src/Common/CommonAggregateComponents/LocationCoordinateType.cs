/*
 * Holds a geographic position as separate parts for XmlSerializer: a coordinate system code, then
 * latitude and longitude, each split into a degrees measure, a minutes measure and a direction
 * code. The measures go into the basic-components namespace and the codes into the aggregate one.
 * No part is derived from or checked against another, so a caller must fill the degrees, minutes
 * and direction of each axis consistently.
 */
using System;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;
using Torlenex.UniversalBusinessLanguage.CodeList.LatitudeDirectionCode;
using Torlenex.UniversalBusinessLanguage.CodeList.LongitudeDirectionCode;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    [Serializable()]
    [XmlType("LocationCoordinateType", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [XmlRoot("LocationCoordinate", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable = false)]
    public class LocationCoordinateType
    {
        [XmlElement("CoordinateSystemCode")]
        public CodeType CoordinateSystemCode { get; set; }

        [XmlElement("LatitudeDegreesMeasure", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public LatitudeDegreesMeasureType LatitudeDegreesMeasure { get; set; }

        [XmlElement("LatitudeMinutesMeasure", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public LatitudeMinutesMeasureType LatitudeMinutesMeasure { get; set; }

        /// <summary>
        /// Degrees, minutes and direction are separate elements, so a latitude of 33 degrees 15
        /// minutes is held as two measures, 33 and 15, beside this code, and no combined decimal
        /// value is kept.
        /// </summary>
        [XmlElement("LatitudeDirectionCode")]
        public LatitudeDirectionCodeType LatitudeDirectionCode { get; set; }

        [XmlElement("LongitudeDegreesMeasure", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public LongitudeDegreesMeasureType LongitudeDegreesMeasure { get; set; }

        [XmlElement("LongitudeMinutesMeasure", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public LongitudeMinutesMeasureType LongitudeMinutesMeasure { get; set; }

        [XmlElement("LongitudeDirectionCode")]
        public LongitudeDirectionCodeType LongitudeDirectionCode { get; set; }
    }
}
