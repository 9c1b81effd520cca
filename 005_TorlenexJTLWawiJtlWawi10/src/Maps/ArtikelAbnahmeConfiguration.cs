/*
 * Maps ArtikelAbnahme onto tArtikelAbnahme: one row per pair of kArtikel and kKundengruppe,
 * holding two required decimals, a computed row version for concurrency checks, and a required
 * link to Kundengruppe.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

	using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	public class ArtikelAbnahmeConfiguration : EntityTypeConfiguration<ArtikelAbnahme>
	{
		public ArtikelAbnahmeConfiguration() : this("dbo")
		{
		}

		public ArtikelAbnahmeConfiguration(string schema)
		{
			this.ToTable(schema + ".tArtikelAbnahme");
			// The pair of ids is the key, so each combination of the two ids can occur only once.
			this.HasKey(x => new { x.ArtikelId, x.KundengruppenId });

			// Properties
			this.Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			// With DatabaseGeneratedOption.None, both key ids must be set by the caller before
			// insert; the database supplies neither.
			this.Property(x => x.KundengruppenId).HasColumnName("kKundengruppe").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			// Precision 28 with scale 14 leaves 14 digits before and 14 after the decimal point
			// for both quantities.
			this.Property(x => x.Intervall).HasColumnName("fIntervall").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
			this.Property(x => x.Mindestabnahme).HasColumnName("fMindestabnahme").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
			this.Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
			// Runs after the property mappings, so the relationship below uses KundengruppenId as
			// already configured.
			this.InitializePartial();
		}

		/// <summary>
		/// Declares a required Kundengruppe with no inverse collection; KundengruppenId is key part
		/// and foreign key at once.
		/// </summary>
		private void InitializePartial()
		{
			// Relationships
			this.HasRequired(x => x.Kundengruppe).WithMany().HasForeignKey(x => x.KundengruppenId);
		}
	}
}
