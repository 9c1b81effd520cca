/*
 * Maps an entity onto table tRechnungStorno, with one row per kRechnung. Each row records the
 * user, the reason id, the time, an optional comment of up to 100 characters and a credit-note id.
 * The credit-note link is required, and many rows may point at the same credit note.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  public class Rechnung_RechnungStornoConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungStorno>
  {
    public Rechnung_RechnungStornoConfiguration()
        : this("Rechnung")
    {
    }

    public Rechnung_RechnungStornoConfiguration(string schema)
    {
      ToTable(schema + ".tRechnungStorno");
      HasKey(x => x.RechnungId);

      // None means the key set in code is sent on insert and the database does not generate it, so
      // kRechnung must be assigned first; an unassigned 0 is written as it stands.
      Property(x => x.RechnungId).HasColumnName("kRechnung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
      Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
      Property(x => x.RechnungStornogrundId).HasColumnName("kRechnungStornogrund").IsRequired().HasColumnType("int");
      Property(x => x.Storniert).HasColumnName("dStorniert").IsRequired().HasColumnType("datetime");
      Property(x => x.Kommentar).HasColumnName("cKommentar").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
      Property(x => x.StornoGutschriftId).HasColumnName("kStornoGutschrift").IsRequired().HasColumnType("int");

      // Foreign keys
      this.HasRequired(a => a.CreditNote).WithMany(b => b.Rechnung_RechnungStornoes).HasForeignKey(c => c.StornoGutschriftId);
    }
  }
}
