/*
 * Identifies an order by the buyer's and seller's identifiers, together with a copy flag, a
 * document status code, an issue date and a GUID element. Members start null and are left out of
 * the XML until set.
 */
using System;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;
using Torlenex.UniversalBusinessLanguage.CodeList.DocumentStatusCode;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    [Serializable()]
    [XmlType("OrderReferenceType", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [XmlRoot("OrderReference", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable = false)]
    public class OrderReferenceType
    {
        [XmlElement("BuyersID")]
        public IdentifierType BuyersId { get; set; }

        [XmlElement("SellersID")]
        public IdentifierType SellersId { get; set; }

        [XmlElement("CopyIndicator", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public CopyIndicatorType CopyIndicator { get; set; }

        [XmlElement("DocumentStatusCode")]
        public DocumentStatusCodeType DocumentStatusCode { get; set; }

        [XmlElement("IssueDate", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public IssueDateType IssueDate { get; set; }

        /// <summary>
        /// The GUID element holds an IdentifierType, not a System.Guid, so its text is whatever
        /// identifier the caller supplies, and nothing here checks its format.
        /// </summary>
        [XmlElement("GUID")]
        public IdentifierType Guid { get; set; }
    }
}
