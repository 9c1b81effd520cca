/*
 * Wraps one order line with its substitution status, note and main LineItem. It also holds three
 * lists of LineItemType, for substitutes proposed by the seller, items the seller substituted and
 * substitutes proposed by the buyer. Every member starts non-null, so any of them can be used
 * straight after construction.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.UniversalBusinessLanguage.CodeList.SubstitutionStatusCode;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    [Serializable()]
    [XmlType("OrderLineType", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [XmlRoot("OrderLine", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable = false)]
    public class OrderLineType
    {
        /// <summary>
        /// Unlike most types here, these single members start as fresh instances, so a new
        /// OrderLineType writes SubstitutionStatusCode, Note and LineItem elements even when a
        /// caller never fills them.
        /// </summary>
        [XmlElement("SubstitutionStatusCode")]
        public SubstitutionStatusCodeType SubstitutionStatusCode { get; set; } = new SubstitutionStatusCodeType();

        [XmlElement("Note", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public NoteType Note { get; set; } = new NoteType();

        [XmlElement("LineItem")]
        public LineItemType LineItem { get; set; } = new LineItemType();

        [XmlElement("SellerProposedSubstituteLineItem")]
        public List<LineItemType> SellerProposedSubstituteLineItem { get; set; } = new List<LineItemType>();

        [XmlElement("SellerSubstitutedLineItem")]
        public List<LineItemType> SellerSubstitutedLineItem { get; set; } = new List<LineItemType>();

        [XmlElement("BuyerProposedSubstituteLineItem")]
        public List<LineItemType> BuyerProposedSubstituteLineItem { get; set; } = new List<LineItemType>();
    }
}
