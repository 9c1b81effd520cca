/*
 * Measure in the UnspecializedDatatypes namespace; it adds nothing to the core MeasureType but its
 * XML namespace.
 */
using System;
using System.Xml.Serialization;

namespace Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes
{
	using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;

	/// <summary>
	/// This XmlInclude list matches the core MeasureType list minus this class, so the same measure
	/// subtypes serialize whether a property is declared with the core type or with this one.
	/// </summary>
	[Serializable()]
	[XmlInclude(typeof(DurationMeasureType))]
	[XmlInclude(typeof(LatitudeDegreesMeasureType))]
	[XmlInclude(typeof(LatitudeMinutesMeasureType))]
	[XmlInclude(typeof(LongitudeDegreesMeasureType))]
	[XmlInclude(typeof(LongitudeMinutesMeasureType))]
	[XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.MeasureType))]
	[XmlInclude(typeof(VolumeMeasureType))]
	[XmlInclude(typeof(WeightMeasureType))]
	[XmlInclude(typeof(Maindoc.Order.ValidityDurationMeasureType))]
	[XmlInclude(typeof(Maindoc.OrderChange.ValidityDurationMeasureType))]
	[XmlInclude(typeof(Maindoc.OrderResponse.ValidityDurationMeasureType))]
	[XmlType(TypeName = "MeasureType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:UnspecializedDatatypes-1.0")] 
	public class MeasureType : Torlenex.UniversalBusinessLanguage.Common.CoreComponentTypes.MeasureType
	{
	    public MeasureType()
	    {
	    }
	}
}
