using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Read-only view of net list prices per article, customer group, shop and minimum quantity.
    /// </summary>
    public class Preisliste_PreislisteNettoViewConfiguration : EntityTypeConfiguration<Preisliste_PreislisteNettoView>
    {

        /// <summary>
        /// Views live in the Preisliste schema rather than dbo.
        /// </summary>
        public Preisliste_PreislisteNettoViewConfiguration()
            : this("Preisliste")
        {
        }

        public Preisliste_PreislisteNettoViewConfiguration(string schema)
        {
            ToTable(schema + ".vPreislisteNetto");
            // The whole row is the key; identical rows returned by the view would be merged into
            // one entity when tracked.
            HasKey(x => new { x.ArtikelId, x.KundenGruppeId, x.ShopId, x.AnzahlAb, x.NettoPreis});
            // Properties


			// [ArtikelId] kArtikel INT NOT NULL
			Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");

			// [KundenGruppeId] kKundenGruppe INT NOT NULL
			Property(x => x.KundenGruppeId).HasColumnName(@"kKundenGruppe").IsRequired().HasColumnType("int");

			// [ShopId] kShop INT NOT NULL
			Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int");

			// [AnzahlAb] nAnzahlAb INT NOT NULL
			Property(x => x.AnzahlAb).HasColumnName(@"nAnzahlAb").IsRequired().HasColumnType("int");

			// [NettoPreis] fNettoPreis DECIMAL (25, 13) NOT NULL
			Property(x => x.NettoPreis).HasColumnName(@"fNettoPreis").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);


		}

    }

}
