/*
 * Maps SCX_VariationWertMapping to the tVariationWertMapping table, by default in the SCX schema.
 * Each row pairs a required Wawi variation value with a required SCX value for one channel, with
 * an optional category id. The default constructor chains to the schema overload, which declares
 * the key and every column.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_VariationWertMappingConfiguration : EntityTypeConfiguration<SCX_VariationWertMapping>
    {
        public SCX_VariationWertMappingConfiguration() : this("SCX")
        {
        }

        public SCX_VariationWertMappingConfiguration(string schema)
        {
            this.ToTable(schema + ".tVariationWertMapping");
            this.HasKey(x => x.VariationWertMappingId);

            // The database assigns this key on insert. EF leaves it out of the INSERT and reads
            // the generated value back, so a value set beforehand is ignored.
            this.Property(x => x.VariationWertMappingId)
                .HasColumnName(@"kVariationWertMapping")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            this.Property(x => x.ChannelId)
                .HasColumnName(@"kChannel")
                .IsRequired()
                .HasColumnType("int");
            // No relationship is configured for the category id, so EF treats it as a plain
            // nullable int column.
            this.Property(x => x.CategoryId)
                .HasColumnName(@"kCategory")
                .IsOptional()
                .HasColumnType("int");
            // Both value columns are required and capped at 128 characters. EF validation rejects
            // null or longer strings before SaveChanges sends them.
            this.Property(x => x.WawiVariationWert)
                .HasColumnName(@"cWawiVariationWert")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(128);
            this.Property(x => x.ScxVariationWert)
                .HasColumnName(@"cScxVariationWert")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(128);
        }
    }
}
