/*
 * Entity Framework entity with a Bestand per ArtikelId and WarenlagerId, and no Rowversion.
 * Bestand is a nullable decimal, so it can hold fractional amounts or nothing.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Main;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class LagerBestandProLagerAlleView : EfBaseEntity
	{
		public int ArtikelId { get; set; }
		public int WarenlagerId { get; set; }
		public decimal? Bestand { get; set; }
        public LagerBestandProLagerAlleView()
		{
		}
	}
}
