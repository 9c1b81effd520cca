/*
 * Maps the entity to a vArtikelBild view inside a configurable schema, DbeS by default, and ties
 * each property to its column and SQL type for EF6 model building.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class DbeS_ArtikelBildViewConfiguration : EntityTypeConfiguration<DbeS_ArtikelBildView>
	{
		public DbeS_ArtikelBildViewConfiguration()
			: this("DbeS")
		{
		}

		public DbeS_ArtikelBildViewConfiguration(string schema)
			: base()
		{
			ToTable(schema + ".vArtikelBild");
			HasKey(x => new { x.BildId, x.Bild, x.Dateigroesse, x.Hash });
			Property(x => x.BildId).HasColumnName("kBild").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			// 2147483647 is int.MaxValue, the largest size an image column can hold.
			Property(x => x.Bild).HasColumnName("bBild").IsRequired().HasColumnType("image").HasMaxLength(2147483647);
			Property(x => x.Dateigroesse).HasColumnName("nDateigroesse").IsRequired().HasColumnType("int");
			Property(x => x.Hash).HasColumnName("cHash").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
		}
	}

}
