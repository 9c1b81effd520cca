/*
 * Maps tVertrauenswuerdigerAbsender rows: a sender string, a type code, the id in
 * kBenutzer_Ersteller and a creation date, keyed by a database-generated identity. No
 * relationships are configured, so kBenutzer_Ersteller is held as a plain int with no navigation.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class Ticketsystem_VertrauenswuerdigerAbsenderConfiguration : EntityTypeConfiguration<Entities.Ticketsystem_VertrauenswuerdigerAbsender>
    {
        public Ticketsystem_VertrauenswuerdigerAbsenderConfiguration()
            : this("Ticketsystem")
        {
        }

        public Ticketsystem_VertrauenswuerdigerAbsenderConfiguration(string schema)
        {
            ToTable(schema + ".tVertrauenswuerdigerAbsender");
            HasKey(x => x.VertrauenswuerdigerAbsenderId);

            Property(x => x.VertrauenswuerdigerAbsenderId)
                .HasColumnName(@"kVertrauenswuerdigerAbsender")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // cAbsender is required and capped at 255 characters; nothing in this mapping enforces
            // uniqueness, so the same sender can be stored more than once.
            Property(x => x.Absender)
                .HasColumnName(@"cAbsender")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            // As a tinyint, the type code ranges from 0 to 255 and needs a byte-typed property on
            // the entity.
            Property(x => x.AbsenderTyp)
                .HasColumnName(@"nAbsenderTyp")
                .IsRequired()
                .HasColumnType("tinyint");

            Property(x => x.BenutzerErstellerId)
                .HasColumnName(@"kBenutzer_Ersteller")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.Erstelldatum)
                .HasColumnName(@"dErstelldatum")
                .IsRequired()
                .HasColumnType("datetime");
        }
    }

}
