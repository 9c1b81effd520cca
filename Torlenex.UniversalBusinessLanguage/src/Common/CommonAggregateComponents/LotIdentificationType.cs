/*
 * Names one production lot by its identifier and an expiry date. They are written as a LotNumberID
 * element in the aggregate namespace and an ExpiryDate element in the basic-components namespace,
 * and either one is left out when null.
 */
using System;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    [Serializable()]
    [XmlType("LotIdentificationType", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [XmlRoot("LotIdentification", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable = false)]
    public class LotIdentificationType
    {
        [XmlElement("LotNumberID")]
        public IdentifierType LotNumberId { get; set; }

        [XmlElement("ExpiryDate", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public ExpiryDateType ExpiryDate { get; set; }
    }
}
