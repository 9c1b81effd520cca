/*
 * Carries a SteuerzoneId with its FirmaId and Name for one row, mapped as an EfBaseEntity.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
public partial class DbeS_SteuerzoneView : EfBaseEntity
{
	public int SteuerzoneId { get; set; }
	public int FirmaId { get; set; }
	public string Name { get; set; }
}
}
