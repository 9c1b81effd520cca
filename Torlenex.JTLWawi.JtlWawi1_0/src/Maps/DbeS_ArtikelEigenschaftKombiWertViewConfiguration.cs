/*
 * Maps the entity to the vArtikelEigenschaftKombiWert view in a configurable schema, DbeS by
 * default. Five required int columns make up a composite key, and kEigenschaftWert is mapped but
 * kept out of it.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class DbeS_ArtikelEigenschaftKombiWertViewConfiguration : EntityTypeConfiguration<DbeS_ArtikelEigenschaftKombiWertView>
	{
		public DbeS_ArtikelEigenschaftKombiWertViewConfiguration()
			: this("DbeS")
		{
		}

		/// <summary>
		/// Through the parameterless constructor, schema is DbeS and the table resolves to
		/// DbeS.vArtikelEigenschaftKombiWert.
		/// </summary>
		public DbeS_ArtikelEigenschaftKombiWertViewConfiguration(string schema)
			: base()
		{
			ToTable(schema + ".vArtikelEigenschaftKombiWert");
			// EigenschaftWertId is optional and stays out of this key, because EF6 requires key
			// values that are never null.
			HasKey(x => new { x.EigenschaftKombiId, x.EigenschaftId, x.ArtikelId, x.VaterArtikelId, x.ShopId });

			Property(x => x.EigenschaftKombiId).HasColumnName("kEigenschaftKombi").IsRequired().HasColumnType("int");
			Property(x => x.EigenschaftId).HasColumnName("kEigenschaft").IsRequired().HasColumnType("int");
			Property(x => x.EigenschaftWertId).HasColumnName("kEigenschaftWert").IsOptional().HasColumnType("int");
			Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
			Property(x => x.VaterArtikelId).HasColumnName("kVaterArtikel").IsRequired().HasColumnType("int");
			Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
		}
	}

}
