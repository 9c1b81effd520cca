/*
 * Maps the entity to the vArtikelEigenschaftWertAufpreis view in a configurable schema, DbeS by
 * default. Four required columns make up the key, and one of them is a decimal amount.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class DbeS_ArtikelEigenschaftWertAufpreisViewConfiguration : EntityTypeConfiguration<DbeS_ArtikelEigenschaftWertAufpreisView>
	{
		public DbeS_ArtikelEigenschaftWertAufpreisViewConfiguration()
			: this("DbeS")
		{
		}

		public DbeS_ArtikelEigenschaftWertAufpreisViewConfiguration(string schema)
			: base()
		{
			ToTable(schema + ".vArtikelEigenschaftWertAufpreis");
			HasKey(x => new { x.KundengruppeId, x.EigenschaftWertId, x.AufpreisNetto, x.ShopId });
			Property(x => x.KundengruppeId).HasColumnName("kKundengruppe").IsRequired().HasColumnType("int");
			Property(x => x.EigenschaftWertId).HasColumnName("kEigenschaftWert").IsRequired().HasColumnType("int");
			// decimal(25,13) keeps 13 digits after the point and 12 before it, so
			// 123456789012.1234567890123 is as wide as a value can get.
			Property(x => x.AufpreisNetto).HasColumnName("fAufpreisNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
		}
	}

}
