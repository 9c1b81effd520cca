using System;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;

namespace Torlenex.UniversalBusinessLanguage.Maindoc.OrderResponse
{
    /// <summary>
    /// The total number of packages in the shipment.
    /// </summary>
    [Serializable()]
    [XmlType(TypeName="PackagesCountQuantityType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:OrderResponse-1.0")]
    [XmlRoot("PackagesCountQuantity", Namespace="urn:oasis:names:specification:ubl:schema:xsd:OrderResponse-1.0", IsNullable=false)]
    public class PackagesCountQuantityType: QuantityType {
    }
}
