/*
 * Describes a package by an identifier, a quantity and a returnable-material flag, and it can hold
 * one further package inside it, so packages nest as a chain of ContainedPackage elements.
 * QuantityType resolves to the basic-components type through the alias in the usings.
 */
using System;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;
using QuantityType = Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.QuantityType;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    [Serializable()]
    [XmlType("PackageType", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [XmlRoot("ActualPackage", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable = false)]
    public class PackageType
    {
        [XmlElement("ID")]
        public IdentifierType Id { get; set; }

        [XmlElement("Quantity", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public QuantityType Quantity { get; set; }

        [XmlElement("ReturnableMaterialIndicator", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public MaterialIndicatorType ReturnableMaterialIndicator { get; set; }

        /// <summary>
        /// Each level holds at most one inner package, and serialization follows the chain until it
        /// reaches a null ContainedPackage.
        /// </summary>
        [XmlElement("ContainedPackage")]
        public PackageType ContainedPackage { get; set; }
    }
}
