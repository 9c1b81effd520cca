/*
 * Carries WarenLagerId, Name, Kuerzel, LagerTyp, Beschreibung and address strings for one row,
 * plus a non-nullable Fulfillment byte, mapped as an EfBaseEntity.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
public partial class DbeS_WarenlagerView : EfBaseEntity
{
	public int WarenLagerId { get; set; }
	public string Name { get; set; }
	public string Kuerzel { get; set; }
	public string LagerTyp { get; set; }
	public string Beschreibung { get; set; }
	public string Strasse { get; set; }
	public string Plz { get; set; }
	public string Ort { get; set; }
	public string Land { get; set; }
	public byte Fulfillment { get; set; }
}
}
