/*
 * Maps the FBA inbound product view onto its entity for Entity Framework, reading it from the
 * given schema, or from "Amazon" by default.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
public class Amazon_FbaInboundProductViewConfiguration : EntityTypeConfiguration<Amazon_FbaInboundProductView>
    {
		public Amazon_FbaInboundProductViewConfiguration()
			: this("Amazon")
		{
		}

		public Amazon_FbaInboundProductViewConfiguration(string schema)
		{
			ToTable(schema + ".vFbaInboundProduct");
			// A row is identified by article id, ArtNr, StuecklisteId and the bit flag together.
			// Name is optional and stays outside the key.
			HasKey(x => new { x.ArtikelId, x.ArtNr, x.StuecklisteId, x.IstStueckliste });

			Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
			Property(x => x.ArtNr).HasColumnName("cArtNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
			Property(x => x.StuecklisteId).HasColumnName("kStueckliste").IsRequired().HasColumnType("int");
			Property(x => x.IstStueckliste).HasColumnName("nIstStueckliste").IsRequired().HasColumnType("bit");
			Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
		}
	}
}
