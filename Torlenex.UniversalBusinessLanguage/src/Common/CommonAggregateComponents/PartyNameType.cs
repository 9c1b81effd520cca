/*
 * Holds a party's names as a list written as repeated Name elements in the basic-components
 * namespace, placed directly under the PartyName element with no extra wrapper. An empty list
 * writes no Name elements.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    [Serializable()]
    [XmlType("PartyNameType", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [XmlRoot("PartyName", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable = false)]
    public class PartyNameType
    {
        [XmlElement("Name", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public List<NameType> Name { get; set; } = new List<NameType>();
    }
}
