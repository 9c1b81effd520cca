/*
 * Maps the VersandInfo entity onto dbo.tVersandInfo, keyed by kBestellung, with optional package
 * counts and date columns and a server-maintained row version.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class VersandInfoConfiguration : EntityTypeConfiguration<VersandInfo>
    {
        public VersandInfoConfiguration()
            : this("dbo")
        {
        }

        public VersandInfoConfiguration(string schema)
        {
            ToTable(schema + ".tVersandInfo");
            HasKey(x => x.BestellungId);

            // With DatabaseGeneratedOption.None, the caller must set BestellungId before
            // inserting. EF sends the value as given, so two new entities with the same id clash
            // in the context.
            Property(x => x.BestellungId).HasColumnName("kBestellung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.AnzahlVersendetePakete).HasColumnName("nAnzahlVersendetePakete").IsOptional().HasColumnType("int");
            Property(x => x.AnzahlPakete).HasColumnName("nAnzahlPakete").IsOptional().HasColumnType("int");
            Property(x => x.Versanddatum).HasColumnName("dVersanddatum").IsOptional().HasColumnType("datetime");
            // The row version is computed by the server and read back after each save. As a
            // concurrency token it is compared on update and delete.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
