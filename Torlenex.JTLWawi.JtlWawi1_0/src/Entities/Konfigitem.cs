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
    public class Konfigitem : EfBaseEntity
	{
		public int KonfigitemId { get; set; } // KonfigitemId

        public byte[] Rowversion { get; set; } // Rowversion

        public virtual ICollection<Verkauf_AuftragPosition> Verkauf_AuftragPositions { get; set; }
		
        public int? KonfiggruppeId { get; set; } // KonfiggruppeId
        public int? ArtikelId { get; set; } // ArtikelId
        public int? PosTyp { get; set; } // PosTyp
        public byte? Selektiert { get; set; } // Selektiert
        public byte? Empfohlen { get; set; } // Empfohlen
        public byte? Name { get; set; } // Name
        public byte? Preis { get; set; } // Preis
        public int? Sort { get; set; } // Sort
        public byte? Rabatt { get; set; } // Rabatt
        public byte? Zuschlag { get; set; } // Zuschlag
        public decimal Min { get; set; } // Min
        public decimal Max { get; set; } // Max
        public decimal Initial { get; set; } // Initial
        public decimal Standardpreis { get; set; } // Standardpreis
        public byte IgnoreMultiplier { get; set; } // IgnoreMultiplier

        public Konfigitem()
		{
			Rabatt = (byte)0;
			Zuschlag = (byte)0;
			IgnoreMultiplier = 0;
            Verkauf_AuftragPositions = new HashSet<Verkauf_AuftragPosition>();
        }
	}
}
