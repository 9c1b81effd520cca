using System;
using System.Xml.Serialization;

namespace Torlenex.UniversalBusinessLanguage.Maindoc.OrderResponseSimple
{
    /// <summary>
    /// An indicator to signal whether the seller accepts or rejects the Purchase Order submitted by the buyer. A value of false indicates a rejection of the entire order.
    /// </summary>
    [Serializable()]
    [XmlType(TypeName="AcceptedIndicatorType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:OrderResponseSimple-1.0")]
    [XmlRoot("AcceptedIndicator", Namespace="urn:oasis:names:specification:ubl:schema:xsd:OrderResponseSimple-1.0", IsNullable=false)]
    public class AcceptedIndicatorType {
        /// <summary>
        /// An enumerated representation.
        /// </summary>
        [XmlText()]
        public bool Value{ get; set; }
    }
}
