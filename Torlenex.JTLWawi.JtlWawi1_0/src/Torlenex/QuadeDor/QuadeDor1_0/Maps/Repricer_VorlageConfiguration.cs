/*
 * Maps Repricer_Vorlage to the tVorlage table in the given schema, or "Repricer" by default, with
 * a database-generated key, a required name of at most 100 characters, and a required link to a
 * Repricer_AmazonStrategieAuswahl through kAmazonStrategieAuswahl.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    public class Repricer_VorlageConfiguration : EntityTypeConfiguration<Repricer_Vorlage>
    {
        /// <summary>
        /// Uses the "Repricer" schema unless a caller passes another one.
        /// </summary>
        public Repricer_VorlageConfiguration()
            : this("Repricer")
        {
        }

        public Repricer_VorlageConfiguration(string schema)
        {
            ToTable($"{schema}.tVorlage");
            HasKey(x => x.VorlageId);

            // The database assigns kVorlage on insert, so a key set in code before saving is not
            // written.
            Property(x => x.VorlageId)
                .HasColumnName(@"kVorlage")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // A name longer than 100 characters fails when saved.
            Property(x => x.Name)
                .HasColumnName(@"cName")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(100);
            // Because the relation below is required, each template must point to an existing
            // strategy selection row.
            Property(x => x.AmazonStrategieAuswahlId)
                .HasColumnName(@"kAmazonStrategieAuswahl")
                .IsRequired()
                .HasColumnType("int");

            // Foreign keys
            HasRequired(a => a.Repricer_AmazonStrategieAuswahl).WithMany(b => b.Repricer_Vorlages).HasForeignKey(c => c.AmazonStrategieAuswahlId);
        }
    }
}
