/*
 * Maps a work job bill of materials component. Each row is an article with optional target and
 * actual quantities, and it belongs to one work job operation. It can also point back to the bill
 * of material component it came from. Two relationships are configured: a required one to the
 * operation and an optional one to the origin component, each exposed as a collection on the other
 * side. The parameterless constructor uses the "pps" schema.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
	public class pps_WorkJobBillOfMaterialsComponentConfiguration: EntityTypeConfiguration<pps_WorkJobBillOfMaterialsComponent>
	{
        public pps_WorkJobBillOfMaterialsComponentConfiguration()
            :this("pps")
        {
        }
       
        public pps_WorkJobBillOfMaterialsComponentConfiguration(string schema)
        {
		    ToTable(schema + ".tWorkJobBillOfMaterialsComponent");
            HasKey(x => x.WorkJobBillOfMaterialsComponentId);

            // Properties
			Property(x => x.WorkJobBillOfMaterialsComponentId)
				.HasColumnName("kWorkJobBillOfMaterialsComponent")
				.IsRequired()
				.HasColumnType("int")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

			Property(x => x.WorkJobOperationId)
				.HasColumnName("kWorkJobOperation")
				.IsRequired()
				.HasColumnType("int");

			// decimal(25,13) keeps 13 digits after the point and at most 12 before it, for example
			// 123456789012.5. Both quantities are optional, so either may be absent.
			Property(x => x.ActualQuantity)
				.HasColumnName("fActualQuantity")
				.IsOptional()
				.HasColumnType("decimal")
				.HasPrecision(25, 13);

			Property(x => x.TargetQuantity)
				.HasColumnName("fTargetQuantity")
				.IsOptional()
				.HasColumnType("decimal")
				.HasPrecision(25, 13);

			// ArtikelId and MasseinheitId are stored as plain ints, and this mapping defines no
			// relationship for them.
			Property(x => x.ArtikelId)
				.HasColumnName("kArtikel")
				.IsRequired()
				.HasColumnType("int");

			// A null value here means there is no origin component, which matches the HasOptional
			// relationship below.
			Property(x => x.OriginBillOfMaterialComponentId)
				.HasColumnName("kOriginBillOfMaterialComponent")
				.IsOptional()
				.HasColumnType("int");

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
			
			// Relationships
			HasOptional(a => a.pps_BillOfMaterialComponent)
				.WithMany(b => b.pps_WorkJobBillOfMaterialsComponents)
				.HasForeignKey(c => c.OriginBillOfMaterialComponentId);

			// Every component must belong to an operation, because WorkJobOperationId is required
			// and serves as the foreign key.
			HasRequired(a => a.pps_WorkJobOperation)
				.WithMany(b => b.pps_WorkJobBillOfMaterialsComponents)
				.HasForeignKey(c => c.WorkJobOperationId);
        }
    }
}
