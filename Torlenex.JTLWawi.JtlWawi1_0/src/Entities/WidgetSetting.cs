/*
 * Key/value setting held as strings, attached to an optional widget id, workstation string and
 * application number.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

public class WidgetSetting : EfBaseEntity
{
	public int WidgetSettingsId { get; set; }

	public int? WidgetId { get; set; }

	public string Key { get; set; }

	public string Value { get; set; }

	public string Arbeitsplatz { get; set; }

	public int? Applikation { get; set; }

	public byte[] Rowversion { get; set; }
}
