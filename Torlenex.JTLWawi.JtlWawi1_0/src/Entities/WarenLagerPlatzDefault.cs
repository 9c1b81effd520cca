/*
 * Default limits for a warehouse and size pair: maximum weight, optional maximum count, three
 * decimal dimensions and a comment.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

public class WarenLagerPlatzDefault : EfBaseEntity
{
	public int WarenLagerId { get; set; }

	public int WarenLagerGroesseId { get; set; }

	public decimal GewichtMax { get; set; }

	/// <summary>
	/// Null means no count is stored, unlike GewichtMax, which always has a value.
	/// </summary>
	public int? AnzahlMax { get; set; }

	public decimal Laenge { get; set; }

	public decimal Hoehe { get; set; }

	public decimal Breite { get; set; }

	public string Kommentar { get; set; }

	public byte[] Rowversion { get; set; }
}
