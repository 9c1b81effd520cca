namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	using System.Data.Entity;
	using System.ComponentModel.DataAnnotations.Schema;
	using Ef;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;

	[GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
	public class pps_BillOfMaterialComponent : EfBaseEntity
	{
		public int BillOfMaterialComponentId { get; set; } // BillOfMaterialComponentId (Primary key)
		public int BillOfMaterialId { get; set; } // BillOfMaterialId
		public int? ArtikelId { get; set; } // ArtikelId
		public int? OperationId { get; set; } // OperationId
		public decimal Quantity { get; set; } // Quantity
		public int Sort { get; set; } // Sort
		public int? MassEinheitId { get; set; } // MassEinheitId
		public bool SharedPart { get; set; } // SharedPart
		public int? ParentBillOfMaterialComponentId { get; set; } // ParentBillOfMaterialComponentId
		public byte[] Rowversion { get; set; } // Rowversion
		public decimal RestFactor { get; set; } // RestFactor
		public bool Destroyable { get; set; } // Destroyable
		public bool Variable { get; set; } // Variable
		public int? SubsetDefinitionId { get; set; } // SubsetDefinitionId
		public int? OperationStepId { get; set; } // OperationStepId
		public byte ComponentPostingsShelfLifeEndDateRequirements { get; set; } // ComponentPostingsShelfLifeEndDateRequirements
		public byte ComponentPostingsBatchNumberRequirements { get; set; } // ComponentPostingsBatchNumberRequirements

        public virtual ICollection<pps_BillOfMaterialComponent> pps_BillOfMaterialComponents { get; set; } // pps_BillOfMaterialComponent.FK_pps_BillOfMaterialComponent_pps_BillOfMaterialComponentParent
		public virtual ICollection<pps_BillOfMaterialComponentsSubset> pps_BillOfMaterialComponentsSubsets { get; set; } // pps_BillOfMaterialComponentsSubset.FK_pps_BillOfMaterialComponentsSubset_pps_BillOfMaterialComponent
		public virtual ICollection<pps_LotPreparationComponent> pps_LotPreparationComponents { get; set; } // pps_LotPreparationComponent.FK_pps_LotPreparationComponent_pps_BillOfMaterialComponent
		public virtual ICollection<pps_WorkJobBillOfMaterialsComponent> pps_WorkJobBillOfMaterialsComponents { get; set; } // pps_WorkJobBillOfMaterialsComponent.FK_pps_WorkJobBillOfMaterialsComponent_pps_BillOfMaterialComponent
		public virtual ICollection<pps_WorkJobOperation> pps_WorkJobOperations { get; set; } // pps_WorkJobOperation.FK_pps_WorkJobOperation_pps_BillOfMaterialComponent

		// Foreign keys
		public virtual pps_BillOfMaterial pps_BillOfMaterial { get; set; } // FK_pps_BillOfMaterialComponent_pps_BillOfMaterial
		public virtual pps_BillOfMaterialComponent pps_BillOfMaterialComponent_KParentBillOfMaterialComponent { get; set; } // FK_pps_BillOfMaterialComponent_pps_BillOfMaterialComponentParent
		public virtual pps_OperationStep pps_OperationStep { get; set; } // FK_pps_BillOfMaterialComponent_pps_OperationStep
		public virtual Product Product { get; set; } // FK_pps_BillOfMaterialComponent_Artikel
		public virtual subset_Definition subset_Definition { get; set; } // FK_pps_BillOfMaterialComponent_subset_Definition

		public pps_BillOfMaterialComponent()
		{
			SharedPart = false;
			Destroyable = false;
			Variable = false;
			ComponentPostingsShelfLifeEndDateRequirements = 0;
			ComponentPostingsBatchNumberRequirements = 0;
			pps_BillOfMaterialComponents = new System.Collections.Generic.HashSet<pps_BillOfMaterialComponent>();
			pps_BillOfMaterialComponentsSubsets = new System.Collections.Generic.HashSet<pps_BillOfMaterialComponentsSubset>();
			pps_LotPreparationComponents = new System.Collections.Generic.HashSet<pps_LotPreparationComponent>();
			pps_WorkJobBillOfMaterialsComponents = new System.Collections.Generic.HashSet<pps_WorkJobBillOfMaterialsComponent>();
			pps_WorkJobOperations = new System.Collections.Generic.HashSet<pps_WorkJobOperation>();
		}
	}
}
