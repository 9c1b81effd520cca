/*
 * Links a warehouse and a sales channel id to an optional priority value.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

public class WarenLagerPrioGlobal : EfBaseEntity
{
	public int WarenLagerId { get; set; }

	public int VertriebswegId { get; set; }

	public int? Prio { get; set; }

	public byte[] Rowversion { get; set; }
}
