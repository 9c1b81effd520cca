/*
 * Base UBL measure: a decimal quantity as element text, with an optional unit code and unit
 * code-list version as attributes. The XmlInclude list covers the Unspecialized MeasureType, the
 * common basic measure types and the ValidityDurationMeasureType of the Order, OrderChange and
 * OrderResponse documents, so any of them can be serialized through this base.
 */
using System;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;

namespace Torlenex.UniversalBusinessLanguage.Common.CoreComponentTypes
{
    /// <summary>
    /// There are three separate ValidityDurationMeasureType classes, one per document namespace, so
    /// each is registered with its namespace qualifier.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.MeasureType))]
    [XmlInclude(typeof(Maindoc.OrderResponse.ValidityDurationMeasureType))]
    [XmlInclude(typeof(Maindoc.OrderChange.ValidityDurationMeasureType))]
    [XmlInclude(typeof(Maindoc.Order.ValidityDurationMeasureType))]
    [XmlInclude(typeof(WeightMeasureType))]
    [XmlInclude(typeof(VolumeMeasureType))]
    [XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.MeasureType))]
    [XmlInclude(typeof(LongitudeMinutesMeasureType))]
    [XmlInclude(typeof(LongitudeDegreesMeasureType))]
    [XmlInclude(typeof(LatitudeMinutesMeasureType))]
    [XmlInclude(typeof(LatitudeDegreesMeasureType))]
    [XmlInclude(typeof(DurationMeasureType))]
    [XmlType("MeasureType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CoreComponentTypes-1.0")]
    public class MeasureType
    {
	    [XmlAttribute("measureUnitCode", DataType = "normalizedString")]
	    public string MeasureUnitCode { get; set; }

	    [XmlAttribute("measureUnitCodeListVersionID", DataType = "normalizedString")]
	    public string MeasureUnitCodeListVersionId { get; set; }

	    /// <summary>
	    /// Value is a non-nullable decimal, so it is always written, as 0 when never set.
	    /// </summary>
	    [XmlText]
	    public decimal Value { get; set; }
    }
}
