namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	using System.Data.Entity;
	using System.ComponentModel.DataAnnotations.Schema;
	using Ef;
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;

	[GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
	public class pps_Disposition : EfBaseEntity
	{
		public int DispositionId { get; set; } // DispositionId (Primary key)
		public int ArtikelId { get; set; } // ArtikelId
		public System.DateTimeOffset Created { get; set; } // Created
		public decimal Quantity { get; set; } // Quantity
		public byte Status { get; set; } // Status
		public int? BenutzerId { get; set; } // BenutzerId
		public string Comment { get; set; } // Comment
		public System.DateTimeOffset? IntendedCompletionDate { get; set; } // IntendedCompletionDate
		public byte ReferenceType { get; set; } // ReferenceType
		public int? ReferenceId { get; set; } // ReferenceId
		public byte[] Rowversion { get; set; } // Rowversion
		public decimal ActualQuantity { get; set; } // ActualQuantity
		public decimal PlannedQuantity { get; set; } // PlannedQuantity

		public virtual ICollection<pps_ProductionOrderProducible> pps_ProductionOrderProducibles { get; set; } // pps_ProductionOrderProducible.FK_pps_ProductionOrderProducible_pps_Disposition
		public virtual ICollection<pps_WorkJob> pps_WorkJobs { get; set; } // pps_WorkJob.FK_pps_WorkJob_pps_Disposition

		// Foreign keys
		public virtual pps_ProdItem pps_ProdItem { get; set; } // FK_pps_Disposition_pps_Item

		public pps_Disposition()
		{
			Status = 0;
			ReferenceType = 0;
			pps_ProductionOrderProducibles = new System.Collections.Generic.HashSet<pps_ProductionOrderProducible>();
			pps_WorkJobs = new System.Collections.Generic.HashSet<pps_WorkJob>();
		}
	}
}
