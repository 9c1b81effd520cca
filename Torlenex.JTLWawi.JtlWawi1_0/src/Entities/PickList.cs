using System;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Warehouse;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	// tPicklist
	[System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
	public class PickList : EfBaseEntity, IPickList
	{
		public PickList()
		{
			Type = 0;
			pps_LotPreparationLots = new HashSet<pps_LotPreparationLot>();
			pps_WorkJobOperations = new HashSet<pps_WorkJobOperation>();
			pps_WorkProcessIterations = new HashSet<pps_WorkProcessIteration>();
		}

        public int PicklisteId { get; set; }

		public int? WarenLagerId { get; set; }

		public int? PicklistenVorlageId { get; set; }

		public NPickListState? Status { get; set; }

		public int? PicklisteStatusId { get; set; }

		public int? PicklisteStatusAngelegtId { get; set; }

		public DateTime? Gedruckt { get; set; }

		public int? SessionId { get; set; }

		public int? LieferantId { get; set; }

		public int? AnsprechpartnerId { get; set; }

		public byte[] Rowversion { get; set; }
		public string PicklisteNr { get; set; }
		public int Type { get; set; }
		/// <summary>
		/// MSL flag of the list (nMSL); WarehouseManagementService.PickLists filters by it.
		/// </summary>
		public bool? MSL { get; set; }
		/// <summary>
		/// The list is a template (nIstVorlage), as tPicklisteVorlage marks its rows.
		/// </summary>
		public bool? IstVorlage { get; set; }

		/// <summary>
		/// Picked (NPickListState.Picked, "Kommissioniert") or further. Not a column: read from and
		/// written to Status; set to false, a picked list goes back to InProgress.
		/// </summary>
		[NotMapped]
		public bool Kommissioniert
		{
			get => Status >= NPickListState.Picked;
			set
			{
				if (value != Kommissioniert)
				{
					Status = value ? NPickListState.Picked : NPickListState.InProgress;
				}
			}
		}

		/// <summary>
		/// Closed (NPickListState.Complete, "Abgeschlossen"). Not a column: read from and written to
		/// Status; set to false, a closed list goes back to Picked.
		/// </summary>
		[NotMapped]
		public bool Abgeschlossen
		{
			get => Status == NPickListState.Complete;
			set
			{
				if (value != Abgeschlossen)
				{
					Status = value ? NPickListState.Complete : NPickListState.Picked;
				}
			}
		}

		/// <summary>
		/// When picking was finished, as the delivery sets it; tPickliste has no column for it.
		/// </summary>
		[NotMapped]
		public DateTime? KommissioniertFertig { get; set; }

		/// <summary>
		/// The delivery number the delivery created; tPickliste has no column for it.
		/// </summary>
		[NotMapped]
		public string Liefernummer { get; set; }

		/// <summary>
		/// The current status entry (kPicklisteStatus).
		/// </summary>
		public virtual PickListState PicklisteStatus { get; set; }

		/// <summary>
		/// The user (kBenutzer) of the current status entry: the last one who worked on the list.
		/// </summary>
		[NotMapped]
		public int? Bearbeiter => PicklisteStatus?.BenutzerId;

		/// <summary>
		/// Books a quantity back onto the stock entry it was picked from. The entry's purchase price
		/// becomes the average of its current stock and the returned quantity at <paramref name="price"/>.
		/// </summary>
		public void Commit(WarehouseIncomming stockEntry, decimal quantity, decimal price)
		{
			var total = stockEntry.AnzahlAktuell + quantity;
			if (total != decimal.Zero)
			{
				stockEntry.EkEinzel = ((stockEntry.AnzahlAktuell * stockEntry.EkEinzel) + (quantity * price)) / total;
			}

			stockEntry.AnzahlAktuell = total;
		}

		public virtual ICollection<pps_LotPreparationLot> pps_LotPreparationLots { get; set; }		
		public virtual ICollection<pps_WorkJobOperation> pps_WorkJobOperations { get; set; }		
		public virtual ICollection<pps_WorkProcessIteration> pps_WorkProcessIterations { get; set; }
	}
	
	public class PicklisteVorlageArtikelZustand : EfBaseEntity
	{
        public int PicklisteVorlageId { get; set; }

		public int ZustandId { get; set; }

        public byte[] Rowversion { get; set; }                
	}
	
	public class PicklisteVorlageBoxen : EfBaseEntity
	{
		public int PicklisteVorlageBoxenId { get; set; }

		public int PicklisteVorlageId { get; set; }

		public int LhmId { get; set; }

		public byte[] Rowversion { get; set; }        
	}
	
	public class PicklisteVorlageEigeneFelder : EfBaseEntity
	{
        public int PicklisteVorlageId { get; set; }

		public int AttributId { get; set; }

		public string Wert { get; set; }

		public byte[] Rowversion { get; set; }

		public int? WertInt { get; set; }

		public decimal? WertDecimal { get; set; }

		public DateTime? WertDateTime { get; set; }                
	}
}
