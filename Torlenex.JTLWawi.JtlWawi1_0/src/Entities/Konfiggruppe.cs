using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Main;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	[GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Konfiggruppe : EfBaseEntity
	{
		public int KonfiggruppeId { get; set; } // KonfiggruppeId

        public byte[] Rowversion { get; set; } // Rowversion

        public byte[] Bild { get; set; } // Bild
        public int? Min { get; set; } // Min
        public int? Max { get; set; } // Max
        public int? Typ { get; set; } // Typ
        public int? Sort { get; set; } // Sort
        public string Kommentar { get; set; } // Kommentar
        public virtual ICollection<Artikelkonfiggruppe> Artikelkonfiggruppes { get; set; }
		
		public Konfiggruppe()
		{
			Artikelkonfiggruppes = new HashSet<Artikelkonfiggruppe>();
		}
	}
}
