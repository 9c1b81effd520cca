/*
 * Maps one row of an order-position view onto settable properties over EfBaseEntity, with no logic
 * and no navigation properties, so linked rows can be reached only through the integer ids it
 * carries.
 */
using System;
using DelegateDecompiler;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
	// Cognitive Complexity: 0
	public class DEPRECATED_BestellposView : EfBaseEntity {
	#region Properties
		public int BestellPosId { get; set; }
		public int ArtikelKArtikel { get; set; }
		public int BestellungKBestellung { get; set; }
		/// <summary>
		/// Non-nullable decimals such as VkPreis, MwSt, Anzahl and Rabatt hold 0 on a freshly
		/// constructed instance, so 0 cannot tell an unset value from a real zero.
		/// </summary>
		public decimal VkPreis { get; set; }
		public decimal MwSt { get; set; }
		public decimal Anzahl { get; set; }
		public decimal Rabatt { get; set; }
		public string String { get; set; }
		public decimal VkNetto { get; set; }
		public string ArtNr { get; set; }
		public byte? Type { get; set; }
		public string Hinweis { get; set; }
		public int? HatUpload { get; set; }
		public string Unique { get; set; }
		public int? KonfigItemId { get; set; }
		public byte? Dropshipping { get; set; }
		public decimal EkNetto { get; set; }
		public string OrderItemId { get; set; }
		public string ItemId { get; set; }
		public string TransactionId { get; set; }
		public int? AmazonBestellungPosId { get; set; }
		public int Sort { get; set; }
		public int BestellStuecklisteId { get; set; }
		public string StringStandard { get; set; }
		public string Einheit { get; set; }
	#endregion

	#region Navigation Properties
	#endregion
	}
}
