/*
 * Maps Rechnung_RechnungLieferscheinPosition onto the tRechnungLieferscheinPosition table, which
 * pairs an invoice position with a delivery-slip position and records a decimal amount for that
 * pair. The composite key is made of the two foreign keys, so each pairing can appear only once.
 * The parameterless constructor only supplies the default schema to the constructor that does the
 * mapping.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  public class Rechnung_RechnungLieferscheinPositionConfiguration : EntityTypeConfiguration<Rechnung_RechnungLieferscheinPosition>
  {
    /// <summary>
    /// This constructor uses the default schema
    /// </summary>
    /// <param name="schema">Default: Rechnung</param>
    public Rechnung_RechnungLieferscheinPositionConfiguration() : this("Rechnung") { }

    /// <summary>
    /// Constructor with the schema-definition
    /// </summary>
    /// <param name="schema">The database schema of the table</param>
    public Rechnung_RechnungLieferscheinPositionConfiguration(string schema)
    {
      // With the default schema this becomes Rechnung.tRechnungLieferscheinPosition.
      this.ToTable(schema + ".tRechnungLieferscheinPosition");

      // Properties
      this.HasKey(x => new { x.RechnungPositionId, x.LieferscheinPositionId });
      // Neither key part is generated by the database, so both must be set before insert.
      this.Property(x => x.RechnungPositionId)
        .HasColumnName("kRechnungPosition")
        .IsRequired()
        .HasColumnType("int")
        .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
      this.Property(x => x.LieferscheinPositionId)
        .HasColumnName("kLieferscheinPosition")
        .IsRequired()
        .HasColumnType("int")
        .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
      // decimal(25,13) keeps 13 decimal places and 12 integer digits, so 3.5 is stored as
      // 3.5000000000000 and a value of 10^12 or more does not fit.
      this.Property(x => x.AnzahlAufRechnung)
        .HasColumnName("fAnzahlAufRechnung")
        .IsRequired()
        .HasColumnType("decimal")
        .HasPrecision(25, 13);

      // Relationships
      this.HasRequired(a => a.DeliverySlipPosition)
        .WithMany(b => b.Rechnung_RechnungLieferscheinPositions)
        .HasForeignKey(c => c.LieferscheinPositionId);
      // Each key part is also the foreign key of one required navigation, which links every row to
      // exactly one invoice position and one delivery-slip position.
      this.HasRequired(a => a.Rechnung_RechnungPosition)
        .WithMany(b => b.Rechnung_RechnungLieferscheinPositions)
        .HasForeignKey(c => c.RechnungPositionId);
    }
  }
}
