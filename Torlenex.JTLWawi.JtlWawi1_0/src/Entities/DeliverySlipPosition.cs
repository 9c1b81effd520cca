using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using DelegateDecompiler;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
	// Cognitive Complexity: 0
	[System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
	public class DeliverySlipPosition : EfBaseEntity,
		ILieferscheinPos10000, ILieferscheinPos, ICreateableEntity {
	#region Properties
		public int LieferscheinPosID { get; set; } // == PK!
		public int LieferscheinID { get; set; }
		public int? BestellPosID { get; set; }
		public decimal Anzahl { get; set; }
		public string Hinweis { get; set; }
		public byte[] Rowversion { get; set; }
	#endregion

	#region Non-review Properties
		[NotMapped]
        IBestellPos ILieferscheinPos.BestellPos => BestellPos;
		/// <summary>
		/// Lookup entity: OrderPosition
		/// </summary>
		public virtual OrderPosition BestellPos { get; set; }
		[NotMapped]
        ILieferschein ILieferscheinPos.Lieferschein => Lieferschein;
		/// <summary>
		/// Lookup entity: DeliverySlip
		/// </summary>
		public virtual DeliverySlip Lieferschein { get; set; }
	#endregion

	#region Navigation Properties
		/// <summary>
		/// Child Rechnung_RechnungLieferscheinPositions where [tLieferscheinPos].[LieferscheinPosID] point to this entity (FK__Rechnung_Lieferschein__LieferscheinPosID)
		/// </summary>
		public virtual ICollection<Rechnung_RechnungLieferscheinPosition> Rechnung_RechnungLieferscheinPositions { get; set; } // Rechnung_RechnungLieferscheinPosition.FK__Rechnung_Lieferschein__LieferscheinPosID
	#endregion
		
	#region Construktor
		public DeliverySlipPosition()
		{
			Rechnung_RechnungLieferscheinPositions = new HashSet<Rechnung_RechnungLieferscheinPosition>();
		}
		#endregion
	}
}
