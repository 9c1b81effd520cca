using System;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Warehouse;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	// tPicklistePos
	[System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
	public class PickListPosition : EfBaseEntity, IPickListPosition
	{
		public PickListPosition()
		{
			LieferscheinPosId = 0;
			BestellungId = 0;
			PickPrio = 0;            
			Vorreserviert = 0;
			pps_LotPreparationStocks = new HashSet<pps_LotPreparationStock>();
			WMS_SerialNumbers = new HashSet<WMS_SerialNumber>();
		}

		public int PicklistePosId { get; set; }

		public int PicklisteId { get; set; }

		public int? WarenLagerId { get; set; }

		public int? WarenLagerEingangId { get; set; }

		public decimal Anzahl { get; set; }

		public int? BestellPosId { get; set; }

		public int? PicklistePosStatusId { get; set; }

		public int? ArtikelId { get; set; }

		public int? WarenlagerPlatzId { get; set; }

		public int? PicklistePos_UrsprungId { get; set; }

		public int LieferscheinPosId { get; set; }

		public int BestellungId { get; set; }

		public int PickPrio { get; set; }

		public NPickListPosState? Status { get; set; }

		public int? AnsprechpartnerId { get; set; }

		public byte[] Rowversion { get; set; }

		public byte ? Vorreserviert { get; set; }

		/// <summary>
		/// The stock entry (kWarenLagerEingang) the position is reserved on.
		/// </summary>
		public virtual WarehouseIncomming WarenLagerEingang { get; set; }

		/// <summary>
		/// Lot of the stock entry the position is reserved on; null without one. Not a column.
		/// </summary>
		[NotMapped]
		public string ChargenNr => WarenLagerEingang?.ChargenNr;

		public virtual ICollection<pps_LotPreparationStock> pps_LotPreparationStocks { get; set; }		
		public virtual ICollection<WMS_SerialNumber> WMS_SerialNumbers { get; set; }
	}
	
	public class PickListPositionState : EfBaseEntity, IPickListPositionState
	{
        public int PicklistePosStatusId { get; set; }

		public int PicklistePosId { get; set; }

		public int? BenutzerId { get; set; }

		public DateTime? Zeitstempel { get; set; }

		public NPickListPosState? Status { get; set; }

		public byte[] Rowversion { get; set; }                
	}
}
