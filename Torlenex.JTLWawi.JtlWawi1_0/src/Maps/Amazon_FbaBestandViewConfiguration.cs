/*
 * Maps the stock view vFBABestand, in schema "Amazon" unless another is given. User id and article
 * id together act as the view's key, stock and reserved stock are optional, and a partial hook
 * runs last.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public partial class Amazon_FbaBestandViewConfiguration : EntityTypeConfiguration<Amazon_FbaBestandView>
	{
		public Amazon_FbaBestandViewConfiguration()
			: this("Amazon")
		{
		}

		public Amazon_FbaBestandViewConfiguration(string schema)
		{
			ToTable(schema + ".vFBABestand");
			// Rows that share a user and article pair are returned as one entity instance.
			HasKey(x => new { x.UserId, x.ArtikelId });

			Property(x => x.UserId).HasColumnName("kUser").IsRequired().HasColumnType("int");
			Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
			Property(x => x.Bestand).HasColumnName("nBestand").IsOptional().HasColumnType("int");
			// One digit after the point, for example 3.5.
			Property(x => x.BestandReserviert).HasColumnName("nBestandReserviert").IsOptional().HasColumnType("numeric").HasPrecision(38, 1);
			// Called last so that a partial implementation can override the mappings above.
			InitializePartial();
		}
		partial void InitializePartial();
	}
}
