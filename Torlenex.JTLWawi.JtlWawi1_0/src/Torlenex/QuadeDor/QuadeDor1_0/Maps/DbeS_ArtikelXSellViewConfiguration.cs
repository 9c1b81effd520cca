/*
 * Maps DbeS_ArtikelXSellView for Entity Framework 6 onto vArtikelXSell in a schema the caller can
 * choose. Rows are keyed by three ids together.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
	#pragma warning disable 1591

	// DbeS.vArtikelXSell
	public class DbeS_ArtikelXSellViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<DbeS_ArtikelXSellView>
	{
		public DbeS_ArtikelXSellViewConfiguration() : this("DbeS")
		{
		}

		public DbeS_ArtikelXSellViewConfiguration(string schema)
		{
			ToTable(schema + ".vArtikelXSell");
			HasKey(x => new { x.XSellId, x.XSellArtikelId, x.ArtikelId });

			// This is marked as a store-generated identity, so EF leaves the value out of inserts
			// and reads it back from the database.
			Property(x => x.XSellId).HasColumnName("kXSell").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(x => x.XSellArtikelId).HasColumnName("kXSellArtikel").IsRequired().HasColumnType("int");
			// This is the only optional column in this mapping, and it is not part of the key.
			Property(x => x.XSellGruppeId).HasColumnName("kXSellGruppe").IsOptional().HasColumnType("int");
			Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
		}
	}

	#pragma warning restore 1591
}
