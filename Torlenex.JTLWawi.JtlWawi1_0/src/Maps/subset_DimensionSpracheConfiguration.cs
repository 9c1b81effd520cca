/*
 * Maps subset_DimensionSprache onto tDimensionSprache (schema "subset" by default): an optional
 * name per dimension and language, with each row required to belong to a subset_Dimension and
 * listed in its subset_DimensionSpraches collection.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class subset_DimensionSpracheConfiguration : EntityTypeConfiguration<subset_DimensionSprache>
    {
        public subset_DimensionSpracheConfiguration() : this("subset")
        {
        }

        public subset_DimensionSpracheConfiguration(string schema)
        {
            ToTable(schema + ".tDimensionSprache");
            // The composite key allows one name per dimension and language, for example (3, 1) and
            // (3, 2) for two languages of dimension 3.
            HasKey(x => new { x.DimensionId, x.SpracheId});

            // kDimension is both part of the key and the foreign key, so the caller sets it and it
            // is never generated.
            Property(x => x.DimensionId).HasColumnName("kDimension").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.SpracheId).HasColumnName("kSprache").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Foreign keys
            HasRequired(a => a.subset_Dimension).WithMany(b => b.subset_DimensionSpraches).HasForeignKey(c => c.DimensionId);
        }
    }
}
