/*
 * Amount in the UnspecializedDatatypes namespace: it inherits the currency attributes and decimal
 * value from the core AmountType and adds only its own XML namespace.
 */
using System;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;

namespace Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes
{
	/// <summary>
	/// UblAmountType and the common basic amount types are listed so XmlSerializer can write them
	/// with xsi:type wherever this type is declared.
	/// </summary>
	[Serializable()]
	[XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.SpecializedDatatypes.UblAmountType))]
	[XmlInclude(typeof(TotalAmountType))]
	[XmlInclude(typeof(TaxTotalAmountType))]
	[XmlInclude(typeof(TaxAmountType))]
	[XmlInclude(typeof(PriceAmountType))]
	[XmlInclude(typeof(ExtensionTotalAmountType))]
	[XmlInclude(typeof(ExtensionAmountType))]
	[XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.AmountType))]
	[XmlType(TypeName = "AmountType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:UnspecializedDatatypes-1.0")] 
	public class AmountType : Torlenex.UniversalBusinessLanguage.Common.CoreComponentTypes.AmountType
	{
	    public AmountType()
	    {
	    }
	}
}
