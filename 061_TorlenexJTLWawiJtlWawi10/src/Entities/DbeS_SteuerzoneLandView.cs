/*
 * Pairs a SteuerzoneId with an Iso string for one row, mapped as an EfBaseEntity.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
public partial class DbeS_SteuerzoneLandView : EfBaseEntity
{
	public int SteuerzoneId { get; set; }
	public string Iso { get; set; }
}
}
