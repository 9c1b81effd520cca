/*
 * Maps BenutzerAktiv onto tBenutzerAktiv. Apart from the generated key and the rowversion, every
 * column is nullable, including kBenutzer, so a row need not name a user.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.SqlServer;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class BenutzerAktivConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.BenutzerAktiv>
    {
        public BenutzerAktivConfiguration() : this("dbo")
        {
        }
        public BenutzerAktivConfiguration(string schema)
        {
            ToTable(schema + ".tBenutzerAktiv");
            HasKey(x => x.BenutzerAktivId);
            // With Identity, inserts omit kBenutzerAktiv and the generated value is written back
            // to BenutzerAktivId after saving.
            Property(x => x.BenutzerAktivId).HasColumnName("kBenutzerAktiv").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsOptional().HasColumnType("int");
            Property(x => x.Applikation).HasColumnName("nApplikation").IsOptional().HasColumnType("int");
            // dLetzteAktion is a SQL datetime, so the server rejects values before the year 1753.
            // It also stores no offset, unlike the datetimeoffset column in tBenutzerFeature.
            Property(x => x.LetzteAktion).HasColumnName("dLetzteAktion").IsOptional().HasColumnType("datetime");
            Property(x => x.UniqueId).HasColumnName("cUniqueId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Custom).HasColumnName("cCustom").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // bAbmelden is a nullable tinyint rather than a bit, so it can hold any value from 0
            // to 255.
            Property(x => x.Abmelden).HasColumnName("bAbmelden").IsOptional().HasColumnType("tinyint");
            Property(x => x.Rechnername).HasColumnName("cRechnername").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.WarenlagerId).HasColumnName("kWarenlager").IsOptional().HasColumnType("int");
            Property(x => x.MandantId).HasColumnName("kMandant").IsOptional().HasColumnType("int");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
