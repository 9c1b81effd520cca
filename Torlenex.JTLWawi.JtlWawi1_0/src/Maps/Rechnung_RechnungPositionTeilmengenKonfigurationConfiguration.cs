/*
 * Maps the per-dimension subset settings of an invoice position to the
 * tRechnungPositionTeilmengenKonfiguration table for Entity Framework code-first. The
 * parameterless constructor delegates with the schema Rechnung, and the other constructor builds
 * the whole mapping. Each row holds a value and a ground value for one dimension of one position,
 * with an optional measure unit.
 */
using System.Diagnostics.CodeAnalysis;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.Data.Entity.ModelConfiguration;
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	public class Rechnung_RechnungPositionTeilmengenKonfigurationConfiguration : EntityTypeConfiguration<Rechnung_RechnungPositionTeilmengenKonfiguration>
	{
		public Rechnung_RechnungPositionTeilmengenKonfigurationConfiguration()
			: this("Rechnung")
		{
		}
	
		public Rechnung_RechnungPositionTeilmengenKonfigurationConfiguration(string schema)
		{
			ToTable(schema + ".tRechnungPositionTeilmengenKonfiguration");
			// Composite key, so there is at most one row per invoice position and dimension; both
			// parts are also required foreign keys below.
			HasKey(x => new { x.RechnungPositionId, x.DimensionId });

			// None means EF sends the key values set in code on insert instead of expecting the
			// database to generate them.
			Property(x => x.DimensionId).HasColumnName("kDimension").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
			Property(x => x.RechnungPositionId).HasColumnName("kRechnungPosition").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
			// Precision 25 with scale 13 leaves 12 digits before the decimal point, so the largest
			// storable value is 999999999999.9999999999999.
			Property(x => x.Value).HasColumnName("fValue").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.GroundValue).HasColumnName("fGroundValue").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
			// Nullable key, so a row may have no measure unit, matching the optional relationship
			// below.
			Property(x => x.MassEinheitId).HasColumnName("kMassEinheit").IsOptional().HasColumnType("int");
		
			// Foreign keys
			HasOptional(a => a.MeasureUnit).WithMany(b => b.Rechnung_RechnungPositionTeilmengenKonfigurations).HasForeignKey(c => c.MassEinheitId);
			// Required relationships: a row cannot be saved without an existing invoice position
			// and dimension.
			HasRequired(a => a.Rechnung_RechnungPosition).WithMany(b => b.Rechnung_RechnungPositionTeilmengenKonfigurations).HasForeignKey(c => c.RechnungPositionId);
			HasRequired(a => a.subset_Dimension).WithMany(b => b.Rechnung_RechnungPositionTeilmengenKonfigurations).HasForeignKey(c => c.DimensionId);
		}
	}
}
