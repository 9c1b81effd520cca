/*
 * Maps subset_Definition onto table tDefinition in schema "subset" by default: a named definition
 * that carries a stock formula and a price formula as text, an optional base definition id, an
 * optional unit id and a rowversion.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class subset_DefinitionConfiguration : EntityTypeConfiguration<subset_Definition>
    {
        public subset_DefinitionConfiguration() : this("subset")
        {
        }

        public subset_DefinitionConfiguration(string schema)
        {
            ToTable(schema + ".tDefinition");
            HasKey(x => x.DefinitionId);

            // Identity means the database assigns kDefinition on insert, and EF writes it back
            // into DefinitionId after SaveChanges.
            Property(x => x.DefinitionId).HasColumnName("kDefinition").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Name).HasColumnName("cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.StockFormula).HasColumnName("cStockFormula").IsRequired().HasColumnType("nvarchar").HasMaxLength(4000);
            Property(x => x.PriceFormula).HasColumnName("cPriceFormula").IsRequired().HasColumnType("nvarchar").HasMaxLength(4000);
            // kBaseDefinition and kMassEinheit are plain nullable int columns, and no navigation
            // or foreign key is configured for them in this class.
            Property(x => x.BaseDefinitionId).HasColumnName("kBaseDefinition").IsOptional().HasColumnType("int");
            Property(x => x.MassEinheitId).HasColumnName("kMassEinheit").IsOptional().HasColumnType("int");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
