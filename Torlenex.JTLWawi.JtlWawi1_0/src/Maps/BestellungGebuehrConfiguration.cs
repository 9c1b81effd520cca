/*
 * Maps the entity onto table tBestellungGebuehr with Entity Framework 6 fluent configuration. It
 * has a single database-generated integer key and carries two required integer references plus a
 * decimal amount. A rowversion column gives optimistic concurrency checks on update and delete.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>Configuration class for type <see cref="Torlenex.JTLWawi.JtlWawi1_0.Entities.BestellungGebuehr"/></summary>
    public class BestellungGebuehrConfiguration : EntityTypeConfiguration<Entities.BestellungGebuehr>
    {
        /// <summary>Creates a new instance of the configuration for entity <see cref="Torlenex.JTLWawi.JtlWawi1_0.Entities.BestellungGebuehr"/> for C# code</summary>
        public BestellungGebuehrConfiguration() : this("dbo")
        {
        }

        /// <summary>Creates a configuration for the entity, </summary>
        /// <param name="schema">Schema of the entity, default value is 'dbo'</param>
        public BestellungGebuehrConfiguration(string schema)
        {
            ToTable(schema + ".tBestellungGebuehr");
            // This is a single-column key, unlike the composite keys used by the other mappings in
            // this document.
            HasKey(x => x.BestellungGebuehrId);

            // Identity means the database assigns the value on insert and EF reads it back. Any
            // value set on a new entity is not sent.
            Property(x => x.BestellungGebuehrId)
                .HasColumnName("kBestellungGebuehr")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // This is a plain required int with no relationship configured here, so EF does not
            // enforce the link itself.
            Property(x => x.BestellungId)
                .HasColumnName("kBestellung")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.GebuehrtypId)
                .HasColumnName("kGebuehrtyp")
                .IsRequired()
                .HasColumnType("int");

            // The amount is stored as decimal(28,14) and is required, so it cannot be null.
            Property(x => x.Betrag)
                .HasColumnName("fBetrag")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);

            // EF adds the original rowversion to the WHERE clause of updates and deletes. If no
            // row matches, it throws DbUpdateConcurrencyException.
            Property(x => x.Rowversion)
                .HasColumnName("bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
