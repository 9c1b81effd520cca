/*
 * Wraps a single ID element in the aggregate namespace, which lets a party carry several
 * identifiers, as PartyType does with its PartyIdentification list. The element is left out when
 * Id is null.
 */
using System;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    [Serializable()]
    [XmlType("PartyIdentificationType", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [XmlRoot("PartyIdentification", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable = false)]
    public class PartyIdentificationType
    {
        [XmlElement("ID")]
        public IdentifierType Id { get; set; }
    }
}
