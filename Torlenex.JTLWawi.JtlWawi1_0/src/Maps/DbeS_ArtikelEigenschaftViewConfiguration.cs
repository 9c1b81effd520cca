/*
 * Maps the entity to the vArtikelEigenschaft view in a configurable schema, DbeS by default. Four
 * required columns form the key, one of them the string cTyp, while cName, cWaehlbar and nSort
 * stay optional.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class DbeS_ArtikelEigenschaftViewConfiguration : EntityTypeConfiguration<DbeS_ArtikelEigenschaftView>
	{
		public DbeS_ArtikelEigenschaftViewConfiguration()
			: this("DbeS")
		{
		}

		public DbeS_ArtikelEigenschaftViewConfiguration(string schema)
			: base()
		{
			ToTable(schema + ".vArtikelEigenschaft");
			// The key mixes int and string parts, so a row with the same kEigenschaft and kArtikel
			// but a different cTyp or kSprache is a separate entity.
			HasKey(x => new { x.EigenschaftId, x.ArtikelId, x.Typ, x.SpracheId });
			Property(x => x.EigenschaftId).HasColumnName("kEigenschaft").IsRequired().HasColumnType("int");
			Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
			Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			// cWaehlbar is a fixed-length non-Unicode char(1), so each value is exactly one
			// character wide.
			Property(x => x.Waehlbar).HasColumnName("cWaehlbar").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
			Property(x => x.Sort).HasColumnName("nSort").IsOptional().HasColumnType("int");
			Property(x => x.Typ).HasColumnName("cTyp").IsRequired().HasColumnType("nvarchar").HasMaxLength(32);
			Property(x => x.SpracheId).HasColumnName("kSprache").IsRequired().HasColumnType("int");
		}
	}

}
