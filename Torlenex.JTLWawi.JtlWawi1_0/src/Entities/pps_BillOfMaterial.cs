namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	using System.Data.Entity;
	using System.ComponentModel.DataAnnotations.Schema;
	using Ef;
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;

	[GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
	public class pps_BillOfMaterial : EfBaseEntity
	{
		public int BillOfMaterialId { get; set; } // BillOfMaterialId (Primary key)
		public int ArtikelId { get; set; } // ArtikelId
		public int Version { get; set; } // Version
		public string Name { get; set; } // Name
		public byte State { get; set; } // State
		public string Comment { get; set; } // Comment
		public string Hash { get; set; } // Hash
		public int? ParentBillOfMaterialId { get; set; } // ParentBillOfMaterialId
		public System.DateTimeOffset Created { get; set; } // Created
		public System.DateTimeOffset? Active { get; set; } // Active
		public byte[] Rowversion { get; set; } // Rowversion
		public System.DateTimeOffset? LastChanged { get; set; } // LastChanged
		public int? BenutzerLastChangedId { get; set; } // BenutzerLastChangedId
		public byte Type { get; set; } // Type
		public byte ComponentPostingsShelfLifeEndDateRequirements { get; set; } // ComponentPostingsShelfLifeEndDateRequirements
		public byte ComponentPostingsBatchNumberRequirements { get; set; } // ComponentPostingsBatchNumberRequirements
		public decimal CalculatedStock { get; set; } // CalculatedStock
		public System.DateTimeOffset? CalculatedStockTimeStamp { get; set; } // CalculatedStockTimeStamp
		public byte? ShelfLifeEndDateGenerationMode { get; set; } // ShelfLifeEndDateGenerationMode
		public long? AdditionalShelfLifeEndDateTime { get; set; } // AdditionalShelfLifeEndDateTime

		public virtual ICollection<pps_BillOfMaterialComponent> pps_BillOfMaterialComponents { get; set; } // pps_BillOfMaterialComponent.FK_pps_BillOfMaterialComponent_pps_BillOfMaterial
		public virtual ICollection<pps_ProductionOrderProducible> pps_ProductionOrderProducibles { get; set; } // pps_ProductionOrderProducible.FK_pps_ProductionOrderProducible_pps_BillOfMaterial
		public virtual ICollection<pps_WorkJob> pps_WorkJobs { get; set; } // pps_WorkJob.FK_pps_WorkJob_pps_BillOfMaterial

		// Foreign keys
		public virtual pps_ProdItem pps_ProdItem { get; set; } // FK_pps_BillOfMaterial_pps_Item

		public pps_BillOfMaterial()
		{
		    this.State = 0;
		    Comment = "";
		    Type = 0;
            ComponentPostingsShelfLifeEndDateRequirements = 0;
            ComponentPostingsBatchNumberRequirements = 0;
			pps_BillOfMaterialComponents = new System.Collections.Generic.HashSet<pps_BillOfMaterialComponent>();
			pps_ProductionOrderProducibles = new System.Collections.Generic.HashSet<pps_ProductionOrderProducible>();
			pps_WorkJobs = new System.Collections.Generic.HashSet<pps_WorkJob>();
		}
	}
}
