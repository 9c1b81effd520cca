/*
 * Records one payment through its identifier, the paid amount and the date it was received. Each
 * is written as an element only when it is not null.
 */
using System;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;
using AmountType = Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.AmountType;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    [Serializable()]
    [XmlType("PaymentType", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [XmlRoot("Payment", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable = false)]
    public class PaymentType
    {
        [XmlElement("ID")]
        public IdentifierType Id { get; set; }

        /// <summary>
        /// AmountType resolves to the basic-components type through the alias in the usings, and
        /// the amount is written in the basic-components namespace.
        /// </summary>
        [XmlElement("PaidAmount", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public AmountType PaidAmount { get; set; }

        [XmlElement("ReceivedDate", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public DateType ReceivedDate { get; set; }
    }
}
