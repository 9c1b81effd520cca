/*
 * Maps LagerbestandFbaView onto vLagerbestandFBA, with dbo as the default schema. The key is built
 * from all three columns because the view declares none.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class LagerbestandFbaViewConfiguration : EntityTypeConfiguration<LagerbestandFbaView>
    {
        public LagerbestandFbaViewConfiguration()
            : this("dbo")
        {
        }

        public LagerbestandFbaViewConfiguration(string schema)
        {
            ToTable(schema + ".vLagerbestandFBA");
            HasKey(x => new { x.ArtikelId, x.Lagerbestand, x.AnzahlFba });

            // Properties
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").HasColumnType("int").IsRequired();
            // Precision 38 with scale 14 allows 24 integer digits. Rows equal in ArtikelId,
            // Lagerbestand and AnzahlFba collapse into one entity.
            Property(x => x.Lagerbestand).HasColumnName(@"fLagerbestand").HasColumnType("decimal").IsRequired().HasPrecision(38, 14);
            Property(x => x.AnzahlFba).HasColumnName(@"fAnzahlFBA").HasColumnType("decimal").IsRequired().HasPrecision(38, 14);
        }
    }
}
