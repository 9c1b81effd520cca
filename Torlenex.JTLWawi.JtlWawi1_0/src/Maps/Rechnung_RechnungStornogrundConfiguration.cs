/*
 * Maps an entity onto table tRechnungStornogrund in the given schema, which defaults to Rechnung.
 * Each row holds a required reason text of up to 50 characters and a flag that says whether a
 * comment is required.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  public class Rechnung_RechnungStornogrundConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungStornogrund>
  {
    public Rechnung_RechnungStornogrundConfiguration()
        : this("Rechnung")
    {
    }

    public Rechnung_RechnungStornogrundConfiguration(string schema)
    {
      ToTable(schema + ".tRechnungStornogrund");
      HasKey(x => x.RechnungStornogrundId);

      // Identity lets the database assign the key on insert, so any value set in code is not sent,
      // and the generated key is read back into the entity after the save.
      Property(x => x.RechnungStornogrundId).HasColumnName("kRechnungStornogrund").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
      Property(x => x.Stornogrund).HasColumnName("cStornogrund").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
      Property(x => x.IstKommentarErforderlich).HasColumnName("nIstKommentarErforderlich").IsRequired().HasColumnType("bit");
    }
  }
}
