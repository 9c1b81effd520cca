/*
 * Maps BestellungPicklisteLock onto the table tBestellungPicklisteLock, in the schema "dbo" by
 * default. Each row ties one order to a pick list and carries an optional timestamp and a row
 * version.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity.ModelConfiguration;

	using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	/// <summary>
	/// Zuordnungsklasse für EF für Tabelle dbo.tBestellungPicklisteLock.
	/// </summary>
	public class BestellungPicklisteLockConfiguration : EntityTypeConfiguration<BestellungPicklisteLock>
	{
		/// <summary>
		/// DI Konstruktor
		/// </summary>

		public BestellungPicklisteLockConfiguration() : this("dbo") { }

		/// <summary>
		/// Standard Konstruktor
		/// </summary>
		public BestellungPicklisteLockConfiguration(string schema)
		{
			ToTable(schema + ".tBestellungPicklisteLock");
			HasKey(x => x.BestellungId);

			// The order id alone is the key, so an order has at most one row. The application
			// supplies this value, because the database does not generate it.
			Property(x => x.BestellungId).HasColumnName("kBestellung").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None).IsRequired().HasColumnType("int");
			Property(x => x.PicklisteId).HasColumnName("kPickliste").IsRequired().HasColumnType("int");
			Property(x => x.Zeitstempel).HasColumnName("dZeitstempel").IsOptional().HasColumnType("datetime");
			// The row version is the concurrency token: an update or delete succeeds only if the
			// stored version still matches the version that was read.
			Property(x => x.Rowversion).HasColumnName("bRowversion").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed).IsRequired().IsFixedLength().IsRowVersion().HasColumnType("timestamp").HasMaxLength(8);
		}
	}
}
