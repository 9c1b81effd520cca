/*
 * Amount specialized for UBL: it adds no members to the Unspecialized AmountType it inherits and
 * only changes the XML type name to UBLAmountType in the SpecializedDatatypes namespace.
 */
using System;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;

namespace Torlenex.UniversalBusinessLanguage.Common.SpecializedDatatypes
{
	/// <summary>
	/// The XmlInclude list repeats the amount subtypes so they still serialize when a property is
	/// declared as UblAmountType.
	/// </summary>
	[Serializable()]
	[XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.AmountType))]
	[XmlInclude(typeof(ExtensionAmountType))]
	[XmlInclude(typeof(ExtensionTotalAmountType))]
	[XmlInclude(typeof(PriceAmountType))]
	[XmlInclude(typeof(TaxAmountType))]
	[XmlInclude(typeof(TaxTotalAmountType))]
	[XmlInclude(typeof(TotalAmountType))]
	[XmlType("UBLAmountType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:SpecializedDatatypes-1.0")]
	public class UblAmountType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.AmountType
	{
	    public UblAmountType()
	    {
	    }
	}
}
