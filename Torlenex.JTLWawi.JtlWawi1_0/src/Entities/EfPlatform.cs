using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{ 
	// Plattform
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
	public class EfPlatform : EfBaseEntity, IPlattform
	{
		public EfPlatform()
		{
			this.Typ = 9;
	        this.Verkauf_Auftrags = new System.Collections.Generic.HashSet<Verkauf_Auftrag>();
	        this.Rechnung_ExternerBelegs = new System.Collections.Generic.HashSet<Rechnung_ExternerBeleg>();
	        this.Verkauf_ExterneRechnungs = new System.Collections.Generic.HashSet<Verkauf_ExterneRechnung>();
	        this.PlattformUeberverkaeufeMoegliches = new System.Collections.Generic.HashSet<PlattformUeberverkaeufeMoeglich>();
	        this.Rechnung_Rechnungs = new System.Collections.Generic.HashSet<Rechnung_Rechnung>();
			this.ShopUeberverkaeufeMoegliches = new System.Collections.Generic.HashSet<ShopUeberverkaeufeMoeglich>();
		}

		public int PlattformId { get; set; } // PlattformId (Primary key)
		public string Name { get; set; }
		public string Ident { get; set; }
		public bool Inet { get; set; }
		public string Waehrung { get; set; } // Waehrung (length: 3)
		public int Typ { get; set; } // Typ
		public byte[] Rowversion { get; set; } // Rowversion
												public virtual System.Collections.Generic.ICollection<PlattformUeberverkaeufeMoeglich> PlattformUeberverkaeufeMoegliches { get; set; } // PlattformUeberverkaeufeMoeglich.Plattform
												public virtual System.Collections.Generic.ICollection<Rechnung_ExternerBeleg> Rechnung_ExternerBelegs { get; set; } // Rechnung_ExternerBeleg.FK_Rechnung_ExternerBeleg_tPlattform
												public virtual System.Collections.Generic.ICollection<Rechnung_Rechnung> Rechnung_Rechnungs { get; set; } // Rechnung_Rechnung.FK_Rechnung_Rechnung_tPlattform
												public virtual System.Collections.Generic.ICollection<ShopUeberverkaeufeMoeglich> ShopUeberverkaeufeMoegliches { get; set; } // ShopUeberverkaeufeMoeglich.FK_ShopUeberverkaeufeMoeglich_tPlattform
												public virtual System.Collections.Generic.ICollection<Verkauf_Auftrag> Verkauf_Auftrags { get; set; } // Verkauf_Auftrag.FK_Verkauf_Auftrag_tPlattform
		public virtual System.Collections.Generic.ICollection<Amazon_Preiskonfiguration> Amazon_Preiskonfigurations { get; set; } = new System.Collections.Generic.HashSet<Amazon_Preiskonfiguration>();
												public virtual System.Collections.Generic.ICollection<Verkauf_ExterneRechnung> Verkauf_ExterneRechnungs { get; set; } // Verkauf_ExterneRechnung.FK_Verkauf_ExterneRechnung_tPlattform

		public const int PlattformWmsPacktisch = 10002;
		public const int PlattformPrintOutput = 10001;
		public const int PlattformAmazon = 50;
		public const int PlattformEbay = 30;
		public const int PlattformWawi = 1;
		public const int PlattformWebShop = 2;
	}
}
