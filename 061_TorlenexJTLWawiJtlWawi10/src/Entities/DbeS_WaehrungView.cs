/*
 * Carries a WaehrungId with display strings, a decimal Faktor and separator strings; Standard and
 * VorBetrag are nullable bytes, and the class formats or converts nothing itself.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
public partial class DbeS_WaehrungView : EfBaseEntity
{
	public int WaehrungId { get; set; }
	public string Name { get; set; }
	public string Iso { get; set; }
	public string NameHtml { get; set; }
	public decimal Faktor { get; set; }
	public Nullable<byte> Standard { get; set; }
	public Nullable<byte> VorBetrag { get; set; }
	public string TrennzeichenCent { get; set; }
	public string TrennzeichenTausend { get; set; }
	public int ShopId { get; set; }
}
}
