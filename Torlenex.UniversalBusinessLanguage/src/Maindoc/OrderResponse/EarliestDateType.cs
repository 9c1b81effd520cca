using System;
using System.Xml.Serialization;

namespace Torlenex.UniversalBusinessLanguage.Maindoc.OrderResponse
{
    /// <summary>
    /// The earliest date-time of the ordered action.
    /// </summary>
    [Serializable()]
    [XmlType(TypeName="EarliestDateType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:OrderResponse-1.0")]
    [XmlRoot("EarliestDate", Namespace="urn:oasis:names:specification:ubl:schema:xsd:OrderResponse-1.0", IsNullable=false)]
    public class EarliestDateType {
        /// <summary>
        /// A date representation.
        /// </summary>
        [XmlText(DataType="date")]
        public DateTime Value{ get; set; }
    }
}
