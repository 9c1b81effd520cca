/*
 * Entity with an integer id, a name and raw row-version bytes, and no behaviour.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

public class WarenLagerDimensionTyp : EfBaseEntity
{
	public int WarenLagerDimensionTypId { get; set; }
	public string Name { get; set; }
	public byte[] Rowversion { get; set; }
}
