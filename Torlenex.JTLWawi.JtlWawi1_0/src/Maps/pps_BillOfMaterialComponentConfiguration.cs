/*
 * Maps the pps_BillOfMaterialComponent entity onto the tBillOfMaterialComponents table for Entity
 * Framework 6. It sets the key, each property's column name, SQL type, precision and nullability,
 * and the entity's relationships through their foreign keys. The parameterless constructor chains
 * to the schema constructor with "pps", so both constructors build the same mapping and differ
 * only in the schema prefix.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    
    // pps_BillOfMaterialComponent
    public class pps_BillOfMaterialComponentConfiguration : EntityTypeConfiguration<pps_BillOfMaterialComponent>
    {
        /// <summary>
        /// pps_BillOfMaterialComponent
        /// </summary>
        public pps_BillOfMaterialComponentConfiguration() : this("pps")
        {
        }

        /// <summary>
        /// pps_BillOfMaterialComponent
        /// </summary>
        /// <param name="schema">Schema name</param>
        public pps_BillOfMaterialComponentConfiguration(
            string schema)
        {
            // The schema and table are joined with a dot, so passing "dbo" maps the entity to
            // dbo.tBillOfMaterialComponents.
            ToTable(schema + @".tBillOfMaterialComponents");
            HasKey(x => x.BillOfMaterialComponentId);

            // The Identity option lets SQL Server assign the key on insert; EF leaves it out of
            // the INSERT and reads the new value back after SaveChanges.
            Property(x => x.BillOfMaterialComponentId)
                .HasColumnName(@"kBillOfMaterialComponent")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.BillOfMaterialId)
                .HasColumnName(@"kBillOfMaterial")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.ArtikelId)
                .HasColumnName(@"kArtikel")
                .IsOptional()
                .HasColumnType("int");
            Property(x => x.OperationId)
                .HasColumnName(@"kOperation")
                .IsOptional()
                .HasColumnType("int");
            // Precision 25 with scale 13 leaves at most 12 digits before the decimal point, so
            // 123456789012.5 fits but 1234567890123 does not.
            Property(x => x.Quantity)
                .HasColumnName(@"nQuantity")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);
            Property(x => x.Sort)
                .HasColumnName(@"nSort")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.MassEinheitId)
                .HasColumnName(@"kMassEinheit")
                .IsOptional()
                .HasColumnType("int");
            Property(x => x.SharedPart)
                .HasColumnName(@"nSharedPart")
                .IsRequired()
                .HasColumnType("bit");
            // This nullable id is the foreign key of the self-reference configured below, so
            // components can nest under a parent component. A null value marks a component with no
            // parent.
            Property(x => x.ParentBillOfMaterialComponentId)
                .HasColumnName(@"kParentBillOfMaterialComponent")
                .IsOptional()
                .HasColumnType("int");
            // IsRowVersion makes this a concurrency token, so EF adds its original value to the
            // WHERE clause of updates and deletes. When no row matches, EF throws a concurrency
            // exception. The Computed option means EF never writes the column and reads it back
            // after each save.
            Property(x => x.Rowversion)
                .HasColumnName(@"bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.RestFactor)
                .HasColumnName(@"fRestFactor")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);
            Property(x => x.Destroyable)
                .HasColumnName(@"nDestroyable")
                .IsRequired()
                .HasColumnType("bit");
            Property(x => x.Variable)
                .HasColumnName(@"nVariable")
                .IsRequired()
                .HasColumnType("bit");
            Property(x => x.SubsetDefinitionId)
                .HasColumnName(@"kSubsetDefinition")
                .IsOptional()
                .HasColumnType("int");
            Property(x => x.OperationStepId)
                .HasColumnName(@"kOperationStep")
                .IsOptional()
                .HasColumnType("int");
            // Two tinyint columns hold these requirement values, so the mapped properties must fit
            // in one byte.
            Property(x => x.ComponentPostingsShelfLifeEndDateRequirements)
                .HasColumnName(@"nComponentPostingsShelfLifeEndDateRequirements")
                .IsRequired()
                .HasColumnType("tinyint");
            Property(x => x.ComponentPostingsBatchNumberRequirements)
                .HasColumnName(@"nComponentPostingsBatchNumberRequirements")
                .IsRequired()
                .HasColumnType("tinyint");

            // Foreign keys

            HasOptional(a => a.pps_BillOfMaterialComponent_KParentBillOfMaterialComponent).WithMany(b => b.pps_BillOfMaterialComponents).HasForeignKey(c => c.ParentBillOfMaterialComponentId); 
            // Each optional relationship uses a nullable key column, and a null value leaves the
            // navigation property empty.
            HasOptional(a => a.pps_OperationStep).WithMany(b => b.pps_BillOfMaterialComponents).HasForeignKey(c => c.OperationStepId); 
            HasOptional(a => a.Product).WithMany(b => b.pps_BillOfMaterialComponents).HasForeignKey(c => c.ArtikelId); 
            HasOptional(a => a.subset_Definition).WithMany(b => b.pps_BillOfMaterialComponents).HasForeignKey(c => c.SubsetDefinitionId); 
            // This is the only required relationship, so every component must reference an
            // existing bill of material through BillOfMaterialId.
            HasRequired(a => a.pps_BillOfMaterial).WithMany(b => b.pps_BillOfMaterialComponents).HasForeignKey(c => c.BillOfMaterialId);
        }
    }
}
