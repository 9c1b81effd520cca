/*
 * Template description with a title, a description, a class-name string and a category, under its
 * own integer id.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

public class WidgetTemplate : EfBaseEntity
{
	public int WidgetTemplateId { get; set; }

	public string Titel { get; set; }

	public string Beschreibung { get; set; }

	public string Klasse { get; set; }

	public string Kategorie { get; set; }

	public byte[] Rowversion { get; set; }
}
