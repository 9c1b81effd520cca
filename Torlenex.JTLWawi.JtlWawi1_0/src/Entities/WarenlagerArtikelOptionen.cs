/*
 * Per-article, per-warehouse options: optional storage place and area ids plus three non-nullable
 * decimals, MindestMenge, Vorschlag and NachschiebenAb.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

public class WarenlagerArtikelOptionen : EfBaseEntity
{
	public int ArtikelId { get; set; }

	public int WarenlagerId { get; set; }

	public int? WarenLagerPlatzId { get; set; }

	public int? WmsLagerBereichId { get; set; }

	public decimal MindestMenge { get; set; }

	public decimal Vorschlag { get; set; }

	public decimal NachschiebenAb { get; set; }

	public byte[] Rowversion { get; set; }
}
