/*
 * Setting definition for an optional widget template: title, description, an optional type code,
 * key/value strings and an optional sort position.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

public class WidgetTemplateSetting : EfBaseEntity
{
	public int WidgetTemplateSettingsId { get; set; }

	public int? WidgetTemplateId { get; set; }

	public string Titel { get; set; }

	public string Beschreibung { get; set; }

	public int? Type { get; set; }

	public string Key { get; set; }

	public string Value { get; set; }

	public int? Sort { get; set; }

	public byte[] Rowversion { get; set; }
}
