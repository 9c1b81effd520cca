/*
 * Maps the FBA inbound product search view onto its entity for Entity Framework, setting the view
 * name, the key, and each column's name, SQL type and nullability. The parameterless constructor
 * forwards the default schema "Amazon".
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
public class Amazon_FbaInboundProductSearchViewConfiguration : EntityTypeConfiguration<Amazon_FbaInboundProductSearchView>
    {
		public Amazon_FbaInboundProductSearchViewConfiguration()
			: this("Amazon")
		{
		}

		public Amazon_FbaInboundProductSearchViewConfiguration(string schema)
		{
			ToTable(schema + ".vFbaInboundProductSearch");
			// The key covers the six required columns. Name and Count are optional and left out of
			// it, so rows that differ only in those two columns collapse into one entity.
			HasKey(x => new { x.ArtikelId, x.ArtNr, x.StuecklisteId, x.IstStueckliste, x.Anzahl, x.Nummer });

			Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
			Property(x => x.ArtNr).HasColumnName("cArtNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
			Property(x => x.StuecklisteId).HasColumnName("kStueckliste").IsRequired().HasColumnType("int");
			Property(x => x.IstStueckliste).HasColumnName("nIstStueckliste").IsRequired().HasColumnType("bit");
			Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Count).HasColumnName("nCount").IsOptional().HasColumnType("int");
			Property(x => x.Anzahl).HasColumnName("fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.Nummer).HasColumnName("cNummer").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
		}
	}
}
