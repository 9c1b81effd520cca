using System;
using System.Xml.Serialization;

namespace Torlenex.UniversalBusinessLanguage.Maindoc.Order
{
    /// <summary>
    /// A count of the total number of line items expressed as a numeric.
    /// </summary>
    [Serializable()]
    [XmlType(TypeName="LineItemCountNumericType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:Order-1.0")]
    [XmlRoot("LineItemCountNumeric", Namespace="urn:oasis:names:specification:ubl:schema:xsd:Order-1.0", IsNullable=false)]
    public class LineItemCountNumericType {
        /// <summary>
        /// A numeric representation.
        /// </summary>
        [XmlText()]
        public decimal Value{ get; set; }
    }
}
