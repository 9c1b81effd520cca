/*
 * Maps subset_DefinitionSprache onto tDefinitionSprache (schema "subset" by default): a
 * per-language name for a definition, linked as required to subset_Definition, whose
 * subset_DefinitionSpraches collection is the inverse side.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class subset_DefinitionSpracheConfiguration : EntityTypeConfiguration<subset_DefinitionSprache>
    {
        public subset_DefinitionSpracheConfiguration() : this("subset")
        {
        }

        public subset_DefinitionSpracheConfiguration(string schema)
        {
            ToTable(schema + ".tDefinitionSprache");
            // There is one row per definition and language pair, and a second name for the same
            // pair would collide on this key.
            HasKey(x => new { x.DefinitionId, x.SpracheId});

            // kDefinition is both part of the key and the foreign key to the definition, so it is
            // never generated here.
            Property(x => x.DefinitionId).HasColumnName("kDefinition").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.SpracheId).HasColumnName("kSprache").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Foreign keys
            HasRequired(a => a.subset_Definition).WithMany(b => b.subset_DefinitionSpraches).HasForeignKey(c => c.DefinitionId);
        }
    }
}
