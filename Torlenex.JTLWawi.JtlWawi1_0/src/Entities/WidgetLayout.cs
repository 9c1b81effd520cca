/*
 * Stores a layout string per optional user, workstation string and application number under its
 * own integer id.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

public class WidgetLayout : EfBaseEntity
{
	public int WidgetLayoutId { get; set; }

	public int? BenutzerId { get; set; }

	public string Layout { get; set; }

	public string Arbeitsplatz { get; set; }

	public int? Applikation { get; set; }

	public byte[] Rowversion { get; set; }
}
