/*
 * Per-type channel counts, one for all channels and one for active ones.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

public class WartungChannelsView : EfBaseEntity
{
	public string Typ { get; set; }

	public int Anzahl { get; set; }

	public int AnzahlAktiv { get; set; }
}
