/*
 * Describes how a payment is made: a payment means code, a due date, a channel code, card, payer,
 * payee and credit accounts, and the Payment itself. Members start null and are left out of the
 * XML until set. Nothing here requires any particular member to be filled for a given means code.
 */
using System;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;
using Torlenex.UniversalBusinessLanguage.CodeList.PaymentMeansCode;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    [Serializable()]
    [XmlType("PaymentMeansType", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [XmlRoot("PaymentMeans", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable = false)]
    public class PaymentMeansType
    {
        [XmlElement("PaymentMeansCode")]
        public PaymentMeansCodeType PaymentMeansCode { get; set; }

        [XmlElement("DuePaymentDate", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public PaymentDateType DuePaymentDate { get; set; }

        [XmlElement("PaymentChannelCode")]
        public CodeType PaymentChannelCode { get; set; }

        [XmlElement("CardAccount")]
        public CardAccountType CardAccount { get; set; }

        /// <summary>
        /// Payer and payee accounts share FinancialAccountType, so in the XML only the element
        /// name, PayerFinancialAccount or PayeeFinancialAccount, tells them apart.
        /// </summary>
        [XmlElement("PayerFinancialAccount")]
        public FinancialAccountType PayerFinancialAccount { get; set; }

        [XmlElement("PayeeFinancialAccount")]
        public FinancialAccountType PayeeFinancialAccount { get; set; }

        [XmlElement("CreditAccount")]
        public CreditAccountType CreditAccount { get; set; }

        [XmlElement("Payment")]
        public PaymentType Payment { get; set; }
    }
}
