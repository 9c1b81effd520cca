/*
 * Maps Repricer_AmazonTask to tAmazonTask. It has a required link to a
 * Repricer_AmazonStrategieAuswahl row and an optional link to a Repricer_Vorlage row, and each
 * link fills a Repricer_AmazonTasks collection on the other side. As in the other Repricer maps,
 * the parameterless constructor supplies the schema name, and the schema constructor does all the
 * configuration when EF builds the model.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Repricer_AmazonTaskConfiguration : EntityTypeConfiguration<Repricer_AmazonTask>
    {
        public Repricer_AmazonTaskConfiguration() : this("Repricer")
        {
        }

        public Repricer_AmazonTaskConfiguration(string schema)
        {
            ToTable(schema + ".tAmazonTask");
            HasKey(x => x.AmazonTaskId);

            Property(x => x.AmazonTaskId).HasColumnName("kAmazonTask").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Required and capped at 100 characters. A null or longer Sku fails EF's default
            // save-time validation.
            Property(x => x.Sku).HasColumnName("cSku").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.Plattform).HasColumnName("nPlattform").IsRequired().HasColumnType("int");
            // Required foreign key, so every task must reference a strategy-selection row. A new
            // selection row must be saved first, or set through the navigation property so EF
            // orders the inserts.
            Property(x => x.AmazonStrategieAuswahlId).HasColumnName("kAmazonStrategieAuswahl").IsRequired().HasColumnType("int");
            // Three required tinyint flags, each 0 to 255 in the column. The mapping gives them no
            // defaults, so every insert sends the entity's current value.
            Property(x => x.RepricingAktiv).HasColumnName("nRepricingAktiv").IsRequired().HasColumnType("tinyint");
            Property(x => x.Geaendert).HasColumnName("nGeaendert").IsRequired().HasColumnType("tinyint");
            Property(x => x.DeaktiviertDurchBestand).HasColumnName("nDeaktiviertDurchBestand").IsRequired().HasColumnType("tinyint");
            // NULL leaves the time unset. A set value must fall on or after 1753-01-01, the lower
            // bound of SQL Server datetime.
            Property(x => x.ZuletztGesendet).HasColumnName("dZuletztGesendet").IsOptional().HasColumnType("datetime");
            // The nullable kVorlage column backs the optional Repricer_Vorlage navigation, so a
            // task can exist without a tVorlage row.
            Property(x => x.VorlageId).HasColumnName("kVorlage").IsOptional().HasColumnType("int");
            // kUser is a required int with no relationship mapped here, so EF treats it as a plain
            // value.
            Property(x => x.UserId).HasColumnName("kUser").IsRequired().HasColumnType("int");

            #region Relationship Mapping

            // tAmazonTask.kAmazonStrategieAuswahl => tAmazonStrategieAuswahl.kAmazonStrategieAuswahl
            HasRequired(a => a.Repricer_AmazonStrategieAuswahl).WithMany(b => b.Repricer_AmazonTasks).HasForeignKey(c => c.AmazonStrategieAuswahlId);
            // tAmazonTask.kVorlage => tVorlage.kVorlage
            HasOptional(a => a.Repricer_Vorlage).WithMany(b => b.Repricer_AmazonTasks).HasForeignKey(c => c.VorlageId);

            #endregion Relationship Mapping
        }
    }
}
