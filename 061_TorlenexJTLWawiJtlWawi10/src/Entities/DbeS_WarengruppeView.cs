/*
 * Carries a WarengruppeId and its Name for one row, mapped as an EfBaseEntity.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
public partial class DbeS_WarengruppeView : EfBaseEntity
{
	public int WarengruppeId { get; set; }
	public string Name { get; set; }
}
}
