/*
 * Maps the vRechnungPositionText view, giving note text per invoice position, to a read entity
 * whose schema defaults to Rechnung.
 */
using System.Diagnostics.CodeAnalysis;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.Data.Entity.ModelConfiguration;
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	public class Rechnung_RechnungPositionTextViewConfiguration : EntityTypeConfiguration<Rechnung_RechnungPositionTextView>
	{
		public Rechnung_RechnungPositionTextViewConfiguration()
			: this("Rechnung")
		{
		}
	
		public Rechnung_RechnungPositionTextViewConfiguration(string schema)
		{
			ToTable(schema + ".vRechnungPositionText");
			// The key pairs the position id with the row version, so a row is identified by both
			// values; no relationships are configured for this view.
			HasKey(x => new { x.RechnungPositionId, x.Rowversion });

			Property(x => x.RechnungPositionId).HasColumnName("kRechnungPosition").IsRequired().HasColumnType("int");
			Property(x => x.Hinweis).HasColumnName("cHinweis").IsOptional().HasColumnType("nvarchar");
			// Same row-version setup as on the table, so the loaded value is checked whenever a
			// save touches this entity.
			Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
		}
	}
}
