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
