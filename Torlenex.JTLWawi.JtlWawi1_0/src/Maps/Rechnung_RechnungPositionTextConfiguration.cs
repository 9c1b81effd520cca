/*
 * Maps the note text of an invoice position to tRechnungPositionText, with the schema defaulting
 * to Rechnung. The row shares its key with its position and carries a row version for optimistic
 * concurrency.
 */
using System.Diagnostics.CodeAnalysis;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.Data.Entity.ModelConfiguration;
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	public class Rechnung_RechnungPositionTextConfiguration : EntityTypeConfiguration<Rechnung_RechnungPositionText>
	{
		public Rechnung_RechnungPositionTextConfiguration()
			: this("Rechnung")
		{
		}
	
		public Rechnung_RechnungPositionTextConfiguration(string schema)
		{
			ToTable(schema + ".tRechnungPositionText");
			// The key is also the foreign key to the position (one-to-zero-or-one below), so it
			// must match an existing position id.
			HasKey(x => x.RechnungPositionId);

			Property(x => x.RechnungPositionId).HasColumnName("kRechnungPosition").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
			Property(x => x.Hinweis).HasColumnName("cHinweis").IsOptional().HasColumnType("nvarchar");
			// EF never writes this column, reads it back after each save and puts the loaded value
			// into update and delete conditions, so a row changed elsewhere makes the save fail
			// with a concurrency error.
			Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);

			// Foreign keys
			HasRequired(a => a.Rechnung_RechnungPosition).WithOptional(b => b.Rechnung_RechnungPositionText);
		}
	}
}
