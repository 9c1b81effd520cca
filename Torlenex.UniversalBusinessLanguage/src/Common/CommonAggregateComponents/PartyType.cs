/*
 * Describes a trading party through mark flags, an address, a contact, a language, and lists of
 * identifications, names and tax schemes. Several roles share this type, such as DestinationParty
 * in LineItemType, and in each case the element name comes from the referencing property rather
 * than from the XmlRoot.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    [Serializable()]
    [XmlType("PartyType", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [XmlRoot("CarrierParty", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable = false)]
    public class PartyType
    {
        [XmlElement("MarkCareIndicator", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public MarkCareIndicatorType MarkCareIndicator { get; set; }

        [XmlElement("MarkAttentionIndicator", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public MarkAttentionIndicatorType MarkAttentionIndicator { get; set; }

        [XmlElement("Address")]
        public AddressType Address { get; set; }

        [XmlElement("Contact")]
        public ContactType Contact { get; set; }

        [XmlElement("Language")]
        public LanguageType Language { get; set; }

        [XmlElement("PartyIdentification")]
        public List<PartyIdentificationType> PartyIdentification { get; set; } = new List<PartyIdentificationType>();

        /// <summary>
        /// With only XmlArrayItem set, this list is written inside one wrapper element named
        /// PartyName, holding one Name element per entry in the basic-components namespace. The
        /// flat lists beside it use XmlElement instead and have no wrapper.
        /// </summary>
        [XmlArrayItem("Name", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
        public List<NameType> PartyName { get; set; } = new List<NameType>();

        [XmlElement("PartyTaxScheme")]
        public List<PartyTaxSchemeType> PartyTaxScheme { get; set; } = new List<PartyTaxSchemeType>();
    }
}
