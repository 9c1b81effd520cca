/*
 * Entity Framework row class for one name and value attribute of an order, keyed by BestellungsId.
 */
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class OrderAttribute : EfBaseEntity, IBestellAttribute
	{
		public int BestellAttributeId { get; set; }
		public int BestellungsId { get; set; }
		public string Name { get; set; }
		public string Wert { get; set; }

		/// <summary>
		/// Get-only and never assigned, so it always returns null.
		/// </summary>
		[NotMapped] IBestellung IBestellAttribute.Bestellung { get; }
	}
}
