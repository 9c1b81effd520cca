/*
 * Maps the entity into the "Ticketsystem" schema by default, with an identity key, a required text
 * UniqueId, a required link to one parent row and an optional link to another. Each WithMany names
 * the parent-side collection, so both navigation directions use the same foreign key column.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    public class Ticketsystem_AbgerufeneEmailsPop3Configuration : EntityTypeConfiguration<Ticketsystem_AbgerufeneEmailsPop3>
    {
        public Ticketsystem_AbgerufeneEmailsPop3Configuration()
            : this("Ticketsystem")
        {
        }

        public Ticketsystem_AbgerufeneEmailsPop3Configuration(string schema)
        {
            ToTable(schema + ".tAbgerufeneEmailsPop3");
            HasKey(x => x.AbgerufeneEmailsPop3Id);
            Property(x => x.AbgerufeneEmailsPop3Id).HasColumnName(@"kAbgerufeneEmailsPop3").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Here UniqueId is text of at most 255 characters rather than a bigint, and EF
            // validation rejects a longer value when saving.
            Property(x => x.UniqueId).HasColumnName(@"cUniqueId").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.EingangskanalEmailId).HasColumnName(@"kEingangskanalEmail").IsRequired().HasColumnType("int");
            Property(x => x.NachrichtId).HasColumnName(@"kNachricht").IsOptional().HasColumnType("int");

            // Foreign keys
            HasOptional(a => a.Ticketsystem_Nachricht).WithMany(b => b.Ticketsystem_AbgerufeneEmailsPop3).HasForeignKey(c => c.NachrichtId);
            // Because this relationship is required, EingangskanalEmailId must match an existing
            // parent row. A null NachrichtId simply leaves the optional navigation empty.
            HasRequired(a => a.Ticketsystem_EingangskanalEmail).WithMany(b => b.Ticketsystem_AbgerufeneEmailsPop3).HasForeignKey(c => c.EingangskanalEmailId);
        }
    }

}
