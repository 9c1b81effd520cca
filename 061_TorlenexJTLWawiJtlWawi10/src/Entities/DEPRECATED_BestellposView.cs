/*
 * Carries one position row as plain get/set properties on an EfBaseEntity subclass, so Entity
 * Framework can fill it. It holds no logic, so every value is exactly what was loaded or last
 * assigned.
 */
using System;
using DelegateDecompiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.JtlWawi1_0.Wrapper.V100000;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public partial class DEPRECATED_BestellposView: EfBaseEntity
{
	public int BestellPosId { get; set; }
	public int ArtikelKArtikel { get; set; }
	public int BestellungKBestellung { get; set; }
	public decimal VkPreis { get; set; }
	public decimal MwSt { get; set; }
	public decimal Anzahl { get; set; }
	public decimal Rabatt { get; set; }
	public string String { get; set; }
	public decimal VkNetto { get; set; }
	public string ArtNr { get; set; }
	/// <summary>
	/// Type, HatUpload, KonfigItemId, Dropshipping and AmazonBestellungPosId are nullable, so
	/// callers must handle null; the decimal and int members around them cannot hold null.
	/// </summary>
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
}
