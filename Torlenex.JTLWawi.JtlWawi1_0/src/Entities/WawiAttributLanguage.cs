/*
 * Per-language value of a WawiAttribut, kept in separate nullable text, int, decimal and date
 * columns and exposed through IWawiAttributLanguage via casts.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

using System;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.AttributeUsage;

public class WawiAttributLanguage : EfBaseEntity, IWawiAttributLanguage
{
	public int WawiAttributId { get; set; }

	public int SpracheId { get; set; }

	public string WertVarchar { get; set; }

	public int? WertInt { get; set; }

	public decimal? WertDecimalTemp { get; set; }

	public DateTime? WertDateTime { get; set; }

	public byte[] Rowversion { get; set; }

	[NotMapped]
	IWawiAttribut IWawiAttributLanguage.WawiAttribut
	{
		get => WawiAttribut;
		set => WawiAttribut = (WawiAttribut)value;
	}
	public virtual WawiAttribut WawiAttribut { get; set; }

	[NotMapped]
	ISpracheUsed IWawiAttributLanguage.Language
	{
		get => Language;
		// Only an EfLanguage is accepted; any other ISpracheUsed type throws InvalidCastException.
		set => Language = (EfLanguage)value;
	}
	public virtual EfLanguage Language { get; set; }

	[NotMapped]
	public decimal WertDecimal
	{
		// Null reads as 0: WertDecimalTemp null gives 0, and setting 2.5 stores 2.5, so this
		// property cannot clear the column back to null.
		get => WertDecimalTemp.GetValueOrDefault();
		set => WertDecimalTemp = value;
	}
}
