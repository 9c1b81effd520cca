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
    public class Label : EfBaseEntity, ILabel
	{
		public int LabelId { get; set; } // LabelId

        public byte[] Rowversion { get; set; } // Rowversion

        public virtual ICollection<Ticketsystem_EingangskanalEmailLabel> Ticketsystem_EingangskanalEmailLabels { get; set; }
		public virtual ICollection<Ticketsystem_LabelBenutzergruppeRechte> Ticketsystem_LabelBenutzergruppeRechtes { get; set; }
		public virtual ICollection<Ticketsystem_TicketLabel> Ticketsystem_TicketLabels { get; set; }
		public virtual ICollection<Ticketsystem_VaterLabelLabel> Ticketsystem_VaterLabelLabels_KLabel { get; set; }
		public virtual ICollection<Ticketsystem_VaterLabelLabel> Ticketsystem_VaterLabelLabels_KVater { get; set; }

		public byte Typ { get; set; } // Typ
		public string Name { get; set; } // Name
		public string Color { get; set; } // Color

		public virtual System.Collections.Generic.ICollection<Product> Products { get; set; }

		public Label()
		{
			Ticketsystem_EingangskanalEmailLabels = new HashSet<Ticketsystem_EingangskanalEmailLabel>();
			Ticketsystem_LabelBenutzergruppeRechtes = new HashSet<Ticketsystem_LabelBenutzergruppeRechte>();
			Ticketsystem_TicketLabels = new HashSet<Ticketsystem_TicketLabel>();
			Ticketsystem_VaterLabelLabels_KLabel = new HashSet<Ticketsystem_VaterLabelLabel>();
			Ticketsystem_VaterLabelLabels_KVater = new HashSet<Ticketsystem_VaterLabelLabel>();
			Products = new HashSet<Product>();
		}

		[NotMapped]
		public byte? VorgangsId { get; set; }

		[NotMapped]
		public int Sort { get; set; }
		[NotMapped]
		public string Beschreibung { get; set; }
	}
}
