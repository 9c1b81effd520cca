/*
 * Maps the view vDefinitionState in schema "subset" to subset_DefinitionStateView, giving one row
 * per kDefinition that reports whether a definition's formula and dimensions are read-only.
 */
using System.Data.Entity.ModelConfiguration;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class subset_DefinitionStateViewConfiguration : EntityTypeConfiguration<subset_DefinitionStateView>
    {
        public subset_DefinitionStateViewConfiguration() : this("subset")
        {
        }

        public subset_DefinitionStateViewConfiguration(string schema)
        {
            ToTable(schema + ".vDefinitionState");
            HasKey(x => x.DefinitionId);

            Property(x => x.DefinitionId).HasColumnName("kDefinition").IsRequired().HasColumnType("int");
            // Both bit columns are optional, so the view may return NULL as well as 0 or 1.
            Property(x => x.FormulaReadOnly).HasColumnName("nFormulaReadOnly").IsOptional().HasColumnType("bit");
            Property(x => x.DimensionsReadOnly).HasColumnName("nDimensionsReadOnly").IsOptional().HasColumnType("bit");
        }
    }
}
