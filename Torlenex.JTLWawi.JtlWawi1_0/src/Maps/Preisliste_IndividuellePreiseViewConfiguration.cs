using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Read-only view of customer-specific prices; it has no natural key, so every column forms the
    /// key to keep rows distinct for Entity Framework.
    /// </summary>
    public class Preisliste_IndividuellePreiseViewConfiguration : EntityTypeConfiguration<Preisliste_IndividuellePreiseView>
    {

        /// <summary>
        /// Views live in the Preisliste schema rather than dbo.
        /// </summary>
        public Preisliste_IndividuellePreiseViewConfiguration()
            : this("Preisliste")
        {
        }

        /// <summary>
        /// Any schema passed here must contain a vIndividuellePreise view with these columns.
        /// </summary>
        public Preisliste_IndividuellePreiseViewConfiguration(string schema)
        {
            ToTable(schema + ".vIndividuellePreise");
            // Because the prices are part of the key, two rows that differ only in a price are
            // separate entities; rows identical in all seven columns collapse into one tracked
            // entity.
            HasKey(x => new { x.ArtikelId, x.KundenGruppeId, x.KundeId, x.ShopId, x.AnzahlAb, x.NettoPreis, x.Prozent});
            // Properties


			// [ArtikelId] kArtikel INT NOT NULL
			Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");

			// [KundenGruppeId] kKundenGruppe INT NOT NULL
			Property(x => x.KundenGruppeId).HasColumnName(@"kKundenGruppe").IsRequired().HasColumnType("int");

			// [KundeId] kKunde INT NOT NULL
			Property(x => x.KundeId).HasColumnName(@"kKunde").IsRequired().HasColumnType("int");

			// [ShopId] kShop INT NOT NULL
			Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int");

			// [AnzahlAb] nAnzahlAb INT NOT NULL
			Property(x => x.AnzahlAb).HasColumnName(@"nAnzahlAb").IsRequired().HasColumnType("int");

			// [NettoPreis] fNettoPreis DECIMAL (25, 13) NOT NULL
			Property(x => x.NettoPreis).HasColumnName(@"fNettoPreis").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);

			// [Prozent] fProzent DECIMAL (25, 13) NOT NULL
			Property(x => x.Prozent).HasColumnName(@"fProzent").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);


		}

    }

}
