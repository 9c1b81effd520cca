/*
 * Pairs a storage place with an article, an optional decimal quantity and two comment texts, with
 * no single id column of its own.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

public class WarenlagerPlatzArtikelView : EfBaseEntity
{
	public int WarenLagerPlatzId { get; set; }

	public int ArtikelId { get; set; }

	public decimal? Anzahl { get; set; }

	public string Kommentar1 { get; set; }

	public string Kommentar2 { get; set; }
}
