/*
 * Maps the StuecklisteInBestellungView entity onto the view vStuecklisteInBestellung for Entity
 * Framework 6, with schema "dbo" by default; only tArtikel_kArtikel gets a property name that
 * differs from its column.
 */
using System.Data.Entity.ModelConfiguration;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class StuecklisteInBestellungViewConfiguration : EntityTypeConfiguration<StuecklisteInBestellungView>
    {
        public StuecklisteInBestellungViewConfiguration() : this("dbo")
        {
        }

        public StuecklisteInBestellungViewConfiguration(string schema)
        {
            ToTable(schema + ".vStuecklisteInBestellung");
            // Rows are identified by the pair of Stueckliste and article id, so (5, 12) and (5,
            // 13) are two distinct entities.
            HasKey(x => new { x.Stueckliste, x.ArtikelKArtikel});

            Property(x => x.Stueckliste).HasColumnName("Stueckliste").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelKArtikel).HasColumnName("tArtikel_kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.MengeInBestellung).HasColumnName("MengeInBestellung").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
        }
    }
}
