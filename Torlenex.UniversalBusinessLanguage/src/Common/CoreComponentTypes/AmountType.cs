/*
 * Base UBL amount: a decimal text value, with an optional currency code and currency code-list
 * version carried as XML attributes. Derived amount classes, such as
 * UnspecializedDatatypes.AmountType, inherit these members and add only their own XML type names
 * and namespaces.
 */
using System;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.UniversalBusinessLanguage.Common.SpecializedDatatypes;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;

namespace Torlenex.UniversalBusinessLanguage.Common.CoreComponentTypes
{
	/// <summary>
	/// The XmlInclude list lets XmlSerializer accept and emit, with xsi:type, any listed subclass
	/// wherever this base type is declared; an unlisted subclass fails at serialization.
	/// </summary>
	[Serializable]
	[XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.AmountType))]
	[XmlInclude(typeof(UblAmountType))]
	[XmlInclude(typeof(ExtensionAmountType))]
	[XmlInclude(typeof(ExtensionTotalAmountType))]
	[XmlInclude(typeof(PriceAmountType))]
	[XmlInclude(typeof(TaxAmountType))]
	[XmlInclude(typeof(TaxTotalAmountType))]
	[XmlInclude(typeof(TotalAmountType))]
	[XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.AmountType))]
	[XmlType("AmountType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CoreComponentTypes-1.0")]
	public class AmountType
	{
		[XmlAttribute("amountCurrencyID", DataType = "normalizedString")]
		public string AmountCurrencyId { get; set; }
		
		[XmlAttribute("amountCurrencyCodeListVersionID", DataType = "normalizedString")]
		public string AmountCurrencyCodeListVersionId { get; set; }
		
		/// <summary>
		/// Value is element text: 12.5 with currency EUR gives amountCurrencyID="EUR" and text
		/// 12.5. Because it is a non-nullable decimal, it is always written, as 0 when never set.
		/// </summary>
		[XmlText]
		public decimal Value { get; set; }
	}
}
