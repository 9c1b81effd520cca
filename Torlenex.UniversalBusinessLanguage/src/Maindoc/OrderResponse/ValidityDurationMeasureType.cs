using System;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;

namespace Torlenex.UniversalBusinessLanguage.Maindoc.OrderResponse
{
    /// <summary>
    /// The duration of the validity of the Order Response in measurement units.
    /// </summary>
    [Serializable()]
    [XmlType(TypeName="ValidityDurationMeasureType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:OrderResponse-1.0")]
    [XmlRoot("ValidityDurationMeasure", Namespace="urn:oasis:names:specification:ubl:schema:xsd:OrderResponse-1.0", IsNullable=false)]
    public class ValidityDurationMeasureType: MeasureType {
    }
}
