/*
 * Maps the entity to the vArtikelEigenschaftSichtbarkeit view in a configurable schema, DbeS by
 * default, through three required int columns.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class DbeS_ArtikelEigenschaftSichtbarkeitViewConfiguration : EntityTypeConfiguration<DbeS_ArtikelEigenschaftSichtbarkeitView>
	{
		public DbeS_ArtikelEigenschaftSichtbarkeitViewConfiguration()
			: this("DbeS")
		{
		}

		public DbeS_ArtikelEigenschaftSichtbarkeitViewConfiguration(string schema)
			: base()
		{
			ToTable(schema + ".vArtikelEigenschaftSichtbarkeit");
			// The key is kKundenGruppe, kEigenschaft and kShop together; because every mapped
			// column is in it, each distinct triple is one entity.
			HasKey(x => new { x.KundenGruppeId, x.EigenschaftId, x.ShopId });
			Property(x => x.KundenGruppeId).HasColumnName("kKundenGruppe").IsRequired().HasColumnType("int");
			Property(x => x.EigenschaftId).HasColumnName("kEigenschaft").IsRequired().HasColumnType("int");
			Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
		}
	}

}
