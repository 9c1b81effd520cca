/*
 * Entity Framework entity for one colour entry. Rotwert, Gruenwert, Blauwert and Alphawert are its
 * channels, and the nullable bool flags mark where it applies.
 */
using System.ComponentModel.DataAnnotations;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell.OrderManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class IssuerColor: EfBaseEntity, IIssuerColor
	{
		public int VorgangsfarbeId { get; set; }
		public string Bedeutung { get; set; }
		/// <summary>
		/// Each channel is a nullable byte, so it is either unset or in the range 0 to 255.
		/// </summary>
		public byte? Rotwert { get; set; }
		public byte? Gruenwert { get; set; }
		public byte? Blauwert { get; set; }
		public byte? Alphawert { get; set; }
		public bool? Angebot { get; set; }
		public bool? Auftrag { get; set; }
		public bool? Rechnung { get; set; }
		public bool? Rechnungskorrektur { get; set; }
		public bool? Aktiv { get; set; }
		public byte[] Rowversion { get; set; }

		public IssuerColor()
		{
		}
	}
}
