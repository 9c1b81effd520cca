/*
 * Maps Rechnung_RechnungKorrektur onto the tRechnungKorrektur table, keyed by the pair of invoice
 * id and correction id. It wires the row's three required foreign keys to their navigation
 * properties and inverse collections. The parameterless constructor only supplies the default
 * schema to the constructor that builds the mapping.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  public class Rechnung_RechnungKorrekturConfiguration : EntityTypeConfiguration<Rechnung_RechnungKorrektur>
  {
    /// <summary>
    /// This constructor uses the default schema
    /// </summary>
    /// <param name="schema">Default: Rechnung</param>
    public Rechnung_RechnungKorrekturConfiguration() : this("Rechnung") { }

    /// <summary>
    /// Constructor with the schema-definition
    /// </summary>
    /// <param name="schema">The database schema of the table</param>
    public Rechnung_RechnungKorrekturConfiguration(string schema)
    {
      // With the default schema this becomes Rechnung.tRechnungKorrektur.
      this.ToTable(schema + ".tRechnungKorrektur");

      // Properties
      this.HasKey(x => new { x.RechnungId, x.RechnungskorrekturId });
      // None means the caller must set both key parts before insert and EF expects no generated
      // value back; this key part also serves as the foreign key for CreditNote below.
      this.Property(x => x.RechnungskorrekturId)
        .HasColumnName("kRechnungskorrektur")
        .IsRequired()
        .HasColumnType("int")
        .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
      this.Property(x => x.RechnungId)
        .HasColumnName("kRechnung")
        .IsRequired()
        .HasColumnType("int")
        .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
      this.Property(x => x.RechnungNeuId)
        .HasColumnName("kRechnungNeu")
        .IsRequired()
        .HasColumnType("int");

      // Relationships
      this.HasRequired(a => a.CreditNote)
        .WithMany(b => b.Rechnung_RechnungKorrekturs)
        .HasForeignKey(c => c.RechnungskorrekturId);
      // RechnungId and RechnungNeuId each have their own navigation and their own inverse
      // collection, so EF keeps them as two separate relationships instead of folding them into
      // one.
      this.HasRequired(a => a.Rechnung_Rechnung_KRechnung)
        .WithMany(b => b.Rechnung_RechnungKorrekturs_KRechnung)
        .HasForeignKey(c => c.RechnungId);
      this.HasRequired(a => a.Rechnung_Rechnung_KRechnungNeu)
        .WithMany(b => b.Rechnung_RechnungKorrekturs_KRechnungNeu)
        .HasForeignKey(c => c.RechnungNeuId);
    }
  }
}
