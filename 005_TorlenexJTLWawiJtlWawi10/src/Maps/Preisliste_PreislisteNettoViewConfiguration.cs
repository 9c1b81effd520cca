/*
 * Maps Preisliste_PreislisteNettoView onto vPreislisteNetto, in the Preisliste schema by default,
 * with five required columns and no customer column.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Preisliste_PreislisteNettoViewConfiguration : EntityTypeConfiguration<Preisliste_PreislisteNettoView>
    {
        public Preisliste_PreislisteNettoViewConfiguration()
            :this("Preisliste")
        {
        }
    
        public Preisliste_PreislisteNettoViewConfiguration(string schema)
        {
            ToTable(schema + ".vPreislisteNetto");
            // The key covers all five columns, so article 5 in group 1 at AnzahlAb 1 and at
            // AnzahlAb 10 are distinct entities. Rows equal in every column would merge into one
            // tracked entity.
            HasKey(x => new { x.ArtikelId, x.KundenGruppeId, x.ShopId, x.AnzahlAb, x.NettoPreis});
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.KundenGruppeId).HasColumnName("kKundenGruppe").IsRequired().HasColumnType("int");
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
            Property(x => x.AnzahlAb).HasColumnName("nAnzahlAb").IsRequired().HasColumnType("int");
            Property(x => x.NettoPreis).HasColumnName("fNettoPreis").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
        }
    }
}
