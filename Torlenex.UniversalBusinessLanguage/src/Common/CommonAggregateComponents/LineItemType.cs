/*
 * Maps one line item to and from XML through XmlSerializer, with each single-valued property
 * written as one child element named by its XmlElement attribute. Elements that set an explicit
 * Namespace go into the basic-components namespace, and the rest take the class's aggregate
 * namespace. Single-valued members start null and are left out of the output until set. The three
 * lists start empty, so callers can add to them at once, and an empty list writes nothing.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;
using QuantityType = Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.QuantityType;
using Torlenex.UniversalBusinessLanguage.CodeList.LineStatusCode;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    /// <summary>
    /// The XmlRoot name is used only when a LineItemType is serialized on its own. When it sits
    /// inside another type, the element name comes from that property's XmlElement, as with
    /// LineItem and the substitute lists in OrderLineType.
    /// </summary>
    [Serializable()]
    [XmlType("LineItemType", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [XmlRoot("BuyerProposedSubstituteLineItem", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable = false)]
    public class LineItemType
    {
        /// <summary>
        /// The XML name is BuyersID, so renaming the property leaves the output unchanged, but
        /// editing the attribute string changes the element every reader expects.
        /// </summary>
        [XmlElement("BuyersID")]
        public IdentifierType BuyersId { get; set; }

        [XmlElement("SellersID")]
        public IdentifierType SellersId { get; set; }

        [XmlElement("LineStatusCode")]
        public LineStatusCodeType LineStatusCode { get; set; }

        /// <summary>
        /// QuantityType resolves to the basic-components type through the alias in the usings, and
        /// that same type backs MinimumQuantity and MaximumQuantity.
        /// </summary>
        [XmlElement("Quantity", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public QuantityType Quantity { get; set; }

        [XmlElement("LineExtensionAmount", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public ExtensionAmountType LineExtensionAmount { get; set; }

        [XmlElement("TaxTotalAmount", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public TaxTotalAmountType TaxTotalAmount { get; set; }

        /// <summary>
        /// Both bounds are stored exactly as given; nothing here checks that the minimum does not
        /// exceed the maximum.
        /// </summary>
        [XmlElement("MinimumQuantity", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public QuantityType MinimumQuantity { get; set; }

        [XmlElement("MaximumQuantity", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public QuantityType MaximumQuantity { get; set; }

        [XmlElement("MaximumBackorderQuantity", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public BackorderQuantityType MaximumBackorderQuantity { get; set; }

        [XmlElement("MinimumBackorderQuantity", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public BackorderQuantityType MinimumBackorderQuantity { get; set; }

        [XmlElement("Note", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public NoteType Note { get; set; }

        [XmlElement("DeliveryTerms")]
        public DeliveryTermsType DeliveryTerms { get; set; }

        [XmlElement("DestinationParty")]
        public PartyType DestinationParty { get; set; }

        [XmlElement("BasePrice")]
        public BasePriceType BasePrice { get; set; }

        [XmlElement("Item")]
        public ItemType Item { get; set; }

        /// <summary>
        /// Each entry is written as its own Delivery element with no wrapper, in list order.
        /// Reading a document adds one entry per element found.
        /// </summary>
        [XmlElement("Delivery")]
        public List<DeliveryType> Delivery { get; set; } = new List<DeliveryType>();

        [XmlElement("OrderedShipment")]
        public List<OrderedShipmentType> OrderedShipment { get; set; } = new List<OrderedShipmentType>();

        [XmlElement("AllowanceCharge")]
        public List<AllowanceChargeType> AllowanceCharge { get; set; } = new List<AllowanceChargeType>();
    }
}
