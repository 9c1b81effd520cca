/*
 * Maps BenutzerFeature onto tBenutzerFeature. Each row has a generated key, a required kBenutzer,
 * required from-version and to-version strings of up to 100 characters, and a required dSeen
 * timestamp.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.SqlServer;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class BenutzerFeatureConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.BenutzerFeature>
    {
        public BenutzerFeatureConfiguration() : this("dbo")
        {
        }
        public BenutzerFeatureConfiguration(string schema)
        {
            ToTable(schema + ".tBenutzerFeature");
            HasKey(x => x.BenutzerFeatureId);
            Property(x => x.BenutzerFeatureId).HasColumnName("kBenutzerFeature").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // kBenutzer is required here, unlike the nullable kBenutzer in tBenutzerAktiv, and
            // this class configures no navigation to Benutzer.
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.FromVersion).HasColumnName("cFromVersion").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.ToVersion).HasColumnName("cToVersion").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            // A datetimeoffset column keeps the UTC offset together with the time, so the property
            // maps to a DateTimeOffset rather than a DateTime.
            Property(x => x.Seen).HasColumnName("dSeen").IsRequired().HasColumnType("datetimeoffset");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
