using System;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;

namespace Torlenex.UniversalBusinessLanguage.Maindoc.Order
{
    /// <summary>
    /// The total number of packaging units (e.g. cartons, boxes, rolls).
    /// </summary>
    [Serializable()]
    [XmlType("PackagesQuantityType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:Order-1.0")]
    [XmlRoot("PackagesQuantity", Namespace="urn:oasis:names:specification:ubl:schema:xsd:Order-1.0", IsNullable=false)]
    public class PackagesQuantityType: QuantityType {
    }
}
