/*
 * Carries XSellGruppeId, SpracheId, Name and Beschreibung for one row, mapped as an EfBaseEntity.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
public partial class DbeS_XSellGruppeView : EfBaseEntity
{
	public int XSellGruppeId { get; set; }
	public int SpracheId { get; set; }
	public string Name { get; set; }
	public string Beschreibung { get; set; }
}
}
