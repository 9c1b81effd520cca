/*
 * Maps the entity to the vArtikelDelete view in a configurable schema, DbeS by default, keyed by
 * nType alone.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class DbeS_ArtikelDeleteViewConfiguration : EntityTypeConfiguration<DbeS_ArtikelDeleteView>
	{
		public DbeS_ArtikelDeleteViewConfiguration()
			: this("DbeS")
		{
		}

		public DbeS_ArtikelDeleteViewConfiguration(string schema)
			: base()
		{
			ToTable(schema + ".vArtikelDelete");
			// Type is the only required column and the sole key, so the three optional columns
			// play no part in row identity.
			HasKey(x => x.Type);

			Property(x => x.ArtikelId).HasColumnName("kArtikel").IsOptional().HasColumnType("int");
			Property(x => x.ShopId).HasColumnName("kShop").IsOptional().HasColumnType("int");
			// A tinyint column holds values from 0 to 255.
			Property(x => x.InBearbeitung).HasColumnName("nInBearbeitung").IsOptional().HasColumnType("tinyint");
			Property(x => x.Type).HasColumnName("nType").IsRequired().HasColumnType("int");
		}
	}

}
