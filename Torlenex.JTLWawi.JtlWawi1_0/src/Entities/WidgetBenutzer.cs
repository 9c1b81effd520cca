/*
 * Links an optional widget template id to an optional user id under its own id.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

public class WidgetBenutzer : EfBaseEntity
{
	public int WidgetBenutzerId { get; set; }

	public int? WidgetTemplateId { get; set; }

	public int? BenutzerId { get; set; }

	public byte[] Rowversion { get; set; }
}
