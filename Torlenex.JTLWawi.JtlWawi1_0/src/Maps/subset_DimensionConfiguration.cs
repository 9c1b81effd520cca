/*
 * Maps subset_Dimension onto table tDimension (schema "subset" by default): named dimensions, each
 * required to belong to one subset_Definition and listed in that definition's subset_Dimensions
 * collection.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class subset_DimensionConfiguration : EntityTypeConfiguration<subset_Dimension>
    {
        public subset_DimensionConfiguration() : this("subset")
        {
        }

        public subset_DimensionConfiguration(string schema)
        {
            ToTable(schema + ".tDimension");
            HasKey(x => x.DimensionId);

            // kDimension is an identity column, so new dimensions get their id from the database
            // on SaveChanges.
            Property(x => x.DimensionId).HasColumnName("kDimension").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // kDefinition is a plain required column that serves as the foreign key of the
            // relationship and is not part of the key.
            Property(x => x.DefinitionId).HasColumnName("kDefinition").IsRequired().HasColumnType("int");
            Property(x => x.Name).HasColumnName("cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Foreign keys
            HasRequired(a => a.subset_Definition).WithMany(b => b.subset_Dimensions).HasForeignKey(c => c.DefinitionId);
        }
    }
}
