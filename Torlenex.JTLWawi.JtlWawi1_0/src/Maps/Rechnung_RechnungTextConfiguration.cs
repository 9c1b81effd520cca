/*
 * Maps an entity onto table tRechnungText. Each kRechnung row holds three optional text columns
 * with no length limit and a row version. The row is tied one-to-zero-or-one to the
 * Rechnung_Rechnung entity.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  public class Rechnung_RechnungTextConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungText>
  {
    public Rechnung_RechnungTextConfiguration()
        : this("Rechnung")
    {
    }

    public Rechnung_RechnungTextConfiguration(string schema)
    {
      ToTable(schema + ".tRechnungText");
      HasKey(x => x.RechnungId);

      Property(x => x.RechnungId).HasColumnName("kRechnung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
      // No HasMaxLength is set, so Entity Framework does not length-check these nvarchar columns.
      Property(x => x.Rechnungstext).HasColumnName("cRechnungstext").IsOptional().HasColumnType("nvarchar");
      Property(x => x.Anmerkung).HasColumnName("cAnmerkung").IsOptional().HasColumnType("nvarchar");
      Property(x => x.Hinweis).HasColumnName("cHinweis").IsOptional().HasColumnType("nvarchar");
      // Because this is the concurrency token, updating a row that another writer has changed
      // since it was loaded finds no match and throws a concurrency exception.
      Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

      // Foreign keys
      this.HasRequired(a => a.Rechnung_Rechnung).WithOptional(b => b.Rechnung_RechnungText);
    }
  }
}
