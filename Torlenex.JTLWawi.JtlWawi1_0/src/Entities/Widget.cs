/*
 * Widget row with a title plus an optional template id, user id, workstation string and
 * application number.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

public class Widget : EfBaseEntity
{
	public int WidgetId { get; set; }

	public int? WidgetTemplateId { get; set; }

	public int? BenutzerId { get; set; }

	public string Titel { get; set; }

	public string Arbeitsplatz { get; set; }

	public int? Applikation { get; set; }

	public byte[] Rowversion { get; set; }
}
