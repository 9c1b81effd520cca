/*
 * Base UBL quantity: a decimal count in element text, with attributes for the unit code and for
 * the code list, agency ID and agency name behind it. Unlike MeasureType, it carries no version
 * attribute. Subtypes from the common basic components and from the Order, OrderChange and
 * OrderResponse documents are registered for polymorphic serialization.
 */
using System;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;

namespace Torlenex.UniversalBusinessLanguage.Common.CoreComponentTypes
{
	/// <summary>
	/// Order registers PackagesQuantityType, while OrderChange and OrderResponse register
	/// PackagesCountQuantityType; each must appear here to be written through this base.
	/// </summary>
	[Serializable]
	[XmlInclude(typeof(BackorderQuantityType))]
	[XmlInclude(typeof(PackQuantityType))]
	[XmlInclude(typeof(Maindoc.OrderChange.PackagesCountQuantityType))]
	[XmlInclude(typeof(Maindoc.OrderResponse.PackagesCountQuantityType))]
	[XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.QuantityType))]
	[XmlInclude(typeof(Maindoc.Order.PackagesQuantityType))]
	[XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.QuantityType))]
	[XmlType("QuantityType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CoreComponentTypes-1.0")]
	public class QuantityType
	{
	    [XmlAttribute("quantityUnitCode", DataType = "normalizedString")]
	    public string QuantityUnitCode { get; set; }

	    [XmlAttribute("quantityUnitCodeListID", DataType = "normalizedString")]
	    public string QuantityUnitCodeListId { get; set; }

	    [XmlAttribute("quantityUnitCodeListAgencyID", DataType = "normalizedString")]
	    public string QuantityUnitCodeListAgencyId { get; set; }

	    [XmlAttribute("quantityUnitCodeListAgencyName")]
	    public string QuantityUnitCodeListAgencyName { get; set; }

	    /// <summary>
	    /// Value is non-nullable decimal text, written as 0 when unset.
	    /// </summary>
	    [XmlText]
	    public decimal Value { get; set; }
    }
}
