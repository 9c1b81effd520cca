/*
 * Entity Framework entity holding a Value string under a byte Id for a KundeId. The constructor
 * sets Id to 0, which is already the default for a byte.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Main;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class KundeSuche : EfBaseEntity
	{
		public int KundeId { get; set; }
		public string Value { get; set; }
		public byte Id { get; set; }

        public byte[] Rowversion { get; set; } // Rowversion
        public KundeSuche()
		{
			Id = 0;
		}
	}
}
