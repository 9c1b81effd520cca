/*
 * Maps stock records booked against a work job bill of materials component. Each row ties a
 * component to a pick list position with an actual quantity. A row may also name a unit and a
 * workbench resource. The parent component relationship is required, and the workbench resource
 * relationship is optional. The parameterless constructor uses the "pps" schema.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
	public class pps_WorkJobBillOfMaterialsComponentStockConfiguration: EntityTypeConfiguration<pps_WorkJobBillOfMaterialsComponentStock>
	{
        public pps_WorkJobBillOfMaterialsComponentStockConfiguration()
            :this("pps")
        {
        }
       
        public pps_WorkJobBillOfMaterialsComponentStockConfiguration(string schema)
        {
		    ToTable(schema + ".tWorkJobBillOfMaterialsComponentStock");
            HasKey(x => x.WorkJobBillOfMaterialsComponentStockId);

            // Properties
			Property(x => x.WorkJobBillOfMaterialsComponentStockId)
				.HasColumnName("kWorkJobBillOfMaterialsComponentStock")
				.IsRequired()
				.HasColumnType("int")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

			Property(x => x.WorkJobBillOfMaterialsComponentId)
				.HasColumnName("kWorkJobBillOfMaterialsComponent")
				.IsRequired()
				.HasColumnType("int");

			// The pick list position is required, but this mapping configures no relationship for
			// it, so it is a bare int.
			Property(x => x.PicklistePosId)
				.HasColumnName("kPicklistePos")
				.IsRequired()
				.HasColumnType("int");

			// Unlike the component table, this actual quantity is required and cannot be null. It
			// uses the same decimal(25,13) precision.
			Property(x => x.ActualQuantity)
				.HasColumnName("fActualQuantity")
				.IsRequired()
				.HasColumnType("decimal")
				.HasPrecision(25, 13);

			Property(x => x.MasseinheitId)
				.HasColumnName("kMasseinheit")
				.IsOptional()
				.HasColumnType("int");

			Property(x => x.Rowversion)
				.HasColumnName("bRowversion")
				.IsRequired()
				.IsFixedLength()
				.HasColumnType("timestamp")
				.HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

			// A null WorkbenchResourceId means the stock record has no resource, which matches the
			// HasOptional relationship below.
			Property(x => x.WorkbenchResourceId)
				.HasColumnName("kWorkbenchResource")
				.IsOptional()
				.HasColumnType("int");
			
			// Relationships
			HasOptional(a => a.ResPl_WorkbenchResource)
				.WithMany(b => b.pps_WorkJobBillOfMaterialsComponentStocks)
				.HasForeignKey(c => c.WorkbenchResourceId);

			// Each stock record must reference an existing component through
			// WorkJobBillOfMaterialsComponentId.
			HasRequired(a => a.pps_WorkJobBillOfMaterialsComponent)
				.WithMany(b => b.pps_WorkJobBillOfMaterialsComponentStocks)
				.HasForeignKey(c => c.WorkJobBillOfMaterialsComponentId);
        }
    }
}
