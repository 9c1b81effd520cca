/*
 * Maps an entity onto the view vRechnungStornierbar in the given schema, which defaults to
 * Rechnung, exposing an invoice key, a number of up to 50 characters and an integer error code.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  public class Rechnung_RechnungStornierbarViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungStornierbarView>
  {
    public Rechnung_RechnungStornierbarViewConfiguration()
        : this("Rechnung")
    {
    }

    public Rechnung_RechnungStornierbarViewConfiguration(string schema)
    {
      ToTable(schema + ".vRechnungStornierbar");
      // All three columns form the key, so kRechnung 7 with nError 0 and kRechnung 7 with nError 2
      // are two distinct entities.
      HasKey(x => new { x.RechnungId, x.Rechnungsnr, x.Error });

      Property(x => x.RechnungId).HasColumnName("kRechnung").IsRequired().HasColumnType("int");
      Property(x => x.Rechnungsnr).HasColumnName("cRechnungsnr").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
      Property(x => x.Error).HasColumnName("nError").IsRequired().HasColumnType("int");
    }
  }
}
