/*
 * Quantity in the UnspecializedDatatypes namespace; it adds nothing to the core QuantityType but
 * its namespace.
 */
using System;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;

namespace Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes
{
	/// <summary>
	/// These subtypes mirror the core QuantityType list apart from this class itself, so each
	/// serializes with xsi:type through either declaration.
	/// </summary>
	[Serializable()]
	[XmlInclude(typeof(BackorderQuantityType))]
	[XmlInclude(typeof(PackQuantityType))]
	[XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.QuantityType))]
	[XmlInclude(typeof(Maindoc.Order.PackagesQuantityType))]
	[XmlInclude(typeof(Maindoc.OrderChange.PackagesCountQuantityType))]
	[XmlInclude(typeof(Maindoc.OrderResponse.PackagesCountQuantityType))]
	[XmlType(TypeName = "QuantityType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:UnspecializedDatatypes-1.0")] 
	public class QuantityType : Torlenex.UniversalBusinessLanguage.Common.CoreComponentTypes.QuantityType
	{
	    public QuantityType()
	    {
	    }
	}
}
