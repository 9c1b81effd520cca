/*
 * Entity Framework entity storing a decimal Rabatt for a pair of KundeId and KategorieId. It has
 * its own KundeKategorieRabattId and a Rowversion byte array.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Main;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class Kunde_KundeKategorieRabatt : EfBaseEntity
	{
		public int KundeKategorieRabattId { get; set; }
		public int KundeId { get; set; }
		public int KategorieId { get; set; }
		public decimal Rabatt { get; set; }
        public byte[] Rowversion { get; set; } // Rowversion
        public Kunde_KundeKategorieRabatt()
		{
		}
	}
}
