/*
 * Maps the entity linking a ticket-system message to a price request onto tNachrichtPreisanfrage,
 * giving Entity Framework the column names and types, the identity key and a required link to the
 * owning message.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    public class Ticketsystem_NachrichtPreisanfrageConfiguration : EntityTypeConfiguration<Ticketsystem_NachrichtPreisanfrage>
    {
        /// <summary>
        /// Chains to the schema overload with "Ticketsystem", so both constructors build the same
        /// mapping.
        /// </summary>
        public Ticketsystem_NachrichtPreisanfrageConfiguration()
            : this("Ticketsystem")
        {
        }

        public Ticketsystem_NachrichtPreisanfrageConfiguration(string schema)
        {
            this.ToTable(schema + ".tNachrichtPreisanfrage");
            this.HasKey(x => x.NachrichtPreisanfrageId);

            // Properties
            this.Property(x => x.NachrichtPreisanfrageId).HasColumnName(@"kNachrichtPreisanfrage").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.NachrichtId).HasColumnName(@"kNachricht").IsRequired().HasColumnType("int");
            // The order id is stored in column kLieferantenbestellung, the same column name the
            // supplier-order link table uses, and no navigation is configured for it.
            this.Property(x => x.LieferantenbestellungId).HasColumnName(@"kLieferantenbestellung").IsRequired().HasColumnType("int");
            this.Property(x => x.MatchingWord).HasColumnName(@"cMatchingWord").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);

            // Relationships
            this.HasRequired(a => a.Ticketsystem_Nachricht)
                   .WithMany(b => b.Ticketsystem_NachrichtPreisanfrages)
                   .HasForeignKey(c => c.NachrichtId);
        }
    }
}
