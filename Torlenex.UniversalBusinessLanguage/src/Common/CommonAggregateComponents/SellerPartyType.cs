using System.Collections.Generic;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    /// <summary>
    /// Serialized as the "SellerParty" element, and all of its child elements stay in the aggregate
    /// namespace. AdditionalAccountId is the only repeating element. It is initialised to an empty
    /// list, so several "AdditionalAccountID" elements can be added and an untouched instance
    /// writes none. The three contact properties share ContactType and are told apart only by their
    /// element names.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = false, Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("SellerParty", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable = false)]
    public class SellerPartyType
    {
        // <summary>
        // The identifier assigned by the buyer to identify the party who is the seller in the context of a transaction.
        // </summary>
        [System.Xml.Serialization.XmlElement("BuyerAssignedAccountID")]
        public IdentifierType BuyerAssignedAccountId { get; set; }

        // <summary>
        // The identifier assigned by the seller to identify the party who is the seller in the context of a transaction.
        // </summary>
        [System.Xml.Serialization.XmlElement("SellerAssignedAccountID")]
        public IdentifierType SellerAssignedAccountId { get; set; }

        // <summary>
        // An additional identifier assigned by one of the partners to a transaction to identify the party who is the seller in the context of a transaction.
        // </summary>
        [System.Xml.Serialization.XmlElement("AdditionalAccountID")]
        public List<IdentifierType> AdditionalAccountId { get; set; } = new List<IdentifierType>();

        // <summary>
        // The location of the seller for the purposes of a transaction. Generally this is the operational site.
        // </summary>
        [System.Xml.Serialization.XmlElement("Party")]
        public PartyType Party { get; set; }

        // <summary>
        // The contact details for a shipping department or section.
        // </summary>
        [System.Xml.Serialization.XmlElement("ShippingContact")]
        public ContactType ShippingContact { get; set; }

        // <summary>
        // The contact details for an accounts department or section.
        // </summary>
        [System.Xml.Serialization.XmlElement("AccountsContact")]
        public ContactType AccountsContact { get; set; }

        // <summary>
        // The contact details for an order department or section.
        // </summary>
        [System.Xml.Serialization.XmlElement("OrderContact")]
        public ContactType OrderContact { get; set; }
    }
}
