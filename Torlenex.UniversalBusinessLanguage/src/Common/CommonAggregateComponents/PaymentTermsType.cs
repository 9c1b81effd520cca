/*
 * Sets terms for settling a payment: an identifier, a note, a reference event code, a settlement
 * discount percent and a penalty surcharge percent, with a PeriodType for settlement and another
 * for the penalty. Each member is written only when it is not null.
 */
using System;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    [Serializable()]
    [XmlType("PaymentTermsType", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [XmlRoot("PaymentTerms", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable = false)]
    public class PaymentTermsType
    {
        [XmlElement("ID")]
        public IdentifierType Id { get; set; }

        [XmlElement("Note", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public NoteType Note { get; set; }

        [XmlElement("ReferenceEventCode")]
        public CodeType ReferenceEventCode { get; set; }

        /// <summary>
        /// Both percents and both periods are independent members. Nothing here computes a discount
        /// or a surcharge, and nothing checks one period against the other.
        /// </summary>
        [XmlElement("SettlementDiscountPercent", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public DiscountPercentType SettlementDiscountPercent { get; set; }

        [XmlElement("PenaltySurchargePercent", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public SurchargePercentType PenaltySurchargePercent { get; set; }

        [XmlElement("SettlementPeriod")]
        public PeriodType SettlementPeriod { get; set; }

        [XmlElement("PenaltyPeriod")]
        public PeriodType PenaltyPeriod { get; set; }
    }
}
