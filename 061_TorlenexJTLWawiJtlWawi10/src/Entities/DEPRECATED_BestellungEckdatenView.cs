/*
 * Holds decimal amounts and a Waehrung string for one BestellungId as a plain EfBaseEntity;
 * nothing here computes or converts the values.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public partial class DEPRECATED_BestellungEckdatenView: EfBaseEntity
{
	public int BestellungId { get; set; }
	public decimal Wert { get; set; }
	public decimal Zahlung { get; set; }
	public decimal Gutschrift { get; set; }
	public decimal Gutschein { get; set; }
	public decimal Faktor { get; set; }
	public string Waehrung { get; set; }
	public decimal WertNetto { get; set; }
}
