/*
 * Maps the tVertrauenswuerdigerAbsender table, in the "Ticketsystem" schema by default. Each row
 * stores a sender string, a type code, the creating user and the creation date.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;

    public class Ticketsystem_VertrauenswuerdigerAbsenderConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Ticketsystem_VertrauenswuerdigerAbsender>
    {
        public Ticketsystem_VertrauenswuerdigerAbsenderConfiguration()
            : this("Ticketsystem")
        {
        }

        public Ticketsystem_VertrauenswuerdigerAbsenderConfiguration(string schema)
        {
            ToTable(schema + ".tVertrauenswuerdigerAbsender");
            HasKey(x => x.VertrauenswuerdigerAbsenderId);

            // The database assigns this identity key on insert.
            Property(x => x.VertrauenswuerdigerAbsenderId).HasColumnName(@"kVertrauenswuerdigerAbsender").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.Absender).HasColumnName(@"cAbsender").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // tinyint, so the type code is limited to 0 to 255.
            Property(x => x.AbsenderTyp).HasColumnName(@"nAbsenderTyp").IsRequired().HasColumnType("tinyint");
            // Only the column is mapped here; no relationship is configured, so EF treats
            // kBenutzer_Ersteller as a plain int with no navigation property.
            Property(x => x.BenutzerErstellerId).HasColumnName(@"kBenutzer_Ersteller").IsRequired().HasColumnType("int");
            Property(x => x.Erstelldatum).HasColumnName(@"dErstelldatum").IsRequired().HasColumnType("datetime");
        }
    }

}
#pragma warning restore 1591
