/*
 * Maps the entity into the "Ticketsystem" schema by default, with an identity key, a required
 * bigint UniqueId, a required link to one parent row and an optional link to another. Each
 * WithMany names the collection on the parent side, so both navigation directions share one
 * foreign key column.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    public class Ticketsystem_AbgerufeneEmailsImapConfiguration : EntityTypeConfiguration<Ticketsystem_AbgerufeneEmailsImap>
    {
        public Ticketsystem_AbgerufeneEmailsImapConfiguration()
            : this("Ticketsystem")
        {
        }

        public Ticketsystem_AbgerufeneEmailsImapConfiguration(string schema)
        {
            ToTable(schema + ".tAbgerufeneEmailsImap");
            HasKey(x => x.AbgerufeneEmailsImapId);
            // This is an identity column: the database assigns the value on insert, and EF reads
            // it back into AbgerufeneEmailsImapId after SaveChanges.
            Property(x => x.AbgerufeneEmailsImapId).HasColumnName(@"kAbgerufeneEmailsImap").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.UniqueId).HasColumnName(@"nUniqueId").IsRequired().HasColumnType("bigint");
            Property(x => x.EingangskanalEmailId).HasColumnName(@"kEingangskanalEmail").IsRequired().HasColumnType("int");
            Property(x => x.NachrichtId).HasColumnName(@"kNachricht").IsOptional().HasColumnType("int");

            // Foreign keys
            HasOptional(a => a.Ticketsystem_Nachricht).WithMany(b => b.Ticketsystem_AbgerufeneEmailsImaps).HasForeignKey(c => c.NachrichtId);
            // EingangskanalEmailId is a non-nullable int, so each row must reference an existing
            // parent. NachrichtId above may stay null.
            HasRequired(a => a.Ticketsystem_EingangskanalEmail).WithMany(b => b.Ticketsystem_AbgerufeneEmailsImaps).HasForeignKey(c => c.EingangskanalEmailId);
        }
    }

}
