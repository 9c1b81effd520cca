/*
 * Maps category attribute assignments, each linking a category, an attribute and a shop, to their
 * table with Entity Framework 6. The constructor maps the columns and then InitializePartial wires
 * shop and attribute as required parents and a collection of language rows as dependents.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
	public class CategoryAttributConfiguration : EntityTypeConfiguration<CategoryAttribut> {
		public CategoryAttributConfiguration() : this("dbo") { }
		public CategoryAttributConfiguration(string schema) {
			ToTable($"{schema}.tKategorieAttribut");
			HasKey(x => x.KategorieAttributId);
			Property(x => x.KategorieAttributId).HasColumnName("kKategorieAttribut").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			// KategorieId is only a scalar column, since no category relationship is configured in
			// this mapping.
			Property(x => x.KategorieId).HasColumnName("kKategorie").IsRequired().HasColumnType("int");
			Property(x => x.AttributId).HasColumnName("kAttribut").IsRequired().HasColumnType("int");
			Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
			// This timestamp is the row-version concurrency token, checked on update and delete
			// and read back after each save.
			Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
			InitializePartial();
		}
		private void InitializePartial() {
			HasRequired(x => x.Shop).WithMany().HasForeignKey(x => x.ShopId);
			HasRequired(x => x.Attribute).WithMany().HasForeignKey(x => x.AttributId);
			// Unlike the other relationships, this one is bidirectional. Each language row has a
			// required CategoryAttribute navigation and the KategorieAttributId foreign key, and
			// Languages here collects those rows.
			HasMany(x => x.Languages).WithRequired(x => x.CategoryAttribute).HasForeignKey(x => x.KategorieAttributId);
		}
	}
}
