/*
 * Maps the read model Preisliste_IndividuellePreiseView onto vIndividuellePreise, with the
 * Preisliste schema as the default instead of dbo. No column is marked as generated, so EF treats
 * every value as coming from the row itself.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Preisliste_IndividuellePreiseViewConfiguration : EntityTypeConfiguration<Preisliste_IndividuellePreiseView>
    {
        public Preisliste_IndividuellePreiseViewConfiguration()
            :this("Preisliste")
        {
        }
    
        public Preisliste_IndividuellePreiseViewConfiguration(string schema)
        {
            ToTable(schema + ".vIndividuellePreise");
            // EF needs a key for every entity, and here it spans all seven columns. Rows that
            // differ in any value are separate entities, such as the same article and customer
            // with AnzahlAb 1 and AnzahlAb 10. Two rows equal in all seven columns would be
            // tracked as one.
            HasKey(x => new { x.ArtikelId, x.KundenGruppeId, x.KundeId, x.ShopId, x.AnzahlAb, x.NettoPreis, x.Prozent});
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.KundenGruppeId).HasColumnName("kKundenGruppe").IsRequired().HasColumnType("int");
            Property(x => x.KundeId).HasColumnName("kKunde").IsRequired().HasColumnType("int");
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
            Property(x => x.AnzahlAb).HasColumnName("nAnzahlAb").IsRequired().HasColumnType("int");
            Property(x => x.NettoPreis).HasColumnName("fNettoPreis").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Prozent).HasColumnName("fProzent").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
        }
    }
}
