/*
 * Maps an entity onto the view vRechnungText in the given schema, which defaults to Rechnung. It
 * uses the same columns and types as the tRechnungText mapping but defines no relationship to
 * another entity.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  public class Rechnung_RechnungTextViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungTextView>
  {
    public Rechnung_RechnungTextViewConfiguration()
        : this("Rechnung")
    {
    }

    public Rechnung_RechnungTextViewConfiguration(string schema)
    {
      ToTable(schema + ".vRechnungText");
      // The key pairs kRechnung with bRowversion, and the timestamp changes on every write to the
      // row, so the same row loaded before and after an update has two different keys.
      HasKey(x => new { x.RechnungId, x.Rowversion });

      Property(x => x.RechnungId).HasColumnName("kRechnung").IsRequired().HasColumnType("int");
      Property(x => x.Rechnungstext).HasColumnName("cRechnungstext").IsOptional().HasColumnType("nvarchar");
      Property(x => x.Anmerkung).HasColumnName("cAnmerkung").IsOptional().HasColumnType("nvarchar");
      Property(x => x.Hinweis).HasColumnName("cHinweis").IsOptional().HasColumnType("nvarchar");
      Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
    }
  }
}
