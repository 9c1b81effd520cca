/*
 * Maps the Feature entity for Entity Framework onto the teigenschaft table in a given schema,
 * defaulting to "dbo". The schema constructor maps the key, columns and a database-computed row
 * version. InitializePartial then adds two one-to-many collections, Sprachen and Werte, whose rows
 * each point back to their feature through EigenschaftId.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	// teigenschaft
	public class FeatureConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Feature>
	{
		public FeatureConfiguration() : this("dbo") {}
		
		public FeatureConfiguration(string schema)
		{
			ToTable(schema + ".teigenschaft");
			HasKey(x => x.EigenschaftId);
			// The key is not generated by the database, so it must be set before insert.
			Property(x => x.EigenschaftId).HasColumnName("kEigenschaft").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
			Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
			Property(x => x.Waehlbar).HasColumnName("cWaehlbar").IsRequired().HasColumnType("charbool");
			Property(x => x.Sort).HasColumnName("nSort").IsOptional().HasColumnType("int");
			Property(x => x.Typ).HasColumnName("cTyp").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(32);
			Property(x => x.Aktiv).HasColumnName("cAktiv").IsRequired().HasColumnType("charbool");
			// The row version is used as a concurrency token and is written only by the database.
			Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
			InitializePartial();
		}
		private void InitializePartial()
		{
			// WithRequired means every child row needs a feature, so these rows cannot exist
			// without one.
			HasMany(x => x.Sprachen).WithRequired(x => x.Eigenschaft).HasForeignKey(x => x.EigenschaftId);
			HasMany(x => x.Werte).WithRequired(x => x.Eigenschaft).HasForeignKey(x => x.EigenschaftId);
		}
	}
}
