/*
 * Maps the read model over the view vNachrichtZuEingangskanal, pairing an incoming e-mail channel
 * id with an optional message id.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    public class Ticketsystem_NachrichtZuEingangskanalViewConfiguration : EntityTypeConfiguration<Ticketsystem_NachrichtZuEingangskanalView>
    {
        public Ticketsystem_NachrichtZuEingangskanalViewConfiguration()
            : this("Ticketsystem")
        {
        }

        public Ticketsystem_NachrichtZuEingangskanalViewConfiguration(string schema)
        {
            this.ToTable(schema + ".vNachrichtZuEingangskanal");
            // Entity Framework treats EingangskanalEmailId as unique, so view rows that share one
            // id materialize as the same entity within a context.
            this.HasKey(x => x.EingangskanalEmailId);

            // Properties
            this.Property(x => x.EingangskanalEmailId).HasColumnName(@"kEingangskanalEmail").IsRequired().HasColumnType("int");
            // Optional: a row may carry no message id.
            this.Property(x => x.NachrichtId).HasColumnName(@"kNachricht").IsOptional().HasColumnType("int");
        }
    }
}
