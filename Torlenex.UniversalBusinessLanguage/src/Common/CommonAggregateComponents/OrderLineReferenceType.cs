/*
 * Points at one order line from both sides: the buyer's line identifier, the seller's line
 * identifier, the line status and an OrderReference that names the order itself. Each part is
 * written only when it is not null, so a reference can carry just one of the two identifiers.
 */
using System;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;
using Torlenex.UniversalBusinessLanguage.CodeList.LineStatusCode;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    [Serializable()]
    [XmlType("OrderLineReferenceType", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [XmlRoot("OrderLineReference", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable = false)]
    public class OrderLineReferenceType
    {
        [XmlElement("BuyersLineID")]
        public IdentifierType BuyersLineId { get; set; }

        [XmlElement("SellersLineID")]
        public IdentifierType SellersLineId { get; set; }

        [XmlElement("LineStatusCode")]
        public LineStatusCodeType LineStatusCode { get; set; }

        [XmlElement("OrderReference")]
        public OrderReferenceType OrderReference { get; set; }
    }
}
