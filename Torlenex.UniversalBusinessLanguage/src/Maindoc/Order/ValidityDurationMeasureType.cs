using System;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;

namespace Torlenex.UniversalBusinessLanguage.Maindoc.Order
{
    /// <summary>
    /// The duration of the validity of the Order in measurement units.
    /// </summary>
    [Serializable()]
    [XmlType("ValidityDurationMeasureType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:Order-1.0")]
    [XmlRoot("ValidityDurationMeasure", Namespace="urn:oasis:names:specification:ubl:schema:xsd:Order-1.0", IsNullable=false)]
    public class ValidityDurationMeasureType: MeasureType {
    }
}
