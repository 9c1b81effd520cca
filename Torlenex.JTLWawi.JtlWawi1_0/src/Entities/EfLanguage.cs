using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100110;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{ 
	// Sprache
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
	public class EfLanguage : EfBaseEntity, ISprache, ISpracheUsed, ISprache100110, ISpracheUsed100110
	{
		public EfLanguage()
		{
	        this.Iso2 = "";
	        this.Verkauf_Auftrags = new System.Collections.Generic.HashSet<Verkauf_Auftrag>();
	        this.Nachrichten_TextbausteinInhaltSpraches = new System.Collections.Generic.HashSet<Nachrichten_TextbausteinInhaltSprache>();
		}

		// tSpracheUsed
		[JtlPkGenerated("tSpracheUsed")]
		public int SprachIdUsed { get; set; } // SprachIdUsed (Primary key)
		public string NameEnglisch { get; set; } // NameEnglisch (length: 30)
		public string NameDeutsch { get; set; } // NameDeutsch (length: 30)
		public string Iso { get; set; } // Iso (length: 2)
		public bool Standard { get; set; } // Standard
        public string Kultur { get; set; } // Kultur (length: 100)
        public string Iso2 { get; set; } // Iso2 (length: 255)
        public byte[] Rowversion { get; set; } // Rowversion
        #region Navigation
        public virtual System.Collections.Generic.ICollection<Nachrichten_TextbausteinInhaltSprache> Nachrichten_TextbausteinInhaltSpraches { get; set; } // Nachrichten_TextbausteinInhaltSprache.FK_Nachrichten_TextbausteinInhaltSprache_tSpracheUsed
        public virtual System.Collections.Generic.ICollection<Verkauf_Auftrag> Verkauf_Auftrags { get; set; }

	#endregion Navigation

	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	public Torlenex.JTLWawi.Modell.ISprache Sprache => this;

	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[DelegateDecompiler.Computed]
		public int SprachId
		{
			get { return SprachIdUsed; }
			set { SprachIdUsed = value; }
		}
    }
}
