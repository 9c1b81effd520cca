/*
 * Maps the Ticketsystem_ErlaubterDateityp entity to the tErlaubterDateityp table in the given
 * schema, defaulting to Ticketsystem. It sets an identity key, one optional text column and two
 * required columns for creator and creation date, and configures no relationships.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	// tErlaubterDateityp
	public class Ticketsystem_ErlaubterDateitypConfiguration : EntityTypeConfiguration<Ticketsystem_ErlaubterDateityp>
    {
        public Ticketsystem_ErlaubterDateitypConfiguration() : this("Ticketsystem")
        {
        }

        public Ticketsystem_ErlaubterDateitypConfiguration(string schema)
        {
            ToTable(schema + ".tErlaubterDateityp");
            // The database generates this key on insert, and Entity Framework reads the new value
            // back into ErlaubterDateitypId.
            this.HasKey(x => x.ErlaubterDateitypId);

            // Properties
            this.Property(x => x.ErlaubterDateitypId)
                .HasColumnName("kErlaubterDateityp")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Optional, so a row may hold null here; when set, values are limited to 20
            // characters.
            this.Property(x => x.Dateityp)
                .HasColumnName("cDateityp")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(20);
            this.Property(x => x.BenutzerErstellerId)
                .HasColumnName("kBenutzer_Ersteller")
                .IsRequired()
                .HasColumnType("int");
            this.Property(x => x.Erstelldatum)
                .HasColumnName("dErstelldatum")
                .IsRequired()
                .HasColumnType("datetime");
        }
    }
}
