/*
 * Carries one Name/Value pair linked to a BestellungId, as a plain EfBaseEntity with no logic.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public partial class DEPRECATED_BestellungAttributeView: EfBaseEntity
{
	public int BestellungAttributeId { get; set; }
	public int BestellungId { get; set; }

	public string Name { get; set; }

	public string Value { get; set; }
}
