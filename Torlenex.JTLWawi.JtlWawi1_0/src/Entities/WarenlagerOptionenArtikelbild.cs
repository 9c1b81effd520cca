/*
 * Entity for a named, optionally sorted entry with a custom name and a language id.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

public class WarenlagerOptionenArtikelbild : EfBaseEntity
{
	public WarenlagerOptionenArtikelbild()
	{
		// New instances start with Sprache 49 until a caller or the loader assigns another value.
		Sprache = 49;
	}


	public int WarenlagerOptionenArtikelbildId { get; set; }

	public int? Sort { get; set; }

	public string Name { get; set; }

	public string CustomName { get; set; }

	public int Sprache { get; set; }

	public byte[] Rowversion { get; set; }
}
