/*
 * Maps BestellungAttributeKeyView onto the table tBestellungAttributeKey, in the schema "dbo" by
 * default. Each row holds an id, a name of up to 255 characters and a row version.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity.ModelConfiguration;

	using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	/// <summary>
	/// Zuordnungsklasse für EF für Tabelle dbo.tBestellungAttributeKey.
	/// </summary>
	public class BestellungAttributeKeyViewConfiguration : EntityTypeConfiguration<BestellungAttributeKeyView>
	{
		/// <summary>
		/// DI Konstruktor
		/// </summary>

		public BestellungAttributeKeyViewConfiguration() : this("dbo") { }

		/// <summary>
		/// Standard Konstruktor
		/// </summary>
		public BestellungAttributeKeyViewConfiguration(string schema)
		{
			ToTable(schema + ".tBestellungAttributeKey");
			// The key combines the id, the name and the row version. The database sets the row
			// version on each write, so the key value of a row changes whenever that row is
			// updated.
			HasKey(x => new { x.BestellungAttributeKeyId, x.Name, x.Rowversion });

			Property(x => x.BestellungAttributeKeyId).HasColumnName("kBestellungAttributeKey").IsRequired().HasColumnType("int");
			Property(x => x.Name).HasColumnName("cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
			// The column is computed: EF reads it back after a save and never writes it.
			Property(x => x.Rowversion).HasColumnName("bRowversion").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed).IsRequired().IsFixedLength().IsRowVersion().HasColumnType("timestamp").HasMaxLength(8);
		}
	}
}
