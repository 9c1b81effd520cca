/*
 * Maps BI_AbgleichOption onto tAbgleichOption as key/value rows: each row has a string key and an
 * optional string value. The parameterless constructor uses the schema "BI".
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity.ModelConfiguration;

	using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	/// <summary>
	/// Zuordnungsklasse für EF für Tabelle BI.tAbgleichOption.
	/// </summary>
	public class BI_AbgleichOptionConfiguration : EntityTypeConfiguration<BI_AbgleichOption>
	{
		/// <summary>
		/// DI Konstruktor
		/// </summary>

		public BI_AbgleichOptionConfiguration() : this("BI") { }

		/// <summary>
		/// Standard Konstruktor
		/// </summary>
		public BI_AbgleichOptionConfiguration(string schema)
		{
			ToTable(schema + ".tAbgleichOption");
			HasKey(x => x.Key);

			// The application supplies the key, because the database does not generate it; it
			// holds at most 256 characters.
			Property(x => x.Key).HasColumnName("cKey").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None).IsRequired().HasColumnType("nvarchar").HasMaxLength(256);
			Property(x => x.Value).HasColumnName("cValue").IsOptional().HasColumnType("nvarchar").HasMaxLength(500);
			// The database sets this 8-byte row version on every write. EF adds it to update and
			// delete conditions, so a row that was changed elsewhere makes the save fail.
			Property(x => x.Rowversion).HasColumnName("bRowversion").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed).IsRequired().IsFixedLength().IsRowVersion().HasColumnType("timestamp").HasMaxLength(8);
		}
	}
}
