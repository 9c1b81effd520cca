/*
 * Entity Framework entity holding bank and card fields for either a KundeId or a LieferantId. Both
 * ids are nullable, so neither is required by the class itself.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Main;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class Kontodaten : EfBaseEntity
	{
		/// <summary>
		/// JtlPkGenerated is given the table name tKontoDaten for this key.
		/// </summary>
		[JtlPkGenerated("tKontoDaten")]
		public int KontoDatenId { get; set; }
		public int? KundeId { get; set; }
		public int? LieferantId { get; set; }
		public string BankName { get; set; }
		public string Blz { get; set; }
		public string KontoNr { get; set; }
		public string KartenNr { get; set; }
		public string Gueltigkeit { get; set; }
		public string Cvv { get; set; }
		public string KartenTyp { get; set; }
		public string Inhaber { get; set; }
		public string Iban { get; set; }
		public string Bic { get; set; }
        public byte[] Rowversion { get; set; } // Rowversion
        public byte Standard { get; set; } // Standard
		public Kontodaten()
		{
			// Standard starts at 0 for new instances; it is a byte rather than a bool.
			Standard = (byte)0;
		}
	}
}
