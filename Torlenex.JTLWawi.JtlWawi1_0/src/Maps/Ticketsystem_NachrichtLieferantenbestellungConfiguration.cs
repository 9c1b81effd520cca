/*
 * Tells Entity Framework how the entity linking a ticket-system message to a supplier order maps
 * onto its table: its columns, its key and the required link to the message, whose collection
 * lists these rows.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    public class Ticketsystem_NachrichtLieferantenbestellungConfiguration : EntityTypeConfiguration<Ticketsystem_NachrichtLieferantenbestellung>
    {
        public Ticketsystem_NachrichtLieferantenbestellungConfiguration()
            : this("Ticketsystem")
        {
        }

        /// <summary>
        /// The schema is joined to the table name with a dot, so the default "Ticketsystem" gives
        /// Ticketsystem.tNachrichtLieferantenbestellung, and another schema moves the same mapping
        /// there.
        /// </summary>
        public Ticketsystem_NachrichtLieferantenbestellungConfiguration(string schema)
        {
            this.ToTable(schema + ".tNachrichtLieferantenbestellung");
            this.HasKey(x => x.NachrichtLieferantenbestellungId);

            // Properties
            this.Property(x => x.NachrichtLieferantenbestellungId).HasColumnName(@"kNachrichtLieferantenbestellung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.NachrichtId).HasColumnName(@"kNachricht").IsRequired().HasColumnType("int");
            // A plain required int: no navigation or foreign key to the order is configured here.
            this.Property(x => x.LieferantenbestellungId).HasColumnName(@"kLieferantenbestellung").IsRequired().HasColumnType("int");
            // Required nvarchar column of at most 50 characters.
            this.Property(x => x.MatchingWord).HasColumnName(@"cMatchingWord").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);

            // Relationships
            this.HasRequired(a => a.Ticketsystem_Nachricht)
                   .WithMany(b => b.Ticketsystem_NachrichtLieferantenbestellungs)
                   .HasForeignKey(c => c.NachrichtId);
        }
    }
}
