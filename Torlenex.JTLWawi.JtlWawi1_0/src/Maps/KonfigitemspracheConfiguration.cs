/*
 * Maps the Konfigitemsprache entity onto the tkonfigitemsprache table, which holds a name and a
 * description per Konfigitem and Sprache. The parameterless constructor targets the "dbo" schema.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // Konfigitemsprache
    public class KonfigitemspracheConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Konfigitemsprache>
    {
        public KonfigitemspracheConfiguration()
            : this("dbo")
        {
        }

        public KonfigitemspracheConfiguration(string schema)
        {
            ToTable(schema + ".tkonfigitemsprache");
            // Keyed by the pair (KonfigitemId, SpracheId), so there is one row per item and
            // language. The caller sets both values, since neither is database-generated.
            HasKey(x => new { x.KonfigitemId, x.SpracheId });

            Property(x => x.KonfigitemId).HasColumnName(@"kKonfigitem").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.SpracheId).HasColumnName(@"kSprache").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            // No maximum length is set for these nvarchar columns, so the model treats these
            // strings as unbounded.
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Beschreibung).HasColumnName(@"cBeschreibung").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
        }
    }
}
