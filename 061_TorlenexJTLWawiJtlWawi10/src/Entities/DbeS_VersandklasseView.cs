/*
 * Carries a VersandklasseId and its Name for one row, mapped as an EfBaseEntity.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
public partial class DbeS_VersandklasseView : EfBaseEntity
{
	public int VersandklasseId { get; set; }
	public string Name { get; set; }
}
}
